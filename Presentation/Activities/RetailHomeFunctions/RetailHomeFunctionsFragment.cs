/*
 * Offers store-level functions: X and Z reports, tender declaration, float entry, offline
 * transactions and a receipt-scan return. Each report or amount action creates a fresh
 * TransactionModel and asks the user through an AsyncDialog or EditTextDialog. On OK it passes the
 * current terminal's store, terminal and staff ids to the model. X and Z differ only in the last
 * PrintXZReport flag, and declaration and float entry only in the flag given to ShiftChange.
 * Network changes enable or disable every button except offline transactions.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MelriVik.Omni.Domain.DataModel.Pos.SalesTransaction;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.GUIExtensions.Android.Dialog;
using Presentation.Activities.Base;
using Presentation.Activities.OfflineTransactions;
using Presentation.Activities.RetailPosReturn;
using Presentation.Dialogs;
using Presentation.Models;
using Presentation.Models.Journal;
using Presentation.Utils;
using Presentation.Utils.Utils;
using Presentation.Views;
using Encoding = System.Text.Encoding;
using Uri = Android.Net.Uri;
using ZXing.Mobile;
using ZXing;

namespace Presentation.Activities.RetailHomeFunctions
{
    public class RetailHomeFunctionsFragment : PosFragment, View.IOnClickListener
    {
        private TransactionModel transactionModel;

        /// <summary>
        /// Kept as fields because NetworkChanged toggles them after creation.
        /// </summary>
        private ColoredButton returnByReceiptButton;
        private ColoredButton xReportButton;
        private ColoredButton offlineTransactionButton;
        private ColoredButton zReportButton;
        private ColoredButton floatEntryButton;
        private ColoredButton tenderDeclerationButton;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = ViewUtils.Inflate(inflater, Resource.Layout.FragmentRetailHomeFunctions, null, true);
            returnByReceiptButton = v.FindViewById<ColoredButton>(Resource.Id.buttonReturnByReceipt);
            xReportButton = v.FindViewById<ColoredButton>(Resource.Id.buttonXReport);
            offlineTransactionButton = v.FindViewById<ColoredButton>(Resource.Id.buttonOfflineTransactions);
            zReportButton = v.FindViewById<ColoredButton>(Resource.Id.buttonZReport);
            tenderDeclerationButton = v.FindViewById<ColoredButton>(Resource.Id.buttonTransCount);
            floatEntryButton = v.FindViewById<ColoredButton>(Resource.Id.buttonFloatEntry);

            // The return-by-receipt button is hidden and given no click listener, though
            // NetworkChanged still toggles its enabled state.
            returnByReceiptButton.Visibility = ViewStates.Gone;
            xReportButton.SetOnClickListener(this);
            offlineTransactionButton.SetOnClickListener(this);
            zReportButton.SetOnClickListener(this);
            tenderDeclerationButton.SetOnClickListener(this);
            floatEntryButton.SetOnClickListener(this);

            return v;
        }
        
        /// <summary>
        /// Report and amount actions are async void methods, so each click starts its own dialog
        /// flow without blocking the click handler.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.buttonReturnByReceipt:
                    ReturnByReceipt();
                    break;
                // Offline transactions open without any dialog and, per NetworkChanged, even when
                // offline.
                case Resource.Id.buttonOfflineTransactions:
                    Intent i = new Intent();
                    i.SetClass(Activity, typeof(OfflineTransactionActivity));
                    StartActivity(i);
                    break;
                case Resource.Id.buttonXReport:
                    PrintXReport();
                    break;
                case Resource.Id.buttonZReport:
                    PrintZReport();
                    break;
                case Resource.Id.buttonTransCount:
                    TenderDeclaration();
                    break;
                case Resource.Id.buttonFloatEntry:
                    FlotEntry();
                    break;
            }
        }

        protected override void NetworkChanged(bool isConnected)
        {
            base.NetworkChanged(isConnected);

            // Online, every button is enabled; offline, only the offline transactions button stays
            // enabled.
            if (isConnected)
            {
                returnByReceiptButton.Enabled = true;
                xReportButton.Enabled = true;
                offlineTransactionButton.Enabled = true;
                zReportButton.Enabled = true;
                floatEntryButton.Enabled = true;
                tenderDeclerationButton.Enabled = true;
            }
            else
            {
                returnByReceiptButton.Enabled = false;
                xReportButton.Enabled = false;
                offlineTransactionButton.Enabled = true;
                zReportButton.Enabled = false;
                floatEntryButton.Enabled = false;
                tenderDeclerationButton.Enabled = false;
            }
        }

        private async void ReturnByReceipt()
        {
            // Scanning is limited to the formats CameraBarcodeScannerUtils reports, and the
            // scanner is initialized with the application before the scan starts.
            MobileBarcodeScanningOptions options = new MobileBarcodeScanningOptions {PossibleFormats = CameraBarcodeScannerUtils.GetSupportedBarcodeFormats()};
            MobileBarcodeScanner.Initialize(Activity.Application);

            var scanner = new MobileBarcodeScanner();
            var result = await scanner.Scan(options);
            // A null result or empty text does nothing; otherwise the scanned text becomes the
            // TransactionId extra for the return screen.
            if (!string.IsNullOrEmpty(result?.Text))
            {
                Intent i = new Intent();
                i.SetClass(Activity, typeof(RetailPosReturnActivity));
                i.PutExtra("TransactionId", result.Text);
                StartActivity(i);
            }
        }

        private async void PrintXReport()
        {
            // A new model is created on each click and stored in the shared field, replacing the
            // one from any earlier action.
            transactionModel = new TransactionModel(Activity, null);
            var d = new AsyncDialog(Activity);
            d.SetMessage(Resource.String.XReportDialog);
            d.SetPositiveButton(Resource.String.Yes);
            d.SetNegativeButton(Resource.String.No);
            // Awaits the user's choice; anything other than OK, such as No, prints nothing.
            var result = await d.Show();

            // The three ids come from AppData's current terminal, read once per id; the true flag
            // is the only difference from PrintZReport.
            if (result == AsyncDialog.PosDialogResult.OK)
                transactionModel.PrintXZReport(AppData.TerminalGetCurrent(Activity).Store.Id, AppData.TerminalGetCurrent(Activity).Id, AppData.TerminalGetCurrent(Activity).Staff.Id, true);
        }

        private async void PrintZReport()
        {
            transactionModel = new TransactionModel(Activity, null);
            var d = new AsyncDialog(Activity);
            d.SetMessage(Resource.String.ZReportDialog);
            d.SetPositiveButton(Resource.String.Yes);
            d.SetNegativeButton(Resource.String.No);
            var result = await d.Show();

            // Same call as PrintXReport except the final flag is false.
            if (result == AsyncDialog.PosDialogResult.OK)
                transactionModel.PrintXZReport(AppData.TerminalGetCurrent(Activity).Store.Id, AppData.TerminalGetCurrent(Activity).Id, AppData.TerminalGetCurrent(Activity).Staff.Id, false);
        }

        /// <summary>
        /// Asks for an amount and passes it to ShiftChange with the false flag and the Cash tender
        /// type.
        /// </summary>
        private async void TenderDeclaration()
        {
            transactionModel = new TransactionModel(Activity, null);
            // The tender type here is always cash.
            TenderTypeName tenderType = TenderTypeName.Cash;

            EditTextDialog dialog = new EditTextDialog(Activity);

            dialog.SetTitle(Resource.String.TenderDeclarationDialog);
            dialog.SetPositiveButton(Resource.String.Ok);
            dialog.SetNegativeButton(Resource.String.Cancel);

            // Cancel leaves everything unchanged.
            var result = await dialog.Show();
            if (result == AsyncDialog.PosDialogResult.OK)
            {
                // An empty entry shows the missing amount message and ends the flow without
                // calling the model.
                if (string.IsNullOrEmpty(dialog.EditText.Text))
                {
                    var e = new AsyncDialog(Activity);
                    e.SetMessage(Resource.String.MissingAmount);
                    e.SetPositiveButton(Resource.String.Ok);
                    await e.Show();
                    return;
                }

                // The text is parsed with the current culture, so in a culture using a decimal
                // comma "12,50" gives 12.5. Text that fails to parse shows the same missing amount
                // message.
                if (decimal.TryParse(dialog.EditText.Text, out decimal tendered))
                    transactionModel.ShiftChange(AppData.TerminalGetCurrent(Activity).Store.Id, AppData.TerminalGetCurrent(Activity).Id, AppData.TerminalGetCurrent(Activity).Staff.Id, tendered, false, tenderType);
                else
                {
                    var ee = new AsyncDialog(Activity);
                    ee.SetMessage(Resource.String.MissingAmount);
                    ee.SetPositiveButton(Resource.String.Ok);
                    await ee.Show();
                }
            }
        }

        /// <summary>
        /// Mirrors TenderDeclaration, including its dialog title and validation, but passes true as
        /// the ShiftChange flag.
        /// </summary>
        private async void FlotEntry()
        {
            transactionModel = new TransactionModel(Activity, null);
            TenderTypeName tenderType = TenderTypeName.Cash;

            EditTextDialog dialog = new EditTextDialog(Activity);

            dialog.SetTitle(Resource.String.TenderDeclarationDialog);
            dialog.SetPositiveButton(Resource.String.Ok);
            dialog.SetNegativeButton(Resource.String.Cancel);

            var result = await dialog.Show();
            if (result == AsyncDialog.PosDialogResult.OK)
            {
                if (string.IsNullOrEmpty(dialog.EditText.Text))
                {
                    var e = new AsyncDialog(Activity);
                    e.SetMessage(Resource.String.MissingAmount);
                    e.SetPositiveButton(Resource.String.Ok);
                    await e.Show();
                    return;
                }

                // Uses the same parsing and Cash tender type as TenderDeclaration; only the true
                // flag differs.
                if (decimal.TryParse(dialog.EditText.Text, out decimal tendered))
                    transactionModel.ShiftChange(AppData.TerminalGetCurrent(Activity).Store.Id, AppData.TerminalGetCurrent(Activity).Id, AppData.TerminalGetCurrent(Activity).Staff.Id, tendered, true, tenderType);
                else
                {
                    var ee = new AsyncDialog(Activity);
                    ee.SetMessage(Resource.String.MissingAmount);
                    ee.SetPositiveButton(Resource.String.Ok);
                    await ee.Show();
                }
            }
        }
    }
}
