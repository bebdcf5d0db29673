/*
 * Holds compile-time constants for the plugin: a license module id, a user PIN, error-reporting
 * and log-shipping endpoints, the release version and type, and project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/33";
        public const string ElkUrl = "https://elk.example";
        public const string ReleaseVersion = "3.2.1.1";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
