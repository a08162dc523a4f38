// Stand-in for the Android host: Android.Bluetooth.BluetoothAdapter, the device's Bluetooth radio. Its paired
// devices are read from the variable ANDROID_BLUETOOTH_BONDED ("Name=Address;Name=Address"); the radio is on
// unless ANDROID_BLUETOOTH_ENABLED is "false".
using System;
using System.Collections.Generic;

namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        private static readonly BluetoothAdapter defaultAdapter = new BluetoothAdapter();

        /// <summary>
        /// The device's Bluetooth adapter.
        /// </summary>
        public static BluetoothAdapter DefaultAdapter
        {
            get { return defaultAdapter; }
        }

        public bool IsEnabled
        {
            get { return !string.Equals(Environment.GetEnvironmentVariable("ANDROID_BLUETOOTH_ENABLED"), "false", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// The paired devices; none while the adapter is off.
        /// </summary>
        public ICollection<BluetoothDevice> BondedDevices
        {
            get
            {
                var devices = new List<BluetoothDevice>();
                string bonded = Environment.GetEnvironmentVariable("ANDROID_BLUETOOTH_BONDED");
                if (!IsEnabled || string.IsNullOrEmpty(bonded))
                    return devices;

                foreach (string entry in bonded.Split(';', StringSplitOptions.RemoveEmptyEntries))
                {
                    int separator = entry.LastIndexOf('=');
                    if (separator > 0)
                        devices.Add(new BluetoothDevice(entry.Substring(0, separator).Trim(), entry.Substring(separator + 1).Trim()));
                }
                return devices;
            }
        }
    }
}
