using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SignPad
{
    public partial class App
    {
        /// <summary>
        /// Set by the app that started the signing through the API; it gets each result as JSON.
        /// </summary>
        public Action<string> MessageHandler { get; set; }

        public Dictionary<string, object> CreateResponseRaw(int code, string contractId, string status, string message, object data) =>
            new Dictionary<string, object>
            {
                ["code"] = code,
                ["contractId"] = contractId,
                ["status"] = status,
                ["message"] = message,
                ["data"] = data
            };

        public string CreateJson(object response) => JsonConvert.SerializeObject(response);
    }
}
