/*
 * Presents the retail home menu, whose buttons open the POS, scan lookup, suspended transactions,
 * store functions and journal screens. Each time the fragment resumes, any transaction still held
 * in AppData is recalculated remotely behind a progress dialog, and the POS screen reopens. The
 * options menu offers store switching, which logs off through RetailHomeActivity with a request to
 * log back in. It also offers hint clearing and resetting through HintModel, plus an inventory
 * menu when that package is installed. The recall button follows network state.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using MelriVik.Omni.Domain.DataModel.Base.Utils;
using MelriVik.Omni.GUIExtensions.Android.Dialog;
using Presentation.Activities.Base;
using Presentation.Activities.Journal;
using Presentation.Activities.OfflineTransactions;
using Presentation.Activities.RetailHomeFunctions;
using Presentation.Activities.RetailPos;
using Presentation.Activities.RetailPosReturn;
using Presentation.Activities.RetailScanLookup;
using Presentation.Activities.SuspnededTransactions;
using Presentation.Dialogs;
using Presentation.Models;
using Presentation.Utils;
using Presentation.Utils.Utils;
using Presentation.Views;
using ZXing;
using ZXing.Mobile;

namespace Presentation.Activities.RetailHome
{
    public class RetailHomeFragment : PosFragment, View.IOnClickListener
    {
        public static RetailHomeFragment NewInstance()
        {
            return new RetailHomeFragment();
        }

        HintModel hintModel;

        private TransactionModel transactionModel;

        private ColoredButton recallButton;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Both models are created with the view, so OnResume and the option handlers rely on
            // OnCreateView having run.
            hintModel = new HintModel(Activity, null);
            transactionModel = new TransactionModel(Activity, null);

            HasOptionsMenu = true;
            View v = ViewUtils.Inflate(inflater, Resource.Layout.FragmentRetailHome, null, true);
            View shiftsButton = v.FindViewById<ColoredButton>(Resource.Id.buttonShifts);
            // Kept in a field because NetworkChanged toggles it later.
            recallButton = v.FindViewById<ColoredButton>(Resource.Id.buttonTransRecall);
            v.FindViewById<ColoredButton>(Resource.Id.buttonPos).SetOnClickListener(this);
            v.FindViewById<ColoredButton>(Resource.Id.buttonScanLookup).SetOnClickListener(this);
            v.FindViewById<ColoredButton>(Resource.Id.buttonTransHistory).SetOnClickListener(this);
            recallButton.SetOnClickListener(this);
            shiftsButton.SetOnClickListener(this);
            // The shifts button is made visible explicitly, whatever the layout declares.
            shiftsButton.Visibility = ViewStates.Visible;

            return v;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, including return from the POS screen, so a transaction still
            // present sends the user straight back into the POS.
            CheckTransaction();
        }

        private async void CheckTransaction()
        {
            if (AppData.Transaction != null)
            {
                var progressDialog = new PosProgressDialog(Activity);
                progressDialog.SetMessage(GetString(Resource.String.RetrievingRemoteCalcs));
                progressDialog.Show();
                // The POS starts only after the remote calculation finishes and the dialog is
                // dismissed.
                await transactionModel.CalculateRetailTransactionRemotelyAsync();
                progressDialog.Dismiss();
                StartPos();
            }
        }

        private void StartPos()
        {
            Intent i = new Intent();
            i.SetClass(Activity, typeof(RetailPosActivity));
            StartActivity(i);
        }

        public void Logoff(bool returnUser = false, bool showConfimation = true)
        {
            // Does nothing when hosted by any other activity.
            if (Activity is RetailHomeActivity)
                ((RetailHomeActivity)Activity).Logoff(returnUser, showConfimation);
        }

        /// <summary>
        /// Each listed button launches one screen by class; ids not listed are ignored.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.buttonPos:
                    StartPos();
                    break;
                case Resource.Id.buttonScanLookup:
                    Intent scanLookupIntent = new Intent();
                    scanLookupIntent.SetClass(Activity, typeof (RetailScanLookupActivity));
                    StartActivity(scanLookupIntent);
                    break;
                case Resource.Id.buttonTransRecall:
                    Intent suspendedTransactionsIntent = new Intent();
                    suspendedTransactionsIntent.SetClass(Activity, typeof(SuspendedTransactionsActivity));
                    StartActivity(suspendedTransactionsIntent);
                    break;
                case Resource.Id.buttonShifts:
                    Intent storeFunctionsIntent = new Intent();
                    storeFunctionsIntent.SetClass(Activity, typeof(RetailHomeFunctionsActivity));
                    StartActivity(storeFunctionsIntent);
                    break;
                case Resource.Id.buttonTransHistory:
                    Intent journalIntent = new Intent();
                    journalIntent.SetClass(Activity, typeof(JournalActivity));
                    StartActivity(journalIntent);
                    break;
            }
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);

            // The inventory menu is added only when that package is installed on the device; the
            // standard home menu is always added.
            if (Presentation.Utils.Utils.AppUtils.IsPackageInstalled("melrivik.omni.inventory.android", Activity))
                inflater.Inflate(Resource.Menu.RetailHomeInventoryMenu, menu);
            inflater.Inflate(Resource.Menu.RetailHomeMenu, menu);
        }

        protected override void NetworkChanged(bool isConnected)
        {
            base.NetworkChanged(isConnected);

            // Recalling suspended transactions is allowed only while connected.
            if (isConnected)
                recallButton.Enabled = true;
            else
                recallButton.Enabled = false;
        }
        
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_switchStore:
                    // Logs off without confirmation and asks the host to return login data;
                    // returning true skips the base handler.
                    Logoff(true, false);
                    return true;
                case Resource.Id.action_showInvalidHints:
                    // The two hint actions fall through to the base handler after acting.
                    hintModel.ClearHints();
                    break;
                case Resource.Id.action_resetHints:
                    hintModel.ResetHints();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
