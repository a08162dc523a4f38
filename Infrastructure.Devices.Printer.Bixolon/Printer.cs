/*
 * Drives a Bluetooth receipt printer through the Bixolon SDK. The constructor builds the SDK
 * object with this instance as its Handler callback and picks the paired device. Connect and
 * IsConnected each store a fresh completion source and send a request, and HandleMessage later
 * completes that source from the SDK's reply. Print only hands text over and waits for no message.
 */
using Android.App;
using Android.Bluetooth;
using Android.OS;
using Com.Bixolon.Printer;
using Infrastructure.Devices.Printer.Base;
using MelriVik.Omni.Domain.DataModel.Base;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Infrastructure.Devices.Printer.Bixolon
{
    /// <summary>
    /// Bixolon printer over Bluetooth. The SDK reports results as Handler messages, so the class is
    /// its own Handler callback and completes the pending TaskCompletionSource from HandleMessage.
    /// </summary>
    public class Printer : Java.Lang.Object, IPrinter, Handler.ICallback
    {
        private const int AlignmentLeft = 0;
        private const int TextAttributeFontA = 1;
        private const int TextSizeHorizontal1 = 0;

        private const int MessageConnectionStateChanged = 1;
        private const int MessageStatus = 2;
        private const int StateNone = 0;
        private const int StateConnected = 2;
        private const int StatusNormal = 2;

        private BixolonPrinter bixolonPrinter;
        private BluetoothDevice device;
        private TaskCompletionSource<bool> tcs;
        private TaskCompletionSource<bool> statusTcs;

        public Printer()
        {
            // The Handler takes this object as its callback, so SDK messages reach HandleMessage
            // on the looper of the thread that constructs the printer.
            bixolonPrinter = new BixolonPrinter(Application.Context, new Handler(this), null);

            var adapter = BluetoothAdapter.DefaultAdapter;
            if (adapter == null)
            {
                throw new Exception("No Bluetooth adapter found.");
            }

            if (!adapter.IsEnabled)
            {
                throw new Exception("Bluetooth adapter is not enabled.");
            }

            // Takes the first paired device whose name contains "SPP". The adapter checks above
            // come first, so a missing or disabled adapter is reported before any device search.
            device = adapter.BondedDevices.FirstOrDefault(x => x.Name.Contains("SPP"));
            if (device == null)
            {
                throw new Exception("Named device not found.");
            }
        }

        public async Task<bool> IsConnected()
        {
            // Status checks use their own completion source, so a pending Connect wait is kept;
            // a late status message completes whichever check started last.
            var status = new TaskCompletionSource<bool>();
            statusTcs = status;
            bixolonPrinter.GetStatus();
            try
            {
                // Only a normal status message completes this source. Any other status leaves it
                // pending, so the call returns false once the bounded wait throws.
                return await status.Task.TimeoutAfter(3000);
            }
            catch (Exception)
            {
            }
            return false;
        }

        public Task<bool> Connect()
        {
            // Each call replaces the stored source. The returned task completes on a connected
            // (true) or none (false) state message, and other states leave it waiting.
            tcs = new TaskCompletionSource<bool>();
            bixolonPrinter.Connect(device.Address);
            return tcs.Task;
        }

        public void Disconnect()
        {
            bixolonPrinter.Disconnect();
        }

        static string LINE_FEED = "\n";

        public Task<bool> Print(string text)
        {
            // The result is true as soon as the text reaches the SDK, so it does not report
            // whether printing succeeded.
            bixolonPrinter.PrintText(text + LINE_FEED, AlignmentLeft, TextAttributeFontA, TextSizeHorizontal1, false);
            return Task.FromResult(true);
        }

        public bool HandleMessage(Message message)
        {
            switch (message.What)
            {
                case MessageConnectionStateChanged:
                    switch (message.Arg1)
                    {
                        case StateConnected:
                            tcs?.TrySetResult(true);
                            break;

                        case StateNone:
                            tcs?.TrySetResult(false);
                            break;
                    }

                    break;

                case MessageStatus:
                    if (message.Arg1 == StatusNormal)
                    {
                        statusTcs?.TrySetResult(true);
                    }
                    break;
            }

            // Returning true marks every message as consumed, including kinds this switch ignores.
            return true;
        }
    }
}
