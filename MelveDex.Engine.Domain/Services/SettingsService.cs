/*
 * Keeps the registered Setting objects in memory and writes each accepted value to a
 * KeyValueStoreService, keyed by the SettingType name, so values outlive the process. A setting
 * must be registered with AddSetting before any read or update; otherwise Find throws
 * ArgumentException. Values are written as invariant-culture text. The int and bool getters parse
 * the text that GetValueString returns.
 */
namespace MelveDex.Engine.Domain.Services
{
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// A plug-in's settings, their values kept by a <see cref="KeyValueStoreService"/>.
    /// </summary>
    public class SettingsService : ISettingsService
    {
        private readonly KeyValueStoreService store;
        private readonly List<Setting> settings = new List<Setting>();

        public SettingsService(string storeKey) : this(new KeyValueStoreService(storeKey))
        {
        }

        public SettingsService(KeyValueStoreService store)
        {
            this.store = store;
        }

        /// <summary>
        /// Registers a setting; a value stored earlier wins over its default.
        /// </summary>
        public void AddSetting(Setting setting)
        {
            // Re-registering a key replaces the earlier Setting. Otherwise an older copy would
            // stay first in the list, and List.Find, which returns the first match, would keep
            // returning it.
            this.settings.RemoveAll(s => s.Type == setting.Type);
            // A stored value comes back as a string, so after a restart Value may be "8080"
            // instead of an int default of 8080. The typed getters parse the text in either case.
            setting.Value = this.store.GetValue(setting.Type.ToString()) ?? setting.DefaultValue;
            this.settings.Add(setting);
        }

        /// <summary>
        /// Validates and stores a value. The validator's ArgumentException reaches the caller.
        /// </summary>
        public void UpdateValue(SettingType key, object value)
        {
            Setting setting = this.Find(key);
            // A null validator accepts every value. A rejected value leaves both Value and the
            // store unchanged.
            if (setting.Validator != null && !setting.Validator(value))
            {
                throw new ArgumentException(setting.Description + ": the value " + value + " is not valid.");
            }

            setting.Value = value;
            this.store.SetValue(key.ToString(), Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        public List<Setting> GetAllSettings()
        {
            return new List<Setting>(this.settings);
        }

        public string GetValueString(SettingType key)
        {
            return Convert.ToString(this.Find(key).Value, CultureInfo.InvariantCulture);
        }

        public int GetValueInt(SettingType key)
        {
            // Throws FormatException when the text is not an integer, for example an empty stored
            // value.
            return int.Parse(this.GetValueString(key), CultureInfo.InvariantCulture);
        }

        public bool GetValueBool(SettingType key)
        {
            return bool.Parse(this.GetValueString(key));
        }

        private Setting Find(SettingType key)
        {
            Setting setting = this.settings.Find(s => s.Type == key);
            if (setting == null)
            {
                throw new ArgumentException("The setting " + key + " is not registered.");
            }

            return setting;
        }
    }
}
