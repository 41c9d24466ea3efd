using System.Configuration;

namespace obdator.TORVATRO.Properties
{
    /// <summary>
    /// The user settings of the program, kept by the runtime's settings provider per user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Mono writes a value still at its default as empty, so each value is set again first.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue v in PropertyValues)
                v.PropertyValue = v.PropertyValue;
            base.Save();
        }

        [UserScopedSetting, DefaultSettingValue("COM3")]
        public string ComPort { get => (string)this["ComPort"]; set => this["ComPort"] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpdateRequired { get => (bool)this["UpdateRequired"]; set => this["UpdateRequired"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActivationHash { get => (string)this["ActivationHash"]; set => this["ActivationHash"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ReportTemplate { get => (string)this["ReportTemplate"]; set => this["ReportTemplate"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ReportDirectory { get => (string)this["ReportDirectory"]; set => this["ReportDirectory"] = value; }
    }
}
