/*
 * Voids a card tender line. Void builds a void request from the line's payment and sends it
 * through the selected provider's EFT session; if no provider is selected, it builds an authorized
 * response instead. HandleVoidResponseAsync treats only Authorized as success. On success it
 * records a Void card tender, voids any linked income/expense line and the tender line, saves
 * retail transactions, and prints receipts when asked. Errors and results go to an IVoidController
 * held through a weak reference.
 */
using System;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using Plugin.Settings;
using AuthorizationStatus = MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus;
using EftAuthorizationStatus = MelveDex.Engine.Domain.EFT.AuthorizationStatus;

namespace PaymentService
{
    /// <summary>
    /// Callbacks for void receipts for a given tender line, and for errors.
    /// </summary>
    public interface IVoidController
    {
        Task PrintVoidReceipts(AuthorizationStatus authorizationStatus, PaymentLine paymentLine);
        Task HandleError(Exception exception);
    }

    public class VoidService : BaseService
    {
        private readonly TransactionService transactionService;
        private readonly WeakReference<IVoidController> voidController;
        private readonly SettingsService settingsService;

        private IVoidController VoidController => voidController.TryGetTarget(out var t) ? t : null;

        public VoidService(IVoidController voidController, SettingsService settingsService, TransactionService transactionService)
        {
            this.transactionService = transactionService;
            this.voidController = new WeakReference<IVoidController>(voidController);
            this.settingsService = settingsService;
        }

        public async Task Void(PayableTransaction payableTransaction, Terminal terminal, PaymentLine tenderLine, Boolean printReceipts)
        {
            var voidRequest = new VoidRequest();
            voidRequest.TransactionId = Guid.NewGuid().ToString(); //required by sdk.
            voidRequest.EFTTransactionId = tenderLine.Payment.EFTTransactionId;
            // Enum.Parse throws if CardType is null or not a TenderType name, before any
            // controller call.
            voidRequest.TenderType = (TenderType)Enum.Parse(typeof(TenderType), tenderLine.Payment.CardType);
            voidRequest.AmountBreakdown = new AmountBreakdown();
            // Refund tenders are stored negative, so -60 is sent as 60.
            voidRequest.AmountBreakdown.TotalAmount = Math.Abs(tenderLine.Payment.Amount.Value);

            VoidResponse voidResponse = null;
            if (settingsService.GetPaymentServiceProvider() != ExternalAccessoryType.Undefined)
            {
                // Only a terminal void sends the card's last four digits; a tender approved with no
                // provider has no card number.
                voidRequest.CardNumberShort = tenderLine.Payment.CardNumber.Substring(tenderLine.Payment.CardNumber.Length - 4);
                // GetEaManagement returns the accessory object cached in SettingsService.
                var ea = settingsService.GetEaManagement();

                var eft = ea.GetEFT();

                try
                {
                    // The session gets its own new GUID, separate from the request's
                    // TransactionId.
                    await eft.StartSessionAsync(Guid.NewGuid().ToString());
                }
                catch (Exception e)
                {
                    await VoidController.HandleError(e);
                    return;
                }

                try
                {
                    voidResponse = await eft.VoidAsync(voidRequest);
                }
                catch (Exception e)
                {
                    // As in RefundService, only a device connection error sets
                    // CouldHaveLostPaymentData before reporting.
                    if (e is EAException)
                    {
                        if (((EAException)e).ErrorCode == EAException.EAErrorCode.DeviceConnectionError)
                        {
                            payableTransaction.CouldHaveLostPaymentData = true;
                        }
                    }
                    await VoidController.HandleError(e);
                    return;
                }

                try
                {
                    // A failure to finish the session is ignored and the response is still
                    // handled.
                    await eft.FinishSessionAsync();
                }
                catch (Exception) { }
            }
            else
            {
                // Without a provider the total keeps the payment's sign, so -60 stays -60, while
                // the device path sends 60.
                voidResponse = new VoidResponse();
                voidResponse.EFTTransactionId = voidRequest.EFTTransactionId;
                voidResponse.AuthorizationStatus = EftAuthorizationStatus.Authorized;
                voidResponse.AmountBreakdown = new AmountBreakdown();
                voidResponse.AmountBreakdown.TotalAmount = tenderLine.Payment.Amount.Value;
            }

            await HandleVoidResponseAsync(voidResponse, payableTransaction, terminal, tenderLine, printReceipts);

        }

        /// <summary>
        /// Any status other than Authorized prints NotAuthorized receipts and changes nothing on
        /// the transaction.
        /// </summary>
        public async Task HandleVoidResponseAsync(VoidResponse voidResponse, PayableTransaction payableTransaction, Terminal terminal, PaymentLine tenderLine, Boolean printReceipts)
        {
            if (voidResponse.AuthorizationStatus == EftAuthorizationStatus.Authorized)
            {
                // The last EFT id is stored only for an authorized void.
                CrossSettings.Current.AddOrUpdateValue("LastEftTransactionIdKey", voidResponse.EFTTransactionId);
                // The response total is used as returned, with an empty card number and card type,
                // under the original line's tender type.
                AddCardTender(new Money(voidResponse.AmountBreakdown.TotalAmount, payableTransaction.Terminal.Store.Currency), payableTransaction, terminal, tenderLine.Payment.TenderType, "", "", "", "", voidResponse.EFTTransactionId, voidResponse.VerificationMethod, voidResponse.AuthorizationStatus, PaymentTransactionType.Void, voidResponse.CustomerReceipt, voidResponse.MerchantReceipt);

                if (payableTransaction is RetailTransaction retailTransaction)
                {
                    // The first income/expense line whose reference matches the EFT id is voided,
                    // if one exists; RefundService passes that id when adding a surcharge.
                    var line = retailTransaction.IncomeExpenseLines.Find(x => x.TenderLineReference == tenderLine.Payment.EFTTransactionId);
                    line?.Void();
                }
                // The original tender line is voided after the Void tender has been added.
                payableTransaction.VoidTenderLine(tenderLine.LineNumber);


                if (payableTransaction is RetailTransaction retailTransaction2)
                {
                    await SaveTransaction(retailTransaction2, transactionService);
                }

                // printReceipts is checked only here; the not-authorized branch always prints.
                if (printReceipts)
                {
                    await VoidController.PrintVoidReceipts(AuthorizationStatus.Authorized, tenderLine);
                }
            }
            else
            {
                await VoidController.PrintVoidReceipts(AuthorizationStatus.NotAuthorized, tenderLine);
            }
        }
    }
}
