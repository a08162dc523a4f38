/*
 * Passes setting look-ups straight to the repository given at construction and adds nothing. A
 * setting with no value comes back as null, just as the repository returns it.
 */
namespace MelriVik.Omni.Domain.Services.Pos.SystemSettings
{
    public class SystemSettingsService
    {
        private readonly ISystemSettingsRepository systemSettingsRepository;

        public SystemSettingsService(ISystemSettingsRepository systemSettingsRepository)
        {
            this.systemSettingsRepository = systemSettingsRepository;
        }

        public string GetSystemSettingValueById(string id)
        {
            return systemSettingsRepository.GetSystemSettingValueById(id);
        }
    }
}
