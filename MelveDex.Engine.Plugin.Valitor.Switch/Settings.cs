/*
 * Registers three plugin settings (merchant id, receipt line width, receipt name) with defaults
 * and validator callbacks on the supplied service, then returns that same service. The validators
 * parse the value's string form and signal rejection by throwing ArgumentException rather than
 * returning false.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Valitor.Switch
{
    internal static class Settings
    {
        internal static ISettingsService CreateSettings(ISettingsService settingsService)
        {
            settingsService.AddSetting(new Setting(SettingType.SwitchMerchantIdLabel, "Id of the Merchant", 5103, DataType.Int,
                ValidateMerchantId, false));
            settingsService.AddSetting(new Setting(SettingType.ReceiptLineWidth, "Number of characters in the receipt line", 40, DataType.Int,
                ValidateReceiptLineWidth, false));
            settingsService.AddSetting(new Setting(SettingType.NameOnReceiptLabel, "User name displayed on receipt", "Tillora", DataType.String,
                ValidateUserFieldOnReceipt, false));
            return settingsService;
        }

        /// <summary>
        /// Accepts any value; only ToString is called, so a null value throws
        /// NullReferenceException.
        /// </summary>
        private static bool ValidateUserFieldOnReceipt(object value)
        {
            string safty = value.ToString();
            return true;
        }

        private static bool ValidateMerchantId(object value)
        {
            int merchantId;
            // TryParse with default integer styles accepts surrounding whitespace and a sign, so
            // "-7" parses and is left to the range check below.
            bool success = int.TryParse(value.ToString(), out merchantId);
            if(!success)
            {
                throw new System.ArgumentException("Merchant ID has to be an integer value.");
            }

            // Zero is rejected too, so accepted IDs run from 1 upward.
            if(merchantId <= 0)
            {
                throw new System.ArgumentException("Merchant ID can't be a negative number.");
            }

            if(merchantId > int.MaxValue)
            {
                throw new System.ArgumentException($"Merchant ID can't be bigger than {int.MaxValue}.");
            }

            return true;
        }

        private static bool ValidateReceiptLineWidth(object value)
        {
            int lineWidth;
            // The text "40" and the int 40 both pass, while "40.5" fails TryParse and throws.
            bool success = int.TryParse(value.ToString(), out lineWidth);
            if(!success)
            {
                throw new System.ArgumentException("Line width must be an interger value.");
            }

            // A width of exactly 10 throws, so the smallest accepted width is 11.
            if(lineWidth <= 10)
            {
                throw new System.ArgumentException("Line width must be larger than 10");
            }

            if(lineWidth > int.MaxValue)
            {
                throw new System.ArgumentException($"Line width can't be bigger than {int.MaxValue}.");
            }

            return true;
        }
    }
}
