using System.Configuration;

namespace Zenbemex.Properties
{
    /// <summary>
    /// The program's settings. User settings are saved per user; all of them can be changed in
    /// Sozluk.exe.config.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The Name of a Theming theme.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Mavi")]
        public string Theme
        {
            get { return (string)this["Theme"]; }
            set { this["Theme"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool DoubleCtrlActivation
        {
            get { return (bool)this["DoubleCtrlActivation"]; }
            set { this["DoubleCtrlActivation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BabylonStyleActivation
        {
            get { return (bool)this["BabylonStyleActivation"]; }
            set { this["BabylonStyleActivation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool NotificationAccepted
        {
            get { return (bool)this["NotificationAccepted"]; }
            set { this["NotificationAccepted"] = value; }
        }

        /// <summary>
        /// The Name of a provider.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Zargan Sözlük")]
        public string Provider
        {
            get { return (string)this["Provider"]; }
            set { this["Provider"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://www.example.com/")]
        public string AppWebSite
        {
            get { return (string)this["AppWebSite"]; }
        }
    }
}
