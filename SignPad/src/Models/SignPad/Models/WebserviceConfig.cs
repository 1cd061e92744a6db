/*
 * Defines classes that hold XML-mapped configuration settings. A binding holds timeouts, size
 * limits, encoding and proxy options and nested reader quota and security objects, and the
 * security object holds a transport object. An endpoint holds five strings, an add entry pairs a
 * key with a boolean, and a startup object holds a supported runtime entry. Every type is marked
 * anonymous for the XML schema, and every property only stores its value in a private field.
 */
using System;
using System.Xml.Serialization;

namespace SignPad.Models.SignPad.Models
{
    /// <summary>
    /// Properties with no XmlAttribute, here ReaderQuotas and Security, map by default to child
    /// elements; the rest map to attributes of the binding element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationSystemserviceModelBindingsBinding
    {

        private ConfigurationSystemserviceModelBindingsBindingReaderQuotas readerQuotasField;

        private ConfigurationSystemserviceModelBindingsBindingSecurity securityField;

        private string nameField;

        /// <summary>
        /// The four timeouts are held as DateTime but typed as xs:time in the mapping, so only the
        /// time of day matters; a one-minute timeout is 00:01:00.
        /// </summary>
        private System.DateTime closeTimeoutField;

        private System.DateTime openTimeoutField;

        private System.DateTime receiveTimeoutField;

        private System.DateTime sendTimeoutField;

        private bool allowCookiesField;

        private bool bypassProxyOnLocalField;

        /// <summary>
        /// The host name comparison mode, text encoding, transfer mode and message encoding are raw
        /// strings, so nothing limits them to known values.
        /// </summary>
        private string hostNameComparisonModeField;

        /// <summary>
        /// The three size limits are uint, which spans 0 to 4,294,967,295; a negative limit cannot
        /// be held.
        /// </summary>
        private uint maxBufferPoolSizeField;

        private uint maxBufferSizeField;

        private uint maxReceivedMessageSizeField;

        private string textEncodingField;

        private string transferModeField;

        private bool useDefaultWebProxyField;

        private string messageEncodingField;
        
        /// <summary>
        /// Replaces the whole quota object; the setter neither merges with a previous object nor
        /// creates one.
        /// </summary>
        public ConfigurationSystemserviceModelBindingsBindingReaderQuotas ReaderQuotas
        {
            set
            {
                this.readerQuotasField = value;
            }
        }

        public ConfigurationSystemserviceModelBindingsBindingSecurity Security
        {
            set
            {
                this.securityField = value;
            }
        }

        /// <summary>
        /// With no name given in the attribute, the XML attribute takes the property's own name, so
        /// it is spelled lower-case name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// DataType time is repeated on each timeout so all four map as xs:time rather than full
        /// date-time values.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "time")]
        public System.DateTime CloseTimeout
        {
            set
            {
                this.closeTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "time")]
        public System.DateTime OpenTimeout
        {
            set
            {
                this.openTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "time")]
        public System.DateTime ReceiveTimeout
        {
            set
            {
                this.receiveTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "time")]
        public System.DateTime SendTimeout
        {
            set
            {
                this.sendTimeoutField = value;
            }
        }

        /// <summary>
        /// AllowCookies, BypassProxyOnLocal and UseDefaultWebProxy are bools, so each holds only
        /// true or false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowCookies
        {
            set
            {
                this.allowCookiesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BypassProxyOnLocal
        {
            set
            {
                this.bypassProxyOnLocalField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HostNameComparisonMode
        {
            set
            {
                this.hostNameComparisonModeField = value;
            }
        }

        /// <summary>
        /// The setter stores the value unchanged; no check relates it to MaxBufferSize or
        /// MaxReceivedMessageSize.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaxBufferPoolSize
        {
            set
            {
                this.maxBufferPoolSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaxBufferSize
        {
            set
            {
                this.maxBufferSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaxReceivedMessageSize
        {
            set
            {
                this.maxReceivedMessageSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextEncoding
        {
            set
            {
                this.textEncodingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransferMode
        {
            set
            {
                this.transferModeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseDefaultWebProxy
        {
            set
            {
                this.useDefaultWebProxyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessageEncoding
        {
            set
            {
                this.messageEncodingField = value;
            }
        }
        
    }

    /// <summary>
    /// Reading limits for the binding; MaxDepth is a byte and takes 0 to 255, while the other four
    /// limits are uint.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationSystemserviceModelBindingsBindingReaderQuotas
    {

        private byte maxDepthField;

        private uint maxStringContentLengthField;

        private uint maxArrayLengthField;

        private uint maxBytesPerReadField;

        private uint maxNameTableCharCountField;
        
        /// <summary>
        /// A depth above 255, such as 300, cannot be held in the byte field; the setter does no
        /// clamping.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte MaxDepth
        {
            set
            {
                this.maxDepthField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaxStringContentLength
        {
            set
            {
                this.maxStringContentLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaxArrayLength
        {
            set
            {
                this.maxArrayLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaxBytesPerRead
        {
            set
            {
                this.maxBytesPerReadField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaxNameTableCharCount
        {
            set
            {
                this.maxNameTableCharCountField = value;
            }
        }
    }

    /// <summary>
    /// Pairs a Mode attribute string with a Transport object that, lacking XmlAttribute, maps as a
    /// child element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationSystemserviceModelBindingsBindingSecurity
    {

        private ConfigurationSystemserviceModelBindingsBindingSecurityTransport transportField;

        private string modeField;
        
        /// <summary>
        /// The transport field stays null until this setter runs; nothing here creates a default
        /// object.
        /// </summary>
        public ConfigurationSystemserviceModelBindingsBindingSecurityTransport Transport
        {
            set
            {
                this.transportField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mode
        {
            set
            {
                this.modeField = value;
            }
        }
    }

    /// <summary>
    /// Holds one string for the client credential type, with no check against a list of allowed
    /// values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationSystemserviceModelBindingsBindingSecurityTransport
    {

        private string clientCredentialTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClientCredentialType
        {
            set
            {
                this.clientCredentialTypeField = value;
            }
        }
    }


    /// <summary>
    /// All five endpoint settings are strings, so the address is neither parsed nor checked as a
    /// URI here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationSystemserviceModelEndpoint
    {

        private string addressField;

        private string bindingField;

        private string bindingConfigurationField;

        private string contractField;

        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Address
        {
            set
            {
                this.addressField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Binding
        {
            set
            {
                this.bindingField = value;
            }
        }

        /// <summary>
        /// BindingConfiguration is a plain string; nothing in these classes links it to a binding
        /// object.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BindingConfiguration
        {
            set
            {
                this.bindingConfigurationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Contract
        {
            set
            {
                this.contractField = value;
            }
        }

        /// <summary>
        /// Spelled Name with a capital N, unlike the binding's lower-case name, so the two map to
        /// differently spelled XML attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            set
            {
                this.nameField = value;
            }
        }
    }

    /// <summary>
    /// A key paired with a bool; Value holds only true or false, so this entry cannot carry a text
    /// value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationAdd
    {

        private string keyField;

        private bool valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key
        {
            set
            {
                this.keyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Wraps one supported runtime entry, which maps as a child element since its property has no
    /// XmlAttribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationStartup
    {

        private ConfigurationStartupSupportedRuntime supportedRuntimeField;
        
        public ConfigurationStartupSupportedRuntime SupportedRuntime
        {
            set
            {
                this.supportedRuntimeField = value;
            }
        }
    }

    /// <summary>
    /// Version and Sku are stored as plain strings; nothing here parses or compares them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationStartupSupportedRuntime
    {

        private string versionField;

        private string skuField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sku
        {
            set
            {
                this.skuField = value;
            }
        }
    }
}
