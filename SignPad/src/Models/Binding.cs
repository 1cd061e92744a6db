/*
 * Holds the settings of a service binding: a name, four timeouts, cookie and proxy flags, a host
 * name comparison mode and three size limits.
 */
using System;

namespace SignPad.Models
{
    public class Binding
    {
        public string BindingName { get; set; } = "";
        public TimeSpan CloseTimeout { get; set; }
        public TimeSpan OpenTimeout { get; set; }
        public TimeSpan ReceiveTimeout { get; set; }
        public TimeSpan SendTimeout { get; set; }
        public bool AllowCookies { get; set; }
        public bool BypassProxyOnLocal { get; set; }
        /// <summary>
        /// Kept as text, so any string is accepted here and nothing checks it against a set of
        /// modes.
        /// </summary>
        public string HostNameComparisonMode { get; set; } = "";
        public long MaxBufferPoolSize { get; set; }
        public long MaxBufferSize { get; set; }
        public long MaxReceivedMessageSize { get; set; }
    }
}
