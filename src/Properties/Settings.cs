namespace DVDLibraryManager.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        /// <summary>
        /// Mono's settings provider writes an empty value for every setting that was never
        /// assigned, so each user setting is assigned its own value before it is saved.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (System.Configuration.SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
