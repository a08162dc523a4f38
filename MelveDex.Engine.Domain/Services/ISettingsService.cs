namespace MelveDex.Engine.Domain.Services
{
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using System.Collections.Generic;

    /// <summary>
    /// A plug-in's settings: registered with a default and a validator, kept between runs.
    /// </summary>
    public interface ISettingsService
    {
        void AddSetting(Setting setting);

        void UpdateValue(SettingType key, object value);

        List<Setting> GetAllSettings();

        string GetValueString(SettingType key);

        int GetValueInt(SettingType key);

        bool GetValueBool(SettingType key);
    }
}
