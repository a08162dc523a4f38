/*
 * Keys of plug-in settings. SettingsService stores each value under the member's name, so renaming
 * a member loses values already stored. MERCHANT_ID and MerchantId, or IP_ADDRESS and IpAddress,
 * are distinct keys, not aliases.
 */
namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    /// <summary>
    /// The key of a plug-in setting.
    /// </summary>
    public enum SettingType
    {
        MerchantId,
        MERCHANT_ID,
        SwitchMerchantIdLabel,
        TerminalId,
        EmployeeId,
        ReceiptLineWidth,
        UserField,
        NameOnReceiptLabel,
        IP_ADDRESS,
        IpAddress,
        PORT,
        PortMain,
        PortSecondary,
        TIMEOUT,
        Timeout,
        UseEncryption,
        XML_SOFTWARE_VERSION,
        XML_SOFTWARE_NAME,
        XML_SOFTWARE_MANUFACTURER,
        XML_SERIAL_NUMBER
    }
}
