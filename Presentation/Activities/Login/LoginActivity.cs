using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users;
using MelriVik.Omni.GUIExtensions.Android.Dialog;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using Presentation.Activities.RetailHome;
using Presentation.Utils;
using Presentation.Utils.Utils;

namespace Presentation.Activities.Login
{
    /// <summary>
    /// The app's start. It points the local store and the back office at the places the
    /// preferences name ("DatabasePath", "ServiceUrl"), and logs the staff in on this device's
    /// terminal ("TerminalId") with an id and password checked against the local store. The home
    /// screen then opens; when it returns DoLogin (switch store), the user chooses the store and
    /// the same staff logs in again on that store's terminal.
    /// </summary>
    [Activity(MainLauncher = true, Label = "@string/app_name")]
    public class LoginActivity : AppCompatActivity, View.IOnClickListener
    {
        private const int HomeRequest = 1;

        private EditText staffIdText;
        private EditText passwordText;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ActivityLogin);
            staffIdText = FindViewById<EditText>(Resource.Id.editTextStaffId);
            passwordText = FindViewById<EditText>(Resource.Id.editTextPassword);
            FindViewById(Resource.Id.buttonLogin).SetOnClickListener(this);

            SqliteHelper.DatabasePath = PreferenceUtils.GetString(this, "DatabasePath", SqliteHelper.DatabasePath);
            BaseRepository.ServiceUrl = PreferenceUtils.GetString(this, "ServiceUrl", BaseRepository.ServiceUrl);
        }

        public void OnClick(View v)
        {
            Login(staffIdText.Text, passwordText.Text);
        }

        /// <summary>
        /// An unknown staff id and a wrong password get the same message. The unfinished sale kept
        /// in the local store, if any, becomes the open sale.
        /// </summary>
        private void Login(string staffId, string password)
        {
            var terminalRepository = new TerminalRepository();
            var terminal = terminalRepository.GetTerminal(PreferenceUtils.GetString(this, "TerminalId", ""));
            if (terminal == null)
            {
                new AsyncDialog(this).SetMessage(Resource.String.TerminalNotFound).SetPositiveButton(Resource.String.Ok).Show();
                return;
            }

            var staff = new UserRepository().GetUser(staffId);
            if (staff == null || staff.Password != password)
            {
                new AsyncDialog(this).SetMessage(Resource.String.LoginFailed).SetPositiveButton(Resource.String.Ok).Show();
                return;
            }

            terminal.Store = terminalRepository.GetStore(terminal.Store.Id);
            terminal.Staff = staff;
            AppData.TerminalSetCurrent(terminal);

            var transactionRepository = new TransactionRepository();
            var unfinished = transactionRepository.GetFirstUnfinishedTransaction();
            if (unfinished != null)
                transactionRepository.RecoverRetailTransaction(unfinished);
            AppData.Transaction = unfinished;

            passwordText.Text = "";
            StartActivityForResult(typeof(RetailHomeActivity), HomeRequest);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == HomeRequest && resultCode == Result.Ok && data != null && data.GetBooleanExtra("DoLogin", false))
                ChooseStore(data.GetStringExtra("StaffId"), data.GetStringExtra("Password"));
        }

        /// <summary>
        /// Lists the stores that have a terminal in the local store; the chosen store's terminal
        /// becomes this device's terminal ("TerminalId") and the staff logs in on it.
        /// </summary>
        private void ChooseStore(string staffId, string password)
        {
            var terminals = new TerminalRepository().GetStoreTerminals();
            new Android.App.AlertDialog.Builder(this)
                .SetTitle(Resource.String.ChooseStore)
                .SetItems(terminals.Select(t => t.Store.Id + " " + t.Store.Description).ToArray(), (s, e) =>
                {
                    PreferenceManager.GetDefaultSharedPreferences(this).Edit().PutString("TerminalId", terminals[e.Which].Id).Commit();
                    Login(staffId, password);
                })
                .Show();
        }
    }
}
