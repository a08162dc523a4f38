// Stand-in for the Bixolon printer SDK (Com.Bixolon.Printer.BixolonPrinter) and the receipt printer behind it.
// Connect reaches the printer when its address is one of the enabled Bluetooth adapter's paired devices. State
// and status come back as Handler messages. Printed text is appended to the file named by OutputPath (default:
// the variable BIXOLON_PRINTER_FILE) and echoed to the console.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;
using Android.OS;

namespace Com.Bixolon.Printer
{
    public class BixolonPrinter : Java.Lang.Object
    {
        /// <summary>Message What: the connection state changed; Arg1 is the state.</summary>
        public const int MessageStateChange = 1;
        /// <summary>Message What: the answer to GetStatus; Arg1 is the status.</summary>
        public const int MessageStatus = 2;
        public const int StateNone = 0;
        public const int StateConnected = 2;
        public const int StatusNormal = 2;

        private static readonly object outputLock = new object();

        private readonly Handler handler;
        private volatile string connectedAddress;

        public BixolonPrinter(Context context, Handler handler, Looper looper)
        {
            this.handler = handler;
        }

        /// <summary>
        /// Where printed text goes; null prints to the console only.
        /// </summary>
        public static string OutputPath { get; set; } = Environment.GetEnvironmentVariable("BIXOLON_PRINTER_FILE");

        /// <summary>
        /// Connects in the background and reports StateConnected, or StateNone when no paired device has the address.
        /// </summary>
        public void Connect(string address)
        {
            Task.Run(() =>
            {
                var adapter = BluetoothAdapter.DefaultAdapter;
                bool found = adapter != null && adapter.IsEnabled && adapter.BondedDevices.Any(d => d.Address == address);
                connectedAddress = found ? address : null;
                Report(MessageStateChange, found ? StateConnected : StateNone);
            });
        }

        public void Disconnect()
        {
            connectedAddress = null;
            Report(MessageStateChange, StateNone);
        }

        /// <summary>
        /// A connected printer answers with its status; an unconnected one reports that it has no connection.
        /// </summary>
        public void GetStatus()
        {
            if (connectedAddress != null)
                Report(MessageStatus, StatusNormal);
            else
                Report(MessageStateChange, StateNone);
        }

        /// <summary>
        /// Prints the text as given; without a connection nothing comes out.
        /// </summary>
        public void PrintText(string text, int alignment, int attribute, int size, bool getResponse)
        {
            if (connectedAddress == null)
                return;

            lock (outputLock)
            {
                if (!string.IsNullOrEmpty(OutputPath))
                    File.AppendAllText(OutputPath, text);
                Console.Write(text);
            }
        }

        private void Report(int what, int arg1)
        {
            handler?.ObtainMessage(what, arg1, -1).SendToTarget();
        }
    }
}
