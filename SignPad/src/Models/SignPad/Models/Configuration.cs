/*
 * Maps a configuration XML document for XmlSerializer: a root Configuration element in no
 * namespace holds a system.serviceModel element, an AppSettings wrapper of add items and a Startup
 * element. The serviceModel part nests bindings, whose BasicHttpBinding wrapper lists binding
 * items, and a Client wrapper listing endpoint items.
 */
using System.Xml.Serialization;

namespace SignPad.Models.SignPad.Models
{
    /// <summary>
    /// AnonymousType keeps this type from being emitted as a named schema type, and the root
    /// element takes the class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Configuration
    {
        private ConfigurationSystemserviceModel systemserviceModelField;

        private ConfigurationAdd[] appSettingsField;

        private ConfigurationStartup startupField;

        /// <summary>
        /// The element name contains a dot, which no C# identifier can, so it is given here rather
        /// than taken from the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("system.serviceModel")]
        public ConfigurationSystemserviceModel SystemserviceModel
        {
            set
            {
                this.systemserviceModelField = value;
            }
        }

        /// <summary>
        /// Each array entry maps to an add element inside a wrapper named after the property;
        /// Client and BasicHttpBinding follow the same wrapper-and-item pattern.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("add", IsNullable = false)]
        public ConfigurationAdd[] AppSettings
        {
            set
            {
                this.appSettingsField = value;
            }
        }

        public ConfigurationStartup Startup
        {
            set
            {
                this.startupField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationSystemserviceModel
    {
        private ConfigurationSystemserviceModelBindings bindingsField;

        private ConfigurationSystemserviceModelEndpoint[] clientField;

        public ConfigurationSystemserviceModelBindings bindings
        {
            set
            {
                this.bindingsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("endpoint", IsNullable = false)]
        public ConfigurationSystemserviceModelEndpoint[] Client
        {
            set
            {
                this.clientField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationSystemserviceModelBindings
    {
        private ConfigurationSystemserviceModelBindingsBinding[] basicHttpBindingField;

        [System.Xml.Serialization.XmlArrayItemAttribute("binding", IsNullable = false)]
        public ConfigurationSystemserviceModelBindingsBinding[] BasicHttpBinding
        {
            set
            {
                this.basicHttpBindingField = value;
            }
        }
    }
}
