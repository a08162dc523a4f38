namespace MelriVik.Omni.Domain.DataModel.Base
{
    /// <summary>
    /// Ids of system settings (SYSTEMSETTINGS.ID) that the app reads.
    /// </summary>
    public enum AppSettingsKey
    {
        /// <summary>
        /// The offline print templates (XML).
        /// </summary>
        Extension_OfflinePrint_SavePrintTemplate
    }
}
