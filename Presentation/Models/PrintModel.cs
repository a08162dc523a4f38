/*
 * Sends sale and payment receipts either to a printer driven by the device or to the back office
 * through TransactionService. The stored "SelectedPrinter" preference picks the path. Any value
 * other than None routes text through the private Print overloads, which lazily create the device
 * printer in AppData and connect it on demand; for the cloud choice they show the text in a dialog
 * instead. None sends the request to the server with the remote repository. Each public receipt
 * method shows a progress dialog, turns a failed print into an exception, and on failure asks the
 * user whether to retry by calling itself again. Offline sale receipts are built locally from a
 * print template held in system settings, with bracketed tags replaced by transaction values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Infrastructure.Devices.Printer.Base;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.SystemSettings;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Base;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Tax;
using MelriVik.Omni.Domain.Services.Pos.SystemSettings;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators;
using MelriVik.Omni.GUIExtensions.Android.Dialog;
using MelriVik.Omni.OfflinePrintManager;
using Presentation.Dialogs;
using Presentation.Utils;
using Presentation.Utils.Utils;

namespace Presentation.Models
{
    public class PrintModel : BaseModel
    {
        /// <summary>
        /// Chooses which slip of a payment is printed; on the device path it selects the
        /// ReceiptInfo entry keyed "MerchantReceiptInfo" or "CustomerReceiptInfo".
        /// </summary>
        public enum ReceiptType
        {
            Merchant,
            Customer
        }

        /// <summary>
        /// Built over the local SQLite transaction repository; its print calls are handed the
        /// remote repository below as a separate argument.
        /// </summary>
        private TransactionService transactionService;
        /// <summary>
        /// Omniservice repository passed to every back-office print and print-buffer request.
        /// </summary>
        private IRemoteTransactionRepository remoteTransactionRepository;

        public PrintModel(Context context) : base(context, null, true)
        {
            transactionService = new TransactionService(new TransactionRepository());
            remoteTransactionRepository = new MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions.TransactionRepository();
        }

        /// <summary>
        /// Creates the shared device printer only while AppData.Printer is still null, from the
        /// "SelectedPrinter" preference. Bixolon and ZQ110 get drivers, and any other value,
        /// including None and CloudPrinter, leaves it null. Because the driver is cached in
        /// AppData, changing the preference later does not replace a driver already created.
        /// </summary>
        private void InitPrinter()
        {
            if (AppData.Printer == null)
            {
                int selectedPrinter = PreferenceUtils.GetInt(Context, "SelectedPrinter", (int)PrinterTypes.None);

                if (selectedPrinter == (int)PrinterTypes.Bixolon)
                {
                    AppData.Printer = new Infrastructure.Devices.Printer.Bixolon.Printer();
                }
                else if (selectedPrinter == (int)PrinterTypes.ZQ110)
                {
                    AppData.Printer = new Infrastructure.Devices.Printer.ZQ110.Printer();
                }
            }
        }

        /// <summary>
        /// Prints one slip for a single payment line. It returns the printer name reported by the
        /// back office, or an empty string on the device path or when the user declines a retry.
        /// </summary>
        public async Task<string> PrintTenderLineReceipt(PaymentLine tenderLine, bool printAsCopy, ReceiptType receiptType)
        {
            string printerName = string.Empty;

            var progressDialog = new PosProgressDialog(Context);
            progressDialog.SetMessage(Context.GetString(Resource.String.mpos_print));
            progressDialog.Show();

            try
            {
                if (IsMobilePrinter())
                {
                    bool isSuccess = true;
                    if (receiptType == ReceiptType.Merchant)
                    {
                        // A missing key makes FirstOrDefault return null, so Print receives null
                        // for this slip.
                        isSuccess = await Print(tenderLine.Payment.ReceiptInfo.FirstOrDefault(x => x.Key == "MerchantReceiptInfo")?.Value);
                    }
                    if (receiptType == ReceiptType.Customer)
                    {
                        isSuccess = await Print(tenderLine.Payment.ReceiptInfo.FirstOrDefault(x => x.Key == "CustomerReceiptInfo")?.Value);
                    }

                    // Print reports failure as false rather than throwing; this throw turns it
                    // into the exception that reaches the retry prompt below.
                    if(!isSuccess)
                        throw new Exception();
                }
                else
                {
                    // Exactly one of the two flags is true, matching the requested slip.
                    bool customerReceipt = receiptType == ReceiptType.Customer;
                    bool merchantReceipt = receiptType == ReceiptType.Merchant;
                    printerName = await transactionService.PrintTenderReceiptAsync(remoteTransactionRepository, tenderLine, printAsCopy, customerReceipt, merchantReceipt);
                }
            }
            catch (Exception)
            {
                var dialog = new AsyncDialog(Context);
                dialog.SetMessage(Context.GetString(Resource.String.print_failed))
                    .SetPositiveButton(Resource.String.yes).SetNegativeButton(Resource.String.no);

                // Yes retries by calling this method again, which opens its own progress dialog.
                // This attempt's dialog stays open until that nested attempt, including any
                // further retries, returns.
                var result = await dialog.Show();

                if (result == AsyncDialog.PosDialogResult.Positive)
                {
                    printerName = await PrintTenderLineReceipt(tenderLine, printAsCopy, receiptType);
                }
                else
                {
                    printerName = string.Empty;
                }
            }

            // Reached after both a successful print and a handled failure, since the catch covers
            // the whole attempt.
            progressDialog.Dismiss();

            return printerName;
        }


        /// <summary>
        /// Prints the chosen slip for every payment line in order. It returns the name from the
        /// last back-office print, or empty for an empty list, the device path or a declined retry.
        /// </summary>
        public async Task<string> PrintTenderLineReceipts(List<PaymentLine> tenderLines, bool printAsCopy, ReceiptType receiptType)
        {
            string printerName = string.Empty;

            var progressDialog = new PosProgressDialog(Context);
            progressDialog.SetMessage(Context.GetString(Resource.String.mpos_print));
            progressDialog.Show();

            try
            {
                foreach (PaymentLine tenderLine in tenderLines)
                {
                    // On the device path the first failed slip aborts the loop, so the remaining
                    // lines are not printed in this attempt.
                    if (IsMobilePrinter())
                    {
                        if (receiptType == ReceiptType.Merchant)
                        {
                            if (!(await Print(tenderLine.Payment.ReceiptInfo.FirstOrDefault(x => x.Key == "MerchantReceiptInfo")?.Value)))
                                throw new Exception();
                        }
                        if (receiptType == ReceiptType.Customer)
                        {
                            if (!await Print(tenderLine.Payment.ReceiptInfo.FirstOrDefault(x => x.Key == "CustomerReceiptInfo")?.Value))
                                throw new Exception();
                        }
                    }
                    else
                    {
                        if (receiptType == ReceiptType.Merchant)
                        {
                            // printerName is overwritten on each pass, so only the last line's
                            // printer name is returned.
                            printerName = await transactionService.PrintTenderReceiptAsync(remoteTransactionRepository, tenderLine, printAsCopy, false, true);
                        }

                        if (receiptType == ReceiptType.Customer)
                        {
                            printerName = await transactionService.PrintTenderReceiptAsync(remoteTransactionRepository, tenderLine, printAsCopy, true, false);
                        }
                    }
                }
            }
            catch (Exception)
            {
                var dialog = new AsyncDialog(Context);
                dialog.SetMessage(Context.GetString(Resource.String.print_failed))
                    .SetPositiveButton(Resource.String.yes).SetNegativeButton(Resource.String.no);

                var result = await dialog.Show();

                // A retry starts over with the whole list, so slips that printed before the
                // failure are printed again.
                if (result == AsyncDialog.PosDialogResult.Positive)
                {
                    printerName = await PrintTenderLineReceipts(tenderLines, printAsCopy, receiptType);
                }
                else
                {
                    printerName = string.Empty;
                }
            }

            progressDialog.Dismiss();

            return printerName;
        }


        /// <summary>
        /// Prints the full sale receipt, optionally preceded by the card slips for MelveDex tenders.
        /// It returns true in every path that does not throw, including when the user declines a
        /// retry after a failure.
        /// </summary>
        public async Task<bool> PrintTransactionReceipt(RetailTransaction transaction, bool printOffline)
        {
            // Both flags come from the same preference, so the customer and merchant card slips
            // are either both printed or both skipped.
            bool printMerchantPaymentReceiptCopy;
            bool printCustomerPaymentReceiptCopy;

            if (PreferenceUtils.GetBool(Context, "PrinterPrintReceiptsWithTransactionReceipt", false))
            {
                printCustomerPaymentReceiptCopy = true;
                printMerchantPaymentReceiptCopy = true;
            }
            else
            {
                printCustomerPaymentReceiptCopy = false;
                printMerchantPaymentReceiptCopy = false;
            }


            var progressDialog = new PosProgressDialog(Context);
            progressDialog.SetMessage(Context.Resources.GetString(Resource.String.printing));
            progressDialog.Show();
            try
            {
                if (IsMobilePrinter())
                {
                    // Customer slips for all MelveDex payments print first, then all merchant
                    // slips, and the sale receipt last.
                    if (printCustomerPaymentReceiptCopy)
                    {
                        foreach (PaymentLine tenderLine in transaction.TenderLines)
                        {
                            if (tenderLine.Payment.TenderType.Function == TenderTypeFunction.MelveDex)
                            {
                                // Slips are taken by position here: index 0 for the customer copy
                                // and index 1 for the merchant copy. This differs from the key
                                // lookup used in PrintTenderLineReceipt.
                                if (!await Print(tenderLine.Payment.ReceiptInfo[0].Value))
                                {
                                    throw new Exception();
                                }
                            }
                        }
                    }


                    if (printMerchantPaymentReceiptCopy)
                    {
                        foreach (PaymentLine tenderLine in transaction.TenderLines)
                        {
                            if (tenderLine.Payment.TenderType.Function == TenderTypeFunction.MelveDex)
                            {
                                if (!await Print(tenderLine.Payment.ReceiptInfo[1].Value))
                                {
                                    throw new Exception();
                                }
                            }
                        }
                    }


                    // The receipt is built locally when offline printing is requested or the
                    // device has no network. Otherwise the formatted lines are fetched from the
                    // server print buffer by store, terminal and transaction number.
                    if (printOffline || !AppData.NetworkManagerGetCurrent(Context).IsConnected)
                    {
                        if (!await PrintOfflineReceipt(transaction))
                        {
                            throw new Exception();
                        }
                    }
                    else
                    {
                        List<string> printBufferLines = await transactionService.PrintBufferAsync(remoteTransactionRepository,
                                                                                              transaction.Terminal.Store.Id,
                                                                                              transaction.Terminal.Id,
                                                                                              transaction.TransactionNumber);
                        if (!await Print(printBufferLines))
                        {
                            throw new Exception();
                        }
                    }
                }
                else
                {
                    // The back office prints the receipt and, per the two flags, the payment
                    // slips; its return value is not used.
                    await transactionService.PrintReceiptAsync(remoteTransactionRepository,
                                                               transaction.Terminal.Store.Id,
                                                               transaction.Terminal.Id,
                                                               transaction.TransactionNumber,
                                                               printCustomerPaymentReceiptCopy,
                                                               printMerchantPaymentReceiptCopy);
                }
            }
            catch (Exception)
            {
                var dialog = new AsyncDialog(Context);
                dialog.SetMessage(Resource.String.printing_failed);
                dialog.SetPositiveButton(Resource.String.yes);
                dialog.SetNegativeButton(Resource.String.no);

                var result = await dialog.Show();

                // The retry passes transaction.OfflinePosted rather than the original printOffline
                // argument, so the second attempt may choose a different receipt source.
                if (result == AsyncDialog.PosDialogResult.Positive)
                {
                    return
                        await PrintTransactionReceipt(transaction, transaction.OfflinePosted);
                }
            }
            finally
            {
                // Also runs after a nested retry returns, so this attempt's dialog closes after
                // the retry's own dialog.
                progressDialog.Dismiss();
            }

            return true;
        }

        /// <summary>
        /// Any stored selection other than None counts as a device printer here. That includes
        /// CloudPrinter, which Print handles by showing the text on screen.
        /// </summary>
        private bool IsMobilePrinter()
        {
            int selectedPrinter = PreferenceUtils.GetInt(Context, "SelectedPrinter", (int)PrinterTypes.None);
            if (selectedPrinter == (int)PrinterTypes.None)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The Print result is discarded, and because the method is async void, callers cannot
        /// await completion or learn whether the report printed.
        /// </summary>
        public async void PrintXZReport(List<string> xzreport)
        {
            await Print(xzreport);
        }

        /// <summary>
        /// Joins the lines, each with trailing whitespace removed and followed by a newline. For
        /// example, "TOTAL  " and "10.00" become "TOTAL", newline, "10.00", newline. An empty list
        /// yields an empty string, which the string overload treats as success.
        /// </summary>
        private async Task<bool> Print(List<string> textList)
        {
            string text = string.Empty;
            foreach (var t in textList)
            {
                text += t.TrimEnd() + Environment.NewLine;
            }

            return await Print(text);
        }

        /// <summary>
        /// Returns true when there is nothing to print or the cloud choice is active. It returns
        /// false when connecting fails, the printer reports failure, or any exception is thrown.
        /// </summary>
        private async Task<bool> Print(string text)
        {
            // If there's no message, there's no need to print anything
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }

            bool isSuccess = true;
            try
            {
                InitPrinter();

                bool isConnected = true;

                // With CloudPrinter no device is used: the text is shown in a dialog and counts as
                // printed once the dialog's Show completes.
                if (PreferenceUtils.GetInt(Context, "SelectedPrinter", (int)PrinterTypes.None) == (int)PrinterTypes.CloudPrinter)
                {
                    var dialog = new AsyncDialog(Context);
                    dialog.SetMessage(text).SetPositiveButton(Resource.String.ok);
                    await dialog.Show();
                    return true;
                }

                // Connect is attempted only when the printer reports it is not connected. If
                // InitPrinter left AppData.Printer null, this call throws and the catch reports
                // false.
                if (!await AppData.Printer.IsConnected())
                {
                    isConnected = await AppData.Printer.Connect();
                }

                if (isConnected)
                {
                    isSuccess = await AppData.Printer.Print(text);
                }
                else
                {
                    isSuccess = false;
                }

            }
            catch (Exception)
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// Builds the sale receipt from the template stored under the
        /// Extension_OfflinePrint_SavePrintTemplate system setting and prints it. It returns true
        /// without printing when the template yields no "Receipt" lines.
        /// </summary>
        public async Task<bool> PrintOfflineReceipt(RetailTransaction transaction)
        {
            List<PrintLine> printTemplate = new List<PrintLine>();
            try
            {
                //Get the receipt text to print
                SystemSettingsService systemSettingsService = new SystemSettingsService(new SystemSettingsRepository());
                string offlinePrintTransactionXml = systemSettingsService
                    .GetSystemSettingValueById(AppSettingsKey.Extension_OfflinePrint_SavePrintTemplate.ToString());

                OfflinePrintXml offlinePrintXml = new OfflinePrintXml();
                printTemplate = offlinePrintXml.FormatPrintTemplateXml(offlinePrintTransactionXml, "Receipt");
                if (printTemplate.Count == 0)
                {
                    return true;
                }

                // The VAT percentage shown comes from the first sale line's item only. "0.##"
                // drops trailing zeros, so 20 prints as "20" and 12.5 as "12.5".
                VATTaxCalculator vatTaxCalculator = new VATTaxCalculator(new TransactionRepository());

                // Stays empty when there are no sale lines, so [VATP] is then replaced with an
                // empty string.
                string taxPercent = string.Empty;
                if (transaction?.SaleLines != null && transaction.SaleLines.Count > 0)
                {
                    var vatPercent = vatTaxCalculator.GetItemTaxPercentage(transaction.SaleLines[0].Item as RetailItem, transaction);
                    taxPercent = vatPercent.ToString("0.##");
                }

                //replace the transaction fields
                offlinePrintXml.ReplaceText(printTemplate, "[RN]", transaction.ReceiptNumber);
                offlinePrintXml.ReplaceText(printTemplate, "[SN]", transaction.Terminal.Store.Description);
                offlinePrintXml.ReplaceText(printTemplate, "[ST]", transaction.Terminal.Staff.FirstName);
                offlinePrintXml.ReplaceText(printTemplate, "[CC]", transaction.Terminal.Store.Currency.Id);
                if (transaction != null && transaction.TenderLines != null && transaction.TenderLines.Count > 0)
                {
                    // Only the first payment line's tender type name fills [TTN]; with no payment
                    // lines the tag is left in place.
                    offlinePrintXml.ReplaceText(printTemplate, "[TTN]", transaction.TenderLines[0].Payment.TenderType.Name);
                }
                offlinePrintXml.ReplaceText(printTemplate, "[TAMT]", transaction.GrossAmount.ValueFormattedForReceipt);
                offlinePrintXml.ReplaceText(printTemplate, "[TPAMT]", transaction.PaymentAmount.ValueFormattedForReceipt);
                offlinePrintXml.ReplaceText(printTemplate, "[VATP]", taxPercent);
                offlinePrintXml.ReplaceText(printTemplate, "[DAMT]", transaction.TotalDiscount.ValueFormattedForReceipt);
                offlinePrintXml.ReplaceText(printTemplate, "[NAMT]", transaction.NetAmount.ValueFormattedForReceipt);
                offlinePrintXml.ReplaceText(printTemplate, "[VAMT]", transaction.TaxAmount.ValueFormattedForReceipt);

                //command sale lines
                foreach (PrintLine printLine in printTemplate)
                {
                    // Each template line gets its final text in LineText. For sale-line rows, the
                    // column objects are also edited in place.
                    string printText = string.Empty;

                    //handles sale lines (items lists), which can only be inserted via 1 column width fields in the xml
                    if (printLine.LineType == LineType.CommandSaleLines)
                    {
                        //item details to replace tags with
                        string printTextDetail = printLine.Column1.Text;
                        // The three column texts are captured before the loop, so every sale line
                        // starts from the original tags rather than the previous line's
                        // substituted text.
                        string printTextDetail2 = printLine.Column2.Text;
                        string printTextDetail3 = printLine.Column3.Text;

                        foreach (SaleLine saleLine in transaction.SaleLines)
                        {
                            // Voided lines produce no row.
                            if (!saleLine.Voided)
                            {
                                //Add size selection from item
                                string itemSize = string.Empty;
                                RetailItem retailItem = saleLine.Item as RetailItem;
                                if (retailItem != null)
                                {
                                    // itemSize gets a leading space, so description "Shirt",
                                    // Dimension1 "M" and quantity 2 give "Shirt M(2)". With no
                                    // selected variant it is a single space, and for a
                                    // non-RetailItem it stays empty.
                                    itemSize = itemSize + " " + retailItem.SelectedVariant?.Dimension1;
                                }

                                //replace setting description tag with item description
                                if (printTextDetail.Contains("[TLD]"))
                                {
                                    printLine.Column1.Text = printTextDetail.Replace("[TLD]", saleLine.Item.Description);
                                    printLine.Column1.Text += itemSize;
                                    printLine.Column1.Text += "(" + saleLine.Quantity.ToString() + ")";
                                }
                                // [TLP] is applied to the raw template text, so a column holding
                                // both tags ends with only the price substituted and loses the
                                // description.
                                if (printTextDetail.Contains("[TLP]"))
                                {
                                    printLine.Column1.Text = printTextDetail.Replace("[TLP]", saleLine.GrossAmount.ValueFormattedForReceipt);
                                }

                                //replace setting description tag with item description
                                if (printTextDetail2.Contains("[TLD]"))
                                {
                                    printLine.Column2.Text = printTextDetail2.Replace("[TLD]", saleLine.Item.Description);
                                    printLine.Column2.Text += itemSize;
                                    printLine.Column2.Text += "(" + saleLine.Quantity.ToString() + ")";
                                }
                                if (printTextDetail2.Contains("[TLP]"))
                                {
                                    printLine.Column2.Text = printTextDetail2.Replace("[TLP]", saleLine.GrossAmount.ValueFormattedForReceipt);
                                }

                                //replace setting description tag with item description
                                if (printTextDetail3.Contains("[TLD]"))
                                {
                                    printLine.Column3.Text = printTextDetail3.Replace("[TLD]", saleLine.Item.Description);
                                    printLine.Column3.Text += itemSize;
                                    printLine.Column3.Text += "(" + saleLine.Quantity.ToString() + ")";
                                }
                                if (printTextDetail3.Contains("[TLP]"))
                                {
                                    printLine.Column3.Text = printTextDetail3.Replace("[TLP]", saleLine.GrossAmount.ValueFormattedForReceipt);
                                }

                                // Each non-voided sale line adds one formatted row ending in a
                                // newline, so this template line expands to one row per such sale
                                // line. A column with neither tag repeats its template text on
                                // every row.
                                printText += $"{offlinePrintXml.FormatTextColumns(printLine.Column1, printLine.Column2, printLine.Column3)}{Environment.NewLine}";
                            }
                        }
                    }
                    else // everything else
                    {
                        // Lines with no columns in use are formatted as a single text line. Unlike
                        // sale rows, no newline is appended here.
                        if (!printLine.Column1.InUse && !printLine.Column2.InUse && !printLine.Column3.InUse)
                        {
                            printText += offlinePrintXml.FormatTextLine(printLine);
                        }
                        else
                        {
                            printText += offlinePrintXml.FormatTextColumns(printLine.Column1, printLine.Column2, printLine.Column3);
                        }
                    }

                    printLine.LineText = printText;
                }

                //get a string list of receipt text only (no type or formatting info)
                List<string> receiptText = new List<string>();
                foreach (PrintLine printLine in printTemplate)
                {
                    // Print later trims trailing whitespace from each entry, which also removes
                    // the final newline of a multi-row sale-lines block.
                    receiptText.Add(printLine.LineText);
                }

                // The Print result is returned, so a printer failure in the offline path gives
                // false.
                return await Print(receiptText);
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the caller's handler, such as the one in
                // PrintTransactionReceipt, shows the retry prompt.
                LogError(ex, "");
                throw;
            }
        }
    }
}
