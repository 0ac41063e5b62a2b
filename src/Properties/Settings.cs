namespace Speak.Properties {
    
    // Mono's settings provider writes a setting that still holds its default as an empty value,
    // which a later start reads back in place of the default. Each value is set to itself before
    // a save so that every setting is written as it stands.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
