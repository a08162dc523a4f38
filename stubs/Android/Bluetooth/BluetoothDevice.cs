// Stand-in for the Android host: Android.Bluetooth.BluetoothDevice, a paired remote device.
namespace Android.Bluetooth
{
    public sealed class BluetoothDevice : Java.Lang.Object
    {
        public BluetoothDevice(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The hardware address, e.g. "00:11:22:33:44:55".
        /// </summary>
        public string Address { get; private set; }
    }
}
