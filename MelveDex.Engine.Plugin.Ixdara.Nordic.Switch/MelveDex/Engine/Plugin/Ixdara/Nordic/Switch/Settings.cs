/*
 * Registers the plugin's configurable settings on a settings service and returns that same
 * service. Each setting carries a description, a default value, a data type and a validator. Every
 * validator either returns true or throws ArgumentException with a message meant for the user, so
 * none ever returns false. The merchant ID and software fields accept any value.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using System;
using System.Linq;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    internal static class Settings
    {
        /// <summary>
        /// Adds all settings on each call, and the service it returns is the one it was given.
        /// </summary>
        internal static ISettingsService CreateSettings(ISettingsService settingsService)
        {
            // The default value has zero-padded parts, which ValidateIP accepts because
            // byte.TryParse allows leading zeros.
            settingsService.AddSetting(new Setting(SettingType.IP_ADDRESS, "IP address of device", "192.168.044.001", DataType.STRING, ValidateIP));
            // The default 9600 lies inside ValidatePort's accepted range of 1 to 65535.
            settingsService.AddSetting(new Setting(SettingType.PORT, "Main port for communication", 9600, DataType.INTEGER, ValidatePort));
            // The value is in seconds, and zero passes ValidateTimeout.
            settingsService.AddSetting(new Setting(SettingType.TIMEOUT, "Socket timeout in seconds", 10, DataType.INTEGER, ValidateTimeout));
            settingsService.AddSetting(new Setting(SettingType.MERCHANT_ID, "Merchant ID", "EcrA", DataType.STRING, ValidateMerchantId));
            settingsService.AddSetting(new Setting(SettingType.XML_SOFTWARE_VERSION, "Software Version", "1.2.4 build 8", DataType.STRING, ValidateString));
            settingsService.AddSetting(new Setting(SettingType.XML_SOFTWARE_NAME, "Software Name", "MyEcrSoftware", DataType.STRING, ValidateString));
            settingsService.AddSetting(new Setting(SettingType.XML_SOFTWARE_MANUFACTURER, "Software Manufacturer", "My Company inc.", DataType.STRING, ValidateString));
            settingsService.AddSetting(new Setting(SettingType.XML_SERIAL_NUMBER, "Serial Number", "MyGlobalUniqueEcrID: 132-456-789", DataType.STRING, ValidateString));
            return settingsService;
        }

        private static bool ValidateIP(object value)
        {
            Logger.Log(LoggingLevel.INFO, "Validating IP address");
            // A null value throws NullReferenceException here, before any of the checks below run.
            var address = value.ToString();
            if (string.IsNullOrWhiteSpace(address))
            {
                throw new ArgumentException("IP address can't be empty.");
            }

            // Splitting on dots gives the part count. For example, "10.0.0" yields three parts and
            // a trailing dot in "10.0.0.1." yields five, and both are rejected.
            var IP4Address = address.Split('.');
            if (IP4Address.Length != 4)
            {
                throw new ArgumentException("IP address needs to be four integer values (0..254), separated by dots.");
            }
            //All parts needs to be integers
            byte tempForParsing;
            // byte.TryParse limits each part to 0..255, so "256" fails, as does an empty part from
            // ".." or any non-digit text.
            if (!IP4Address.All((r) => byte.TryParse(r, out tempForParsing)))
            {
                throw new ArgumentException("IP address needs to be four integer values (0..254), separated by dots.");
            }
            return true;
        }

        private static bool ValidatePort(object value)
        {
            Logger.Log(LoggingLevel.INFO, "Validate Port");
            // Parses the string form, so both 9600 and "9600" pass, while "80.5" or null text fail
            // with this message.
            if (!int.TryParse(value.ToString(), out int val))
            {
                throw new ArgumentException("Port has to be an integer value.");
            }
            // Zero is rejected along with negative values, so the lowest port accepted is 1.
            if (val <= 0)
            {
                throw new ArgumentException("Port can't be a negative number.");
            }
            // The upper bound is 65535, so 65536 is rejected.
            if (val > UInt16.MaxValue)
            {
                throw new ArgumentException("Port can't be bigger than " + UInt16.MaxValue + ".");
            }
            return true;
        }


        private static bool ValidateTimeout(object value)
        {
            Logger.Log(LoggingLevel.INFO, "Validate Timeout");
            if (!int.TryParse(value.ToString(), out int val))
            {
                throw new ArgumentException("Timeout has to be an integer value.");
            }
            // Unlike the port check, zero is accepted here.
            if (val < 0)
            {
                throw new ArgumentException("Timeout can't be a negative number.");
            }
            return true;
        }

        private static bool ValidateMerchantId(object value)
        {
            return true;
        }

        private static bool ValidateVersion(object value)
        {
            return true;
        }

        /// <summary>
        /// Accepts any value, including null, because it never calls ToString.
        /// </summary>
        private static bool ValidateString(object value)
        {
            return true;
        }
    }
}
