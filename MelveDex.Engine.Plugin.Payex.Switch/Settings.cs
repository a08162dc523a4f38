/*
 * Registers three settings on the service passed in: merchant id, receipt line width and receipt
 * user name. It then returns that same instance. Each setting carries a default and a validator.
 * Validators throw ArgumentException with a message for bad input and return true otherwise, so a
 * rejected value shows up as an exception, not a false result.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch
{
    using Domain.ExternalAccessoryManagement;
    using Domain.Services;
    using System;

    internal static class Settings
    {
        internal static ISettingsService CreateSettings(ISettingsService settingsService)
        {
            // The merchant default is a string while the line width default is an int, matching
            // their DataType.
            settingsService.AddSetting(new Setting(SettingType.MerchantId, "Id of the Merchant", "5103", DataType.STRING,ValidateMerchantId));
            settingsService.AddSetting(new Setting(SettingType.ReceiptLineWidth, "Number of characters in the receipt line", 40, DataType.INT, ValidateReceiptLineWidth));
            settingsService.AddSetting(new Setting(SettingType.UserField, "User name displayed on receipt", "Demo Shop", DataType.STRING, ValidateUserFieldOnReceipt));
            return settingsService;
        }

        /// <summary>
        /// Accepts any value; value must be non-null because ToString is called on it.
        /// </summary>
        static bool ValidateUserFieldOnReceipt(object value)
        {
            string field = value.ToString();
            return true;
        }

        /// <summary>
        /// Accepts any string that parses as a positive int: "5103" passes and "0" or "-5" throw.
        /// "abc" or a number beyond int range fails TryParse and throws the integer message.
        /// </summary>
        static bool ValidateMerchantId(object value)
        {
            int intValue;
            if (!int.TryParse(value.ToString(), out intValue))
            {
                throw new ArgumentException("Merchant ID has to be an integer value.");
            }

            if(intValue <= 0)
            {
                throw new ArgumentException("Merchant ID can't be a negative number.");
            }

            if(intValue > int.MaxValue)
            {
                throw new ArgumentException("Merchant ID can't be bigger than " + int.MaxValue + ".");
            }
            return true;

        }

        /// <summary>
        /// Same parse rule as the merchant id, but the minimum is 11: 10 throws, while 11 and the
        /// default 40 pass.
        /// </summary>
        static bool ValidateReceiptLineWidth(object value)
        {
            int intValue;
            if(!int.TryParse(value.ToString(), out intValue))
            {
                throw new ArgumentException("Line width must be an interger value.");
            }
            else if(intValue <= 10)
            {
                throw new ArgumentException("Line width must be larger than 10");
            }
            else if(intValue > int.MaxValue)
            {
                throw new ArgumentException("Line width can't be bigger than " + int.MaxValue + ".");
            }
            else
            {
                return true;
            }
        }
    }
}
