/*
 * Holds plugin constants: a license module id, a PIN, two service URLs, and release and naming
 * strings. Because they are consts, their values are compiled into each assembly that uses them.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.example/27";
        public const string ElkUrl = "https://elk.example";
        public const string ReleaseVersion = "0.5.1.182";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
