namespace MelriVik.Omni.Domain.Services.Pos.SystemSettings
{
    public interface ISystemSettingsRepository
    {
        /// <summary>
        /// The value of the setting, or null when there is none.
        /// </summary>
        string GetSystemSettingValueById(string id);
    }
}
