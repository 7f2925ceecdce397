using System.Configuration;

namespace Zenbemex.Properties
{
    /// <summary>
    /// The program's settings. User settings are saved per user; AppWebSite is set in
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
        /// Mono's settings provider writes a user setting that was not set as empty, so each one
        /// is set again before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    this[property.Name] = this[property.Name];
            base.Save();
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
