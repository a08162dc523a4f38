/*
 * Wraps remote calls for point-of-sale transactions, receipts, shift entries, slips and end-of-day
 * reports. Each public method packs its arguments into an anonymous options object and passes it,
 * with a fixed API method name, to PostData inherited from BaseRepository. Calls that return a
 * full transaction (calculate, refund, post, fetch suspended) pass the reply through
 * RecoverRetailTransaction. That step restores fields kept on the client, re-resolves the customer
 * or loyalty contact, has the local repository restore its state and recalculates. The offline
 * post returns its reply untouched, and the list-returning print calls flatten reply rows into
 * their text.
 */
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members.SpecialCase;
using MelriVik.Omni.Domain.DataModel.Loyalty.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos;
using MelriVik.Omni.Domain.DataModel.Pos.BusinessLogic.Helpers;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.Receipts;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Loyalty.LoyaltyContacts;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Customers;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.LoyaltyContacts;
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Loyalty.Associations;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions
{
    /// <summary>
    /// Declares no fields of its own; the customer and loyalty contact repositories used during
    /// recovery are created fresh on each call that needs them.
    /// </summary>
    public class TransactionRepository : BaseRepository, IRemoteTransactionRepository
    {
        /// <summary>
        /// Only the Transaction inside the returned result is updated by recovery;
        /// retailTransaction is just read for the fields copied back, so callers must take the
        /// result object rather than expect their argument to change.
        /// </summary>
        public RetailTransactionActionResult CalculateRefundTransaction(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            const string apiMethod = "TransactionRefund";
            var options = new
            {
                RetailTransaction = retailTransaction
            };

            return RecoverRetailTransaction(PostData<RetailTransactionActionResult>(options, apiMethod, 0), retailTransaction, localTransactionRepository);
        }
        /// <summary>
        /// Follows the same request-then-recover path as the refund call, so the recalculated
        /// transaction in the result carries the sent transaction's timing, payment-loss flag and
        /// contact.
        /// </summary>
        public RetailTransactionActionResult RetailTransactionCalc(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            const string apiMethod = "TransactionCalc";
            var options = new
            {
                RetailTransaction = retailTransaction
            };

            return RecoverRetailTransaction(PostData<RetailTransactionActionResult>(options, apiMethod, 0), retailTransaction, localTransactionRepository);
        }

        /// <summary>
        /// After posting, the returned transaction still goes through recovery and a local
        /// recalculation, so the caller gets a fully rebuilt object rather than the raw reply.
        /// </summary>
        public RetailTransactionActionResult PostRetailTransaction(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            const string apiMethod = "TransactionPost";
            var options = new
            {
                RetailTransaction = retailTransaction
            };

            return RecoverRetailTransaction(PostData<RetailTransactionActionResult>(options, apiMethod, 0), retailTransaction, localTransactionRepository);
        }

        /// <summary>
        /// Unlike the other posting calls, the reply skips RecoverRetailTransaction: no fields are
        /// copied back, no contact is re-fetched, the local repository is not involved and
        /// Calculate is not run.
        /// </summary>
        public RetailTransactionActionResult PostOffLineRetailTransaction(RetailTransaction retailTransaction)
        {
            const string apiMethod = "TransactionPostPreCalc";
            var options = new
            {
                RetailTransaction = retailTransaction
            };

            return PostData<RetailTransactionActionResult>(options, apiMethod, 0);
        }

        /// <summary>
        /// The identifier travels alongside the transaction so the suspended copy can be found
        /// again; the PostData reply is discarded and nothing is returned.
        /// </summary>
        public void SuspendRetailTransaction(RetailTransaction retailTransaction, string identifier)
        {
            const string apiMethod = "TransactionSuspend";
            var options = new
            {
                RetailTransaction = retailTransaction,
                Identifier = identifier
            };

            PostData<RetailTransactionActionResult>(options, apiMethod, 0);
        }

        /// <summary>
        /// Returns the deserialized list as-is, with no recovery applied to the entries.
        /// </summary>
        public List<SuspendedTransaction> GetAllSuspendedTransactions(string storeId)
        {
            const string apiMethod = "SuspendedTransactionsByStoreId";
            var options = new
            {
                StoreId = storeId
            };

            return PostData<List<SuspendedTransaction>>(options, apiMethod, 0);
        }

        /// <summary>
        /// Passes null as the old transaction, so recovery copies no timing or flag fields and
        /// always re-fetches the customer by Id, or the loyalty contact by card Id, from the
        /// repositories.
        /// </summary>
        public RetailTransaction GetSuspendedRetailTransaction(string id, ILocalTransactionRepository localTransactionRepository)
        {
            const string apiMethod = "TransactionGetSuspended";
            var options = new
            {
                Id = id
            };

            return RecoverRetailTransaction(PostData<RetailTransactionActionResult>(options, apiMethod, 0), null, localTransactionRepository).Transaction;
        }

        /// <summary>
        /// Reuses the search shape with CardId and AccountId set to empty strings and the receipt
        /// number as SearchKey, but asks for a single LoyTransaction rather than a list.
        /// </summary>
        public LoyTransaction GetTransactionByReceiptNumber(string receiptNumber)
        {
            const string apiMethod = "TransactionByReceiptNumber";
            var options = new
            {
                CardId = string.Empty,
                AccountId = string.Empty,
                SearchKey = receiptNumber
            };

            return PostData<LoyTransaction>(options, apiMethod, 0);
        }

        /// <summary>
        /// All three criteria are sent as given, including null or empty values; the list is
        /// returned without further processing.
        /// </summary>
        public List<LoyTransaction> TransactionSearch(string cardId, string accountId, string searchKey)
        {
            const string apiMethod = "TransactionSearch";
            var options = new
            {
                CardId = cardId,
                AccountId = accountId,
                SearchKey = searchKey
            };

            return PostData<List<LoyTransaction>>(options, apiMethod, 0);
        }

        /// <summary>
        /// Only store, terminal and transaction numbers go into the PrinterRequest; the two payment
        /// receipt copy flags are not placed in the request.
        /// </summary>
        public string PrintReceipt(string storeId, string terminalId, string transactionNumber, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            var printerRequest = new PrinterRequest();
            printerRequest.StoreNo = storeId;
            printerRequest.TerminalNo = terminalId;
            printerRequest.TransactionNo = transactionNumber;

            const string apiMethod = "PrintReceipt";
            var options = new
            {
                PrinterRequest = printerRequest
            };

            return PostData<string>(options, apiMethod, 0);
        }

        /// <summary>
        /// The isXreport flag goes into the request as IsXReport, so the same "EodReport" call
        /// serves both report kinds.
        /// </summary>
        public List<string> PrintXZReport(string storeId, string terminalId, string staffId, bool isXreport)
        {
            const string apiMethod = "EodReport";
            var options = new
            {
                EOD = new EodReportRequest
                {
                    StoreNo = storeId,
                    TerminalNo = terminalId,
                    StaffId = staffId,
                    IsXReport = isXreport
                }
            };

            // Each reply row contributes only its Text, in reply order; an empty reply gives an
            // empty list.
            var reply = PostData<List<EodReportRepsonse>>(options, apiMethod, 0);
            var rows = new List<string>();

            foreach (var row in reply)
                rows.Add(row.Text);

            return rows;
        }

        /// <summary>
        /// IsFloatEntry picks the shift action: true sends OpenShift and false sends
        /// CloseShiftDeclaration, together with the amount and tender type.
        /// </summary>
        public bool ShiftChange(string storeId, string terminalId, string staffId, decimal amount, bool IsFloatEntry, TenderTypes.TenderTypeName tenderTypeName)
        {
            const string apiMethod = "ShiftEntry";
            var options = new
            {
                ShiftRequest = new ShiftRequest
                {
                    StoreNo = storeId,
                    TerminalNo = terminalId,
                    StaffId = staffId,
                    Amount = amount,
                    ShiftAction = IsFloatEntry ? ShiftAction.OpenShift : ShiftAction.CloseShiftDeclaration,
                    TenderTypeId = tenderTypeName
                }
            };
            return PostData<bool>(options, apiMethod, 0);
        }

        /// <summary>
        /// The transaction number is sent under the TransactionId key; reply rows are reduced to
        /// their Text values in order, the same way as the end-of-day report.
        /// </summary>
        public List<string> PrintBuffer(string storeId, string terminalId, string transactionNumber)
        {
            const string apiMethod = "PrintBuffer";
            var options = new
            {
                StoreId = storeId,
                TerminalId = terminalId,
                TransactionId = transactionNumber
            };

            var reply = PostData<List<PrintBufferResponse>>(options, apiMethod, 0);
            var rows = new List<string>();

            foreach (var row in reply)
                rows.Add(row.Text);

            return rows;
        }

        /// <summary>
        /// Returns the service's boolean reply directly; the address is passed through unchanged.
        /// </summary>
        public bool EmailReceipt(string storeId, string terminalId, string transactionId, string eMail)
        {
            const string apiMethod = "EmailReceipt";
            var options = new
            {
                StoreId = storeId,
                TerminalId = terminalId,
                TransactionId = transactionId,
                EMail = eMail
            };

            return PostData<bool>(options, apiMethod, 0);
        }

        /// <summary>
        /// Builds a PrintTenderRequest from the payment's terminal, store and staff and always asks
        /// for SendToPrinter. The receipt-copy flags and the tender function then decide the
        /// receipt code, status and transaction type.
        /// </summary>
        public string PrintTenderReceipt(PaymentLine tenderLine, bool printAsCopy, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            var printTenderRequest = new PrintTenderRequest
            {
                TerminalId = tenderLine.Payment.TerminalId,
                StoreId = tenderLine.Payment.StoreId,
                StaffId = tenderLine.Payment.StaffId,
                PrintMethod = PrintMethod.SendToPrinter,
                PrintAsCopy = printAsCopy,
            };

            // Both flags set gives Both; for example customer true and merchant false gives
            // CustomerReceiptOnly; neither gives None.
            if (printCustomerPaymentReceiptCopy && printMerchantPaymentReceiptCopy)
            {
                printTenderRequest.PrintPaymentReceiptCode = PrintPaymentReceiptCode.Both;
            }
            else if (printCustomerPaymentReceiptCopy)
            {
                printTenderRequest.PrintPaymentReceiptCode = PrintPaymentReceiptCode.CustomerReceiptOnly;
            }
            else if (printMerchantPaymentReceiptCopy)
            {
                printTenderRequest.PrintPaymentReceiptCode = PrintPaymentReceiptCode.MerchantReceiptOnly;
            }
            else
            {
                printTenderRequest.PrintPaymentReceiptCode = PrintPaymentReceiptCode.None;
            }

            // Payment-function tenders always print as ApprovedNoSlip with a Payment transaction
            // type, whatever their authorization state.
            if (tenderLine.Payment.TenderType.Function == TenderTypes.TenderTypeFunction.Payment)
            {
                printTenderRequest.PrintTenderStatus = PrintTenderStatus.ApprovedNoSlip;
                printTenderRequest.TransactionType = TenderTransactionType.Payment;
            }
            else if (tenderLine.Payment.TenderType.Function == TenderTypes.TenderTypeFunction.Online)
            {
                // Online tenders map authorization to print status: Approved gives ApprovedNoSlip,
                // Declined gives Declined and NotStarted gives ApprovalPending.
                switch (tenderLine.Payment.AuthorizationStatus)
                {
                    case AuthorizationStatus.Approved:
                        printTenderRequest.PrintTenderStatus = PrintTenderStatus.ApprovedNoSlip;
                        break;

                    case AuthorizationStatus.Declined:
                        printTenderRequest.PrintTenderStatus = PrintTenderStatus.Declined;
                        break;

                    case AuthorizationStatus.NotStarted:
                        printTenderRequest.PrintTenderStatus = PrintTenderStatus.ApprovalPending;
                        break;

                    // Any other authorization status prints as Approved (with a slip), unlike the
                    // explicit Approved case.
                    default:
                        printTenderRequest.PrintTenderStatus = PrintTenderStatus.Approved;
                        break;
                }
                // Refund and Capture carry over to their tender counterparts; Authorization and
                // any unlisted type are sent as Payment.
                switch (tenderLine.Payment.TransactionType)
                {
                    case PaymentTransactionType.Authorization:
                        printTenderRequest.TransactionType = TenderTransactionType.Payment;
                        break;

                    case PaymentTransactionType.Refund:
                        printTenderRequest.TransactionType = TenderTransactionType.Refund;
                        break;

                    case PaymentTransactionType.Capture:
                        printTenderRequest.TransactionType = TenderTransactionType.Capture;
                        break;

                    default:
                        printTenderRequest.TransactionType = TenderTransactionType.Payment;
                        break;
                }
            }

            // For tender functions other than Payment and Online, PrintTenderStatus and
            // TransactionType keep whatever initial values PrintTenderRequest gives them.
            const string apiMethod = "PrintTender";
            var options = new
            {
                Request = printTenderRequest
            };

            return PostData<string>(options, apiMethod, 0);
        }

        /// <summary>
        /// Builds a Slip keyed by receiptId and adds a new SlipPayment for each input payment,
        /// keeping their order.
        /// </summary>
        public bool SendSlip(string storeId, string terminalId, string receiptId, string transactionId, List<SlipPayment> slipPayments)
        {
            var slip = new Slip(receiptId);
            slip.StoreId = storeId;
            slip.TerminalId = terminalId;
            slip.TransId = transactionId;
            foreach (SlipPayment payment in slipPayments)
            {
                // Only Image, Amount and the four EFT fields are copied into each new payment
                // object; any other SlipPayment state on the inputs is not sent.
                var slipPayment = new SlipPayment();
                slipPayment.Image = payment.Image;
                slipPayment.Amount = payment.Amount;
                slipPayment.EFTAuthCode = payment.EFTAuthCode;
                slipPayment.EFTCardName = payment.EFTCardName;
                slipPayment.EFTCardNumber = payment.EFTCardNumber;
                slipPayment.EFTMessage = payment.EFTMessage;
                slip.SlipPayments.Add(slipPayment);
            }
            const string apiMethod = "SlipSave";
            var options = new
            {
                Slip = slip
            };

            return PostData<bool>(options, apiMethod, 0);
        }

        /// <summary>
        /// Fills a settlement request with empty Email, Id and PrinterName and SendToPrinter, then
        /// turns each receiptInfo entry into a ReceiptInfo pair in the dictionary's enumeration
        /// order.
        /// </summary>
        public void PrintSettlement(string storeId, string terminalId, string staffId, Dictionary<string, string> receiptInfo)
        {
            var printSettlementRequest = new PrintSettlementRequest();
            printSettlementRequest.Email = string.Empty;
            printSettlementRequest.Id = string.Empty;
            printSettlementRequest.PrinterName = string.Empty;
            printSettlementRequest.PrintMethod = PrintMethod.SendToPrinter;
            printSettlementRequest.StaffId = staffId;
            printSettlementRequest.StoreId = storeId;
            printSettlementRequest.TerminalId = terminalId;
            foreach (var key in receiptInfo.Keys)
            {
                printSettlementRequest.ReceiptInfo.Add(new ReceiptInfo(key, receiptInfo[key]));
            }


            const string apiMethod = "PrintSettlement";
            var options = new
            {
                Request = printSettlementRequest
            };

            // The string reply is discarded, so callers get no result from the settlement print.
            PostData<string>(options, apiMethod, 0);
        }

        /// <summary>
        /// Mutates and returns the same transaction instance it receives. That instance is
        /// dereferenced unconditionally, so it must not be null; oldTransaction may be null.
        /// </summary>
        RetailTransaction RecoverRetailTransaction(RetailTransaction transaction, RetailTransaction oldTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            // These four values are taken from the transaction that was sent, overriding whatever
            // the reply carried for them.
            if (oldTransaction != null)
            {
                transaction.CouldHaveLostPaymentData = oldTransaction.CouldHaveLostPaymentData;
                transaction.ReturnNextSaleLine = oldTransaction.ReturnNextSaleLine;
                transaction.BeginDateTime = oldTransaction.BeginDateTime;
                transaction.EndDateTime = oldTransaction.EndDateTime;
            }

            // A customer takes precedence: when one is present, the loyalty contact is left
            // exactly as the reply gave it.
            if (transaction.Customer != null)
            {
                // With no old transaction, the customer is reloaded by Id through a new
                // CustomerRepository; otherwise the sent transaction's customer object replaces
                // the reply's.
                if (oldTransaction == null)
                {
                    transaction.Customer = new CustomerRepository().CustomerGetByCustomerId(transaction.Customer.Id);
                }
                else
                {
                    transaction.Customer = oldTransaction?.Customer;
                }
            }
            else if (transaction.LoyaltyContact != null)
            {
                // The contact is reloaded by card Id when there is no old transaction or the old
                // one held an UnknownMemberContact; otherwise the old contact object is reused
                // as-is.
                if (oldTransaction == null || oldTransaction.LoyaltyContact is UnknownMemberContact)
                {
                    transaction.LoyaltyContact = new LoyaltyContactRepository().ContactGetByCardId(transaction.LoyaltyContact.Id);
                }
                else
                {
                    transaction.LoyaltyContact = oldTransaction?.LoyaltyContact;
                }
            }

            // Local restoration runs after the contact is settled and before Calculate, so
            // recalculation sees both the restored contact and any local state.
            localTransactionRepository.RecoverRetailTransaction(transaction);
            // Recalculates with false as the argument, so totals reflect the recovered state
            // before the transaction is returned.
            transaction.Calculate(false);

            return transaction;
        }

        /// <summary>
        /// Recovers the inner Transaction in place and returns the same result object, so any other
        /// result fields pass through unchanged.
        /// </summary>
        RetailTransactionActionResult RecoverRetailTransaction(RetailTransactionActionResult transactionActionResult, RetailTransaction oldTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            RecoverRetailTransaction(transactionActionResult.Transaction, oldTransaction, localTransactionRepository);
            return transactionActionResult;
        }
    }
}
