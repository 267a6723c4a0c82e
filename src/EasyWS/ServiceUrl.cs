namespace EasyWS {
    using System;
    using System.Configuration;
    
    
    /// <summary>
    /// Where the web-service clients send their calls: the appSettings key "EasyWS.Url", else the
    /// EASYWS_URL environment variable, else this machine. The services' own servers are not used.
    /// </summary>
    internal static class ServiceUrl {
        
        public const string Default = "http://127.0.0.1:8731/";
        
        public static string Of(string service) {
            string root = ConfigurationManager.AppSettings["EasyWS.Url"];
            if (string.IsNullOrEmpty(root))
                root = Environment.GetEnvironmentVariable("EASYWS_URL");
            if (string.IsNullOrEmpty(root))
                root = Default;
            return root.TrimEnd('/') + "/" + service;
        }
    }
}
