/*
 * One plug-in setting: a fixed key, description, default, data type, validator and read-only flag,
 * plus a mutable Value. SettingsService replaces Value with a stored value when the setting is
 * registered, and runs Validator before it accepts an update.
 */
namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    using System;

    /// <summary>
    /// A plug-in setting: its key, description, default, type and validator, and its value.
    /// </summary>
    public class Setting
    {
        public Setting(SettingType type, string description, object defaultValue, DataType dataType, Func<object, bool> validator, bool readOnly = false)
        {
            this.Type = type;
            this.Description = description;
            this.DefaultValue = defaultValue;
            // Value starts equal to DefaultValue, so a setting has a value before any store
            // lookup.
            this.Value = defaultValue;
            this.DataType = dataType;
            this.Validator = validator;
            this.ReadOnly = readOnly;
        }

        public SettingType Type { get; }

        public string Description { get; }

        public object DefaultValue { get; }

        public object Value { get; set; }

        public DataType DataType { get; }

        public Func<object, bool> Validator { get; }

        public bool ReadOnly { get; }

        public override string ToString()
        {
            return this.Type + " = " + this.Value + " (" + this.Description + ")";
        }
    }
}
