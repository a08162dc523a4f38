namespace MelveDex.Engine.Domain.Services
{
    using Plugin.Settings;

    /// <summary>
    /// Keeps string values in the app's settings store under a store key, so that each
    /// plug-in's values are apart from the others' and outlive the objects that set them.
    /// </summary>
    public class KeyValueStoreService
    {
        private readonly string storeKey;

        public KeyValueStoreService(string storeKey)
        {
            this.storeKey = storeKey;
        }

        /// <summary>
        /// Gets the stored value, or null when none was stored.
        /// </summary>
        public string GetValue(string key)
        {
            return CrossSettings.Current.GetValueOrDefault(this.storeKey + "." + key, null);
        }

        public void SetValue(string key, string value)
        {
            CrossSettings.Current.AddOrUpdateValue(this.storeKey + "." + key, value);
        }
    }
}
