/*
 * Compile-time constants for the plugin: a license module id, a pin key string, logging endpoints,
 * and release and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int    PluginLicenseModuleId = 21016318;
        public const string IikoUserPin           = "USER_PIN";
        public const string SentryDsn             = "https://PUBLIC_KEY@sentry.monitoring.example/65";
        public const string ElkUrl                = "https://logs.monitoring.example";
        
        /// <summary>
        /// Being const, these values are copied into any assembly that reads them, so that assembly
        /// must be rebuilt when they change.
        /// </summary>
        public const string ReleaseVersion = "0.2.11";
        public const string ReleaseType    = "dev";
        
        public const string ProjectName = "iiko-alrotra";
        public const string SourceName  = "plugin";
        public const string PluginName  = "AlroTra";
    }
}    
