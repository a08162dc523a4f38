using Android.Content;
using Android.Net;
using Infrastructure.Devices.Printer.Base;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Log;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using PaymentService;

namespace Presentation.Utils
{
    /// <summary>
    /// The session of the logged-in staff: the terminal (with its store and staff), the open sale
    /// and the payment service settings. Clear ends it.
    /// </summary>
    public static class AppData
    {
        private static Terminal terminal;
        private static SettingsService settingsService;

        /// <summary>
        /// The open sale, or null when none is open.
        /// </summary>
        public static RetailTransaction Transaction { get; set; }

        /// <summary>
        /// The mobile printer, made on first print from the printer preference.
        /// </summary>
        public static IPrinter Printer { get; set; }

        /// <summary>
        /// The terminal of the session, its Store and logged-in Staff set.
        /// </summary>
        public static Terminal TerminalGetCurrent(Context context)
        {
            return terminal;
        }

        public static void TerminalSetCurrent(Terminal current)
        {
            terminal = current;
        }

        /// <summary>
        /// The payment service settings (the connection to the payment terminal), made on first use.
        /// </summary>
        public static SettingsService SettingsService
        {
            get { return settingsService ?? (settingsService = new SettingsService(new LogRepository())); }
        }

        public static NetworkManager NetworkManagerGetCurrent(Context context)
        {
            return new NetworkManager(context);
        }

        public static void Clear()
        {
            terminal = null;
            Transaction = null;
            settingsService = null;
        }

        /// <summary>
        /// Whether the device has a network now.
        /// </summary>
        public class NetworkManager
        {
            private readonly Context context;

            public NetworkManager(Context context)
            {
                this.context = context;
            }

            public bool IsConnected
            {
                get
                {
                    var info = ((ConnectivityManager)context.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;
                    return info != null && info.IsConnected;
                }
            }
        }
    }
}
