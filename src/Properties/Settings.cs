/*
 * Exposes read-only, application-scoped settings through the ApplicationSettingsBase indexer. Each
 * getter casts the stored value to its type, and the DefaultSettingValue attribute supplies the
 * value when the config file gives none.
 */
namespace FBReader.GUI.Properties
{
    /// <summary>The program's own settings: where the user settings live, and its version.</summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// The instance is wrapped by Synchronized so settings can be read from several threads.
        /// Default hands out this one shared instance.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>True: settings and database in the user's application data folder; false: in all users'.</summary>
        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool StorePerUser
        {
            // Application-scoped settings have no setter, so this flag can only change through the
            // config file.
            get { return (bool)this["StorePerUser"]; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("0")]
        public int BuildNumber
        {
            get { return (int)this["BuildNumber"]; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("1")]
        public int VersionNumber
        {
            get { return (int)this["VersionNumber"]; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("2026-12-13")]
        public System.DateTime ReleaseDate
        {
            get { return (System.DateTime)this["ReleaseDate"]; }
        }
    }
}
