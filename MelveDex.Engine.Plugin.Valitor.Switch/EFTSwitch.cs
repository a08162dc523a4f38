/*
 * Adapts the engine's EFT interface to a payment terminal reached through a switch-type accessory
 * manager. Each public operation builds a request object, sends its string form through the
 * manager's Dal and parses the '&'-separated key=value reply into a dictionary, which is then
 * mapped onto a domain response with amounts, status and receipts. Purchases and refunds that come
 * back approved get a second confirm exchange, and a failed confirm turns them into declines.
 * Errors leave as EFTException: argument problems become ArgumentError in purchase and refund, and
 * anything else becomes General.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Domain.Services.MessageBus;
using MelveDex.Engine.Plugin.Valitor.Switch.ValitorRequest;

namespace MelveDex.Engine.Plugin.Valitor.Switch
{
    /// <summary>
    /// Base for the switch-backed terminal plugin; every device call goes through the single
    /// accessory manager held in eaManagement.
    /// </summary>
    public abstract class EFTSwitch : IEFT
    {
        /// <summary>
        /// Set only by the constructor and never null afterwards, because any other manager type
        /// makes the constructor throw.
        /// </summary>
        protected EAManagementSwitch eaManagement;

        public event EFTProgressUpdate ProgressUpdate;

        /// <summary>
        /// Takes the general IEAManagement interface but accepts only an EAManagementSwitch, since
        /// the Dal used for every transaction is reached through that concrete type.
        /// </summary>
        public EFTSwitch(IEAManagement eaManagement)
        {
            if (eaManagement is EAManagementSwitch)
            {
                this.eaManagement = eaManagement as EAManagementSwitch;
            }
            else
            {
                Logger.Log(LoggingLevel.Error, "Unknown EA management");
                // Failing here means no EFTSwitch object exists at all, so every later method can
                // use eaManagement without a null check.
                throw new EAException(EAException.EAErrorCode.General, "Unknown EA management");
            }
        }

        /// <summary>
        /// Determines whether the EFT plugin can work with print and show 
        /// journal screens. If the report indicates false, it means the
        /// application needs to ask where to print and how to show 
        /// journal data and when to get journals as well as what type
        /// of journal to retrieve
        /// </summary>
        /// <returns><c>true</c> if has journal screen; otherwise, <c>false</c>.</returns>
        public bool HasJournalScreen { get { return false; } }

        /// <summary>
        /// This function is used to initiate a payment (cc, debit)
        /// over the EFT device. While the device can do more, with this API
        /// we're focused on making payments only.
        /// </summary>
        public async Task<PaymentResponse> PurchaseAsync(PaymentRequest paymentRequest)
        {
            // Order of steps: validate, send the purchase, parse, confirm if approved, log
            // receipts, return. The confirm exchange has to follow the parsed approval, because a
            // declined result is never confirmed.
            Logger.Log(LoggingLevel.Verbose, "PurchaseAsync()");

            try
            {
                // Rejects a missing breakdown, a zero, negative, oversized or fractional total
                // with ArgumentOutOfRangeException, which the ArgumentException handler below
                // turns into ArgumentError.
                VerifyRequestData(paymentRequest);

                var rawRequest = ConstructRawPaymentRequest(paymentRequest);
                // The returned string is the raw '&'-separated reply; ProcessPaymentResponse
                // throws if its message type is not a purchase.
                var rawResponse = await eaManagement.Dal.ProcessTransactionAsync(rawRequest);

                var response = ProcessPaymentResponse(rawResponse, paymentRequest);

                // Only approved results are confirmed with the device. A decline is returned as it
                // is, without a second exchange.
                if (response.AuthorizationStatus == AuthorizationStatus.Approved)
                {
                    // SendConfirmMessageAsync returns false unless the reply is a management
                    // message with the confirm code and Approved "1", so any unexpected confirm
                    // reply downgrades the result.
                    if (!await SendConfirmMessageAsync())
                    {
                        Logger.Log(LoggingLevel.Warning, "Confirming failed so status is changed to Declined");
                        response.AuthorizationStatus = AuthorizationStatus.Declined;
                    }
                }


                Logger.Log(LoggingLevel.Info, $"Payment response: {response}");

                if (response.CustomerReceipt != null)
                {
                    Logger.Log(LoggingLevel.Info, $"{response.CustomerReceipt}\r\n{string.Join("\r\n", response.CustomerReceipt.Lines)}");
                }

                if (response.MerchantReceipt != null)
                {
                    Logger.Log(LoggingLevel.Info, $"{response.MerchantReceipt}\r\n{string.Join("\r\n", response.MerchantReceipt.Lines)}");
                }

                return response;
            }
            catch (EFTException)
            {
                // Exceptions already in EFT form, including those thrown by the parsing helpers,
                // pass through unchanged so their error code is kept.
                throw;
            }
            catch (ArgumentException aEx)
            {
                // Catches validation failures and the currency mismatch raised by
                // HandleErrorMessages, reporting them to the caller as an argument error instead
                // of a general one.
                throw new EFTException(EFTException.EFTErrorCode.ArgumentError, aEx.Message, aEx);
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, "Exception in purchase (" + ex.Message + ")");
                // Everything else, such as a NullReferenceException when the reply has no message
                // type key, is logged and wrapped as a General EFTException.
                throw new EFTException(EFTException.EFTErrorCode.General, ex.Message, ex);
            }
        }

        /// <summary>
        /// This function is used to initiate a refund (cc, debit)
        /// over the EFT device. While the device can do more, with this API
        /// we're focused on making refunds only.
        /// </summary>
        public async Task<RefundResponse> RefundAsync(RefundRequest refundRequest)
        {
            Logger.Log(LoggingLevel.Verbose, "RefundAsync()");

            try
            {
                VerifyRequestData(refundRequest);

                // A refund goes out as the same request type as a purchase, differing only in
                // message type; total and currency come straight from the validated breakdown.
                var rawRequest = new ValitorRequest.BaseRequest
                {
                    MsgType = MessageType.Refund,
                    TransAmount = refundRequest.AmountBreakdown.TotalAmount,
                    TransactionCurrency = refundRequest.AmountBreakdown.CurrencyCode
                };

                // The reply must carry the refund message type, or ProcessRefundResponse hands it
                // to HandleErrorMessages, which always throws.
                var rawResponse = await eaManagement.Dal.ProcessTransactionAsync(rawRequest.ToString());
                var refundResponse = ProcessRefundResponse(rawResponse, refundRequest);

                // Same confirm rule as purchases: an approved refund whose confirm exchange fails
                // is reported as Declined, with no warning logged on this path.
                if (refundResponse.AuthorizationStatus == AuthorizationStatus.Approved)
                {
                    if (!await SendConfirmMessageAsync())
                    {
                        refundResponse.AuthorizationStatus = AuthorizationStatus.Declined;
                    }
                }

                Logger.Log(LoggingLevel.Info, $"Refund response: {rawResponse}");

                if (refundResponse.CustomerReceipt != null)
                {
                    Logger.Log(LoggingLevel.Info, $"{refundResponse.CustomerReceipt}\r\n{string.Join("\r\n", refundResponse.CustomerReceipt.Lines)}");
                }

                if (refundResponse.MerchantReceipt != null)
                {
                    Logger.Log(LoggingLevel.Info, $"{refundResponse.MerchantReceipt}\r\n{string.Join("\r\n", refundResponse.MerchantReceipt.Lines)}");
                }

                return refundResponse;
            }
            catch (EFTException)
            {
                throw;
            }
            catch (ArgumentException aEx)
            {
                // Validation failures and a currency mismatch on the refund become ArgumentError,
                // matching PurchaseAsync.
                throw new EFTException(EFTException.EFTErrorCode.ArgumentError, aEx.Message, aEx);
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, "Exception in refund (" + ex.Message + ")");
                throw new EFTException(EFTException.EFTErrorCode.General, ex.Message, ex);
            }
        }

        /// <summary>
        /// This function is used to initiate a void transaction (cc, debit)
        /// over the EFT device. While the device can do more, with this API
        /// we're focused on making voids only.
        /// </summary>
        public async Task<VoidResponse> VoidAsync(VoidRequest voidRequest)
        {
            Logger.Log(LoggingLevel.Verbose, "VoidAsync()");

            try
            {
                // Validation runs before the reversal is built, but this method has no
                // ArgumentException handler, so amount errors reach the caller as a General
                // EFTException.
                VerifyRequestData(voidRequest);

                // The reversal identifies the earlier transaction by the terminal's own id
                // (EFTTransactionId as MsgID) plus the short card number and total. It is sent
                // once and never followed by a confirm exchange.
                var rawRequest = new ReversalRequest
                {
                    MsgType = MessageType.Reversal,
                    TransAmount = voidRequest.AmountBreakdown.TotalAmount,
                    CardNumberShort = voidRequest.CardNumberShort,
                    MsgID = voidRequest.EFTTransactionId
                };

                var rawResponse = await eaManagement.Dal.ProcessTransactionAsync(rawRequest.ToString());
                // ProcessVoidResponse throws an EFTException carrying the reply's response code
                // when the message type is not a reversal.
                var response = ProcessVoidResponse(rawResponse, voidRequest);

                Logger.Log(LoggingLevel.Info, $"Payment response: {rawResponse}");

                if (response.CustomerReceipt != null)
                {
                    Logger.Log(LoggingLevel.Info, $"{response.CustomerReceipt}\r\n{string.Join("\r\n", response.CustomerReceipt.Lines)}");
                }

                if (response.MerchantReceipt != null)
                {
                    Logger.Log(LoggingLevel.Info, $"{response.MerchantReceipt}\r\n{string.Join("\r\n", response.MerchantReceipt.Lines)}");
                }

                return response;
            }
            catch (EFTException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any non-EFT failure, including argument errors from validation, is wrapped as
                // General here.
                Logger.Log(LoggingLevel.Error, "Exception in void(" + ex.Message + ")");
                throw new EFTException(EFTException.EFTErrorCode.General, ex.Message, ex);
            }
        }

        /// <summary>
        /// Asks the device for its last receipt with a management request and returns only the
        /// receipts found, with no amounts or status filled in.
        /// </summary>
        public async Task<BaseResponse> GetTransactionAsync(string EFTTransactionId = "")
        {
            Logger.Log(LoggingLevel.Verbose, "GetTransactionAsync()");

            // Built before the try block; only the exchange and the parsing are covered by the
            // exception mapping.
            var rawRequest = new ReceiptRequest
            {
                MsgType = MessageType.Management,
                MsgCode = MessageCode.LastReceipt
            };

            try
            {
                var rawResponse = await eaManagement.Dal.ProcessTransactionAsync(rawRequest.ToString());
                return ProcessLastTransResponse(rawResponse);
            }
            catch (EFTException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, "Exception in get transaction(" + ex.Message + ")");
                throw new EFTException(EFTException.EFTErrorCode.General, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the same last-receipt request as GetTransactionAsync but returns the reply string
        /// as received, without parsing or checking its message type.
        /// </summary>
        public async Task<string> GetLastRawTransactionDataAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "GetLastRawTransactionDataAsync()");

            var rawRequest = new ReceiptRequest
            {
                MsgType = MessageType.Management,
                MsgCode = MessageCode.LastReceipt
            };

            try
            {
                return await eaManagement.Dal.ProcessTransactionAsync(rawRequest.ToString());
            }
            catch (EFTException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, "Exception in get transaction(" + ex.Message + ")");
                throw new EFTException(EFTException.EFTErrorCode.General, ex.Message, ex);
            }
        }

        /// <summary>
        /// Always fails: the awaited task throws CancelByPOS, so callers see an EFTException
        /// instead of a cancelled terminal operation.
        /// </summary>
        public async Task CancelAsync()
        {
            await Task.Run(() => {
                Logger.Log(LoggingLevel.Verbose, "CancelAsync()");
                throw new EFTException(EFTException.EFTErrorCode.CancelByPOS, "Cancel from POS is not supported on Valitor PEDs");
            });
        }

        /// <summary>
        /// Asks the device to send its batch with PosPrint set to "1". The parsed batch is only
        /// written to the debug log; nothing is returned to the caller.
        /// </summary>
        public async Task SendBatch()
        {
            Logger.Log(LoggingLevel.Verbose, "EFT.SendBatch");

            var rawRequest = new BatchRequest
            {
                MsgType = MessageType.Management,
                MsgCode = MessageCode.SendBatch,
                PosPrint = "1"
            };

            try
            {
                var response = await eaManagement.Dal.ProcessTransactionAsync(rawRequest.ToString());
                // Throws an EFTException when the reply is not a management message; otherwise the
                // batch totals are parsed and logged.
                ProcessBatchResponse(response);
            }
            catch (EFTException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, "Exception in get transaction(" + ex.Message + ")");
                throw new EFTException(EFTException.EFTErrorCode.General, ex.Message, ex);
            }
        }

        /// <summary>
        /// Does not talk to the device; every call completes with AlreadyExecuting, whatever client
        /// reference is given.
        /// </summary>
        public async Task<SessionResponse> StartSessionAsync(string clientReferenceId)
        {
            Logger.Log(LoggingLevel.Verbose, "StartSessionAsync()");

            return await Task.Run(() => {
                return SessionResponse.AlreadyExecuting;
            });
        }

        /// <summary>
        /// Like StartSessionAsync, this is answered locally with AlreadyExecuting and never reaches
        /// the terminal.
        /// </summary>
        public async Task<SessionResponse> FinishSessionAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "FinishSessionAsync()");

            return await Task.Run(() => {
                return SessionResponse.AlreadyExecuting;
            });
        }

        #region Private API

        /// <summary>
        /// The null-conditional invoke makes this a no-op when nothing is subscribed to
        /// ProgressUpdate.
        /// </summary>
        private void PublishProgressUpdate(String message)
        {
            ProgressUpdate?.Invoke(message);
        }

        /// <summary>
        /// Reconnects once if the manager reports any status other than Connected, and throws
        /// EAException with the Connection code if the second check still fails.
        /// </summary>
        private async Task CheckConnection()
        {
            Logger.Log(LoggingLevel.Verbose, "EFT.CheckConnection");

            var ConnectionStatus = await eaManagement.GetConnectionStatusAsync();
            if (ConnectionStatus != Domain.ExternalAccessoryManagement.ConnectionStatus.Connected) // if we are NOT connected
            {
                await eaManagement.InitAsync();
                // Gives the accessory three seconds after InitAsync before the status is read
                // again; a shorter wait may report not connected while the link is still coming
                // up.
                await Task.Delay(3000);

                ConnectionStatus = await eaManagement.GetConnectionStatusAsync();
                if (ConnectionStatus != Domain.ExternalAccessoryManagement.ConnectionStatus.Connected)
                {
                    throw new EAException(EAException.EAErrorCode.Connection, "Failed to connect");
                }
            }
        }

        /// <summary>
        /// Preconditions shared by purchase, refund and void: a breakdown must exist and its total
        /// must be non-zero, then the range and whole-number rules of VerifyAmount apply.
        /// </summary>
        private void VerifyRequestData(Domain.EFT.BaseRequest request)
        {
            Logger.Log(LoggingLevel.Verbose, "EFT.VerifyRequestData");

            // Checked first, because every later check reads TotalAmount from the breakdown.
            if (request.AmountBreakdown == null)
            {
                throw new ArgumentOutOfRangeException("AmountBreakdown", "AmountBreakdown", "Needs to have a value");
            }

            // Zero is rejected here because VerifyAmount lets zero through, so a zero total needs
            // this explicit check.
            if (request.AmountBreakdown.TotalAmount == decimal.Zero)
            {
                throw new ArgumentOutOfRangeException("TotalAmount", "TotalAmount", "Amount can't be equal to 0");
            }

            VerifyAmount(request.AmountBreakdown.TotalAmount, "Total amount");
        }

        /// <summary>
        /// Range rules for one amount: zero returns at once; otherwise the amount must be positive,
        /// below 21474836 and whole. For example, 100 passes, -5 fails the sign check and 21474836
        /// fails the upper bound.
        /// </summary>
        private void VerifyAmount(decimal amount, string paramName)
        {
            if (amount == 0)
            {
                return;
            }

            if (amount < 0)
            {
                throw new ArgumentOutOfRangeException(paramName, amount, "Amount can't be less than zero.");
            }
            if (amount >= 21474836)
            {
                throw new ArgumentOutOfRangeException(paramName, amount, "Amount has to be less than 21474836");
            }
            // Only whole amounts are accepted: 15.00m passes and 15.5m is rejected.
            if (decimal.Truncate(amount) != amount)
            {
                throw new ArgumentOutOfRangeException(paramName, amount, "Valitor does not support decimals.");
            }
        }

        /// <summary>
        /// Turns a refund reply into a RefundResponse. A reply of any other message type never gets
        /// past HandleErrorMessages, because that method always throws.
        /// </summary>
        private RefundResponse ProcessRefundResponse(string rawResponse, RefundRequest refundRequest)
        {
            Logger.Log(LoggingLevel.Verbose, "EFT.ProcessRefundResponse");

            var dictResponse = Response2Dict(rawResponse);

            var messageType = GetDictionaryValue(dictResponse, ValitorResponse.Keys.MsgType);
            // A reply without a message type gives null here, and the call on it throws
            // NullReferenceException, which RefundAsync wraps as General.
            if (!messageType.Equals(ValitorResponse.MessageType.Refund))
            {
                HandleErrorMessages(dictResponse, refundRequest);
            }

            var refundResponse = DictToRefundResponse(dictResponse);
            // The caller's own TransactionId is copied onto the response, because the reply only
            // carries the terminal's id, which goes into EFTTransactionId.
            refundResponse.TransactionId = refundRequest.TransactionId;

            return refundResponse;
        }

        /// <summary>
        /// Same shape as the refund path, but the reply must be a reversal, and a mismatch throws
        /// directly with the reply's response code as the message.
        /// </summary>
        private VoidResponse ProcessVoidResponse(string rawResponse, VoidRequest voidRequest)
        {
            Logger.Log(LoggingLevel.Verbose, "EFT.ProcessVoidResponse");

            var dictResponse = Response2Dict(rawResponse);

            var messageType = GetDictionaryValue(dictResponse, ValitorResponse.Keys.MsgType);
            if (!messageType.Equals(ValitorResponse.MessageType.Reversal))
            {
                var errorMessage = GetDictionaryValue(dictResponse, ValitorResponse.Keys.ResponseCode);
                Logger.Log(LoggingLevel.Error, $"Error: expecting {ValitorResponse.MessageType.Reversal} but received {messageType}: Message={errorMessage}");
                throw new Engine.Domain.EFT.EFTException(EFTException.EFTErrorCode.General, errorMessage);
            }

            var voidResponse = DictToVoidResponse(dictResponse);
            voidResponse.TransactionId = voidRequest.TransactionId;

            return voidResponse;
        }

        /// <summary>
        /// Accepts only a management reply. A missing or empty receipt field gives an empty
        /// BaseResponse instead of an error.
        /// </summary>
        private BaseResponse ProcessLastTransResponse(string rawResponse)
        {
            Logger.Log(LoggingLevel.Verbose, "EFT.ProcessLastTransResponse");

            var dictResponse = Response2Dict(rawResponse);

            var messageType = GetDictionaryValue(dictResponse, ValitorResponse.Keys.MsgType);
            if (!messageType.Equals(ValitorResponse.MessageType.Management))
            {
                var errorMessage = GetDictionaryValue(dictResponse, ValitorResponse.Keys.ResponseCode);
                Logger.Log(LoggingLevel.Error, $"Error: expecting {ValitorResponse.MessageType.Management} but received {messageType}: Message={errorMessage}");
                throw new Engine.Domain.EFT.EFTException(EFTException.EFTErrorCode.General, errorMessage);
            }

            // When several receipts of one kind are present, the later one overwrites the earlier,
            // so at most one customer and one merchant receipt are kept.
            var receiptString = GetDictionaryValue(dictResponse, ValitorResponse.Keys.Receipt);
            if (receiptString != null && receiptString.Length > 0)
            {
                var receipts = GetReceipts(receiptString);

                var baseResponse = new BaseResponse();
                if (receipts != null)
                {
                    foreach (var receipt in receipts)
                    {
                        if (receipt.GetReceiptType().Equals(Receipt.ReceiptType.Customer))
                        {
                            baseResponse.CustomerReceipt = receipt;
                        }
                        else
                        {
                            baseResponse.MerchantReceipt = receipt;
                        }
                    }
                }
                return baseResponse;
            }
            return new BaseResponse();
        }

        /// <summary>
        /// Parses the TotalList field of a batch reply into card and summary entries. Entries are
        /// separated by "//" and fields inside an entry by "/", and every amount is in minor units,
        /// divided by 100.
        /// </summary>
        private void ProcessBatchResponse(string rawResponse)
        {
            Logger.Log(LoggingLevel.Verbose, "EFT.ProcessBatchResponse");

            var dictResponse = Response2Dict(rawResponse);

            var messageType = GetDictionaryValue(dictResponse, ValitorResponse.Keys.MsgType);
            if (!messageType.Equals(ValitorResponse.MessageType.Management))
            {
                var errorMessage = GetDictionaryValue(dictResponse, ValitorResponse.Keys.ResponseCode);
                Logger.Log(LoggingLevel.Error, $"Error: expecting {ValitorResponse.MessageType.Management} but received {messageType}: Message={errorMessage}");
                throw new Engine.Domain.EFT.EFTException(EFTException.EFTErrorCode.General, errorMessage);
            }

            // Without a TotalList field the raw reply is only logged; the reply is still treated
            // as a successful batch.
            var batchString = GetDictionaryValue(dictResponse, ValitorResponse.Keys.TotalList);
            if (batchString != null)
            {
                var batch = new ValitorResponse.Batch();

                batch.CardList = new List<ValitorResponse.Batch.Card>();
                batch.SummaryList = new List<ValitorResponse.Batch.Summary>();

                // RemoveEmptyEntries drops empty pieces, for example from a trailing "//", so they
                // never reach the field parsing below.
                var batchLines = batchString.Split(new[] { "//" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var batchLine in batchLines)
                {
                    var batchProperties = batchLine.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);

                    // An entry whose first field is "samtals", in any letter case, holds summary
                    // rows; any other entry is a card row.
                    if (batchProperties[0].ToLower().Equals("samtals"))
                    {
                        // The loop bumps i before reading, so field 0 (the marker itself) is
                        // skipped, and each pass reads a transfer type, count and amount. Reading
                        // stops after a row whose type field is again "samtals".
                        for (var i = 0; i < batchProperties.Length; i++)
                        {
                            i++;
                            if (batchProperties[i].ToLower().Equals("samtals"))
                            {
                                batch.SummaryList.Add(new ValitorResponse.Batch.Summary
                                {
                                    TransferType = batchProperties[i++],
                                    Count = Convert.ToInt32(batchProperties[i++]),
                                    TotalAmount = Convert.ToDecimal(batchProperties[i++]) / 100
                                });
                                break;
                            }
                            else if (Convert.ToInt32(batchProperties[i + 1]) > 0)
                            {
                                // Rows whose count is above zero take their amount from the
                                // following field. For example, the fields "A", "2", "1500" give
                                // Count 2 and TotalAmount 15.
                                batch.SummaryList.Add(new ValitorResponse.Batch.Summary
                                {
                                    TransferType = batchProperties[i++],
                                    Count = Convert.ToInt32(batchProperties[i++]),
                                    TotalAmount = Convert.ToDecimal(batchProperties[i]) / 100
                                });
                            }
                            else
                            {
                                // Rows with a zero count are stored with TotalAmount 0, without
                                // converting the amount field.
                                batch.SummaryList.Add(new ValitorResponse.Batch.Summary
                                {
                                    TransferType = batchProperties[i++],
                                    Count = Convert.ToInt32(batchProperties[i++]),
                                    TotalAmount = 0
                                });
                            }
                        }
                    }
                    else
                    {
                        // A card entry needs at least four fields: card type, transfer type, count
                        // and amount in minor units. Fewer fields throw IndexOutOfRangeException,
                        // which SendBatch wraps as General.
                        batch.CardList.Add(new ValitorResponse.Batch.Card
                        {
                            CardType = batchProperties[0],
                            TransferType = batchProperties[1],
                            Count = Convert.ToInt32(batchProperties[2]),
                            TotalAmount = Convert.ToDecimal(batchProperties[3]) / 100
                        });
                        // Entries longer than five fields carry a second transfer type for the
                        // same card at fields 5 to 7, which gives a second Card row.
                        if (batchProperties.Length > 5)
                        {
                            batch.CardList.Add(new ValitorResponse.Batch.Card
                            {
                                CardType = batchProperties[0],
                                TransferType = batchProperties[5],
                                Count = Convert.ToInt32(batchProperties[6]),
                                TotalAmount = Convert.ToDecimal(batchProperties[7]) / 100
                            });
                        }
                    }
                }

                // The parsed batch lives only in this method, so these debug logs are its only
                // output.
                foreach (var c in batch.CardList)
                {
                    Logger.Log(LoggingLevel.Debug, c.ToString());
                }

                foreach (var s in batch.SummaryList)
                {
                    Logger.Log(LoggingLevel.Debug, s.ToString());
                }
            }
            else
            {
                Logger.Log(LoggingLevel.Debug, rawResponse);
            }
        }

        /// <summary>
        /// Parses "key=value&amp;key=value" text into a dictionary. Bad pairs are logged and
        /// skipped instead of aborting the whole parse.
        /// </summary>
        private static Dictionary<String, String> Response2Dict(string rawResponse)
        {
            var dictResponse = new Dictionary<String, String>();
            // The text is split on '&' with no decoding, so a '&' inside a value would split that
            // value into separate pairs.
            foreach (var valuePair in rawResponse.Split('&'))
            {
                // The first blank segment ends parsing entirely: with "a=1&&b=2", only "a" is
                // kept.
                if (string.IsNullOrWhiteSpace(valuePair))
                {
                    break;
                }

                var pair = valuePair.Split('=');
                try
                {
                    // Values that contain '=' are rebuilt by joining the later pieces with '=';
                    // for example, "R=x=y" gives key "R" and value "x=y".
                    if (pair.Length > 2)
                    {
                        var temp = string.Empty;
                        foreach (var s in pair)
                        {
                            if (!s.Equals(pair[0]))
                                temp += (temp.Length > 0 ? "=" : string.Empty) + s;
                        }
                        dictResponse.Add(pair[0], temp);
                    }
                    else
                    {
                        // A segment with no '=' has no pair[1] and throws, and a repeated key
                        // makes Add throw; both land in the catch below, and the first value of a
                        // key is kept.
                        dictResponse.Add(pair[0], pair[1]);
                    }
                }
                catch
                {
                    // Swallowing the error here means the matching field is simply missing later,
                    // and GetDictionaryValue then returns null for it.
                    Logger.Log(LoggingLevel.Warning, "Could not get pair from \"" + valuePair + "\" to a dict");
                }
            }
            return dictResponse;
        }

        /// <summary>
        /// Maps a parsed refund reply onto a RefundResponse; an absent field leaves its property
        /// null, apart from the amounts, which CreateAmountBreakdown handles.
        /// </summary>
        private RefundResponse DictToRefundResponse(Dictionary<string, string> response)
        {
            var refundResponse = new RefundResponse();

            refundResponse.EFTTransactionId = GetDictionaryValue(response, ValitorResponse.Keys.MsgID);

            // Only the exact string "1" counts as approval; a missing Approved field or any other
            // value is treated as declined.
            if (GetDictionaryValue(response, ValitorResponse.Keys.Approved) == "1")
            {
                refundResponse.AuthorizationStatus = AuthorizationStatus.Approved;
            }
            else
            {
                refundResponse.AuthorizationStatus = AuthorizationStatus.Declined;
            }

            // ResultCode is Success even for a decline, because it reports that the exchange
            // finished; the outcome itself is carried by AuthorizationStatus.
            refundResponse.ResultCode = ResultCode.Success;
            refundResponse.AmountBreakdown = CreateAmountBreakdown(response);
            refundResponse.EftMessage = GetDictionaryValue(response, ValitorResponse.Keys.ResponseText);
            // Always reported as signature confirmation; no field of the reply is read for this.
            refundResponse.VerificationMethod = EFTVerificationMethod.SignatureConfirmation;
            refundResponse.TransactionType = TransactionType.Refund;

            // Copied as it arrives in the reply's card-number field.
            refundResponse.MaskedCardNumber = GetDictionaryValue(response, ValitorResponse.Keys.CardNumber);

            var receiptString = GetDictionaryValue(response, ValitorResponse.Keys.Receipt);
            var receipts = GetReceipts(receiptString);
            if (receipts != null)
            {
                foreach (var receipt in receipts)
                {
                    if (receipt.GetReceiptType().Equals(Receipt.ReceiptType.Customer))
                    {
                        refundResponse.CustomerReceipt = receipt;
                    }
                    else
                    {
                        refundResponse.MerchantReceipt = receipt;
                    }
                }
            }

            return refundResponse;
        }

        /// <summary>
        /// Same mapping as for refunds, but it sets no verification method, transaction type or
        /// card number.
        /// </summary>
        private VoidResponse DictToVoidResponse(Dictionary<string, string> response)
        {
            var voidResponse = new VoidResponse();

            voidResponse.EFTTransactionId = GetDictionaryValue(response, ValitorResponse.Keys.MsgID);

            if (GetDictionaryValue(response, ValitorResponse.Keys.Approved) == "1")
            {
                voidResponse.AuthorizationStatus = AuthorizationStatus.Approved;
            }
            else
            {
                voidResponse.AuthorizationStatus = AuthorizationStatus.Declined;
            }

            // The amounts come from the reply, in minor units divided by 100, not from the
            // original void request.
            voidResponse.AmountBreakdown = CreateAmountBreakdown(response);
            voidResponse.ResultCode = ResultCode.Success;
            voidResponse.EftMessage = GetDictionaryValue(response, ValitorResponse.Keys.ResponseText);

            var receiptString = GetDictionaryValue(response, ValitorResponse.Keys.Receipt);
            var receipts = GetReceipts(receiptString);
            if (receipts != null)
            {
                foreach (var receipt in receipts)
                {
                    if (receipt.GetReceiptType().Equals(Receipt.ReceiptType.Customer))
                    {
                        voidResponse.CustomerReceipt = receipt;
                    }
                    else
                    {
                        voidResponse.MerchantReceipt = receipt;
                    }
                }
            }

            return voidResponse;
        }

        /// <summary>
        /// Turns a purchase reply into a PaymentResponse, and runs before any confirm exchange, so
        /// the approval seen by PurchaseAsync comes from this first reply.
        /// </summary>
        private PaymentResponse ProcessPaymentResponse(string rawResponse, PaymentRequest paymentRequest)
        {
            Logger.Log(LoggingLevel.Verbose, "EFT.ProcessPaymentResponse");

            var dictResponse = Response2Dict(rawResponse);

            var messageType = GetDictionaryValue(dictResponse, ValitorResponse.Keys.MsgType);
            // Any reply type other than purchase (for example an error reply from the terminal)
            // goes to HandleErrorMessages, which never returns.
            if (!messageType.Equals(ValitorResponse.MessageType.Purchase))
            {
                HandleErrorMessages(dictResponse, paymentRequest);
            }

            var paymentResponse = DictToPaymentResponse(dictResponse);
            // The caller's TransactionId is attached so the POS can match the response to its own
            // request.
            paymentResponse.TransactionId = paymentRequest.TransactionId;

            return paymentResponse;
        }

        /// <summary>
        /// Always throws. The only special case is a response code of exactly "Wrong currency
        /// code", which becomes an ArgumentOutOfRangeException carrying the request's currency;
        /// anything else becomes a General EFTException.
        /// </summary>
        private void HandleErrorMessages(Dictionary<string, string> response, Domain.EFT.BaseRequest request)
        {
            var errorMessage = GetDictionaryValue(response, ValitorResponse.Keys.ResponseCode);
            // A reply without a response code gives null here, and the call on it throws
            // NullReferenceException, which the public methods wrap as General.
            if (errorMessage.Equals("Wrong currency code"))
            {
                throw new ArgumentOutOfRangeException("Currency code", request.AmountBreakdown.CurrencyCode, "Currency code mismatch");
            }

            var messageType = GetDictionaryValue(response, ValitorResponse.Keys.MsgType);
            Logger.Log(LoggingLevel.Error, $"Error: expecting {ValitorResponse.MessageType.Purchase} but received {messageType}: Message={errorMessage}");
            // The log text always names purchase as the expected type, including when this is
            // reached from the refund path.
            throw new Engine.Domain.EFT.EFTException(EFTException.EFTErrorCode.General, errorMessage);
        }

        /// <summary>
        /// Maps a parsed purchase reply with the same approval, ResultCode and receipt rules as the
        /// refund mapping, typed as a purchase.
        /// </summary>
        private PaymentResponse DictToPaymentResponse(Dictionary<string, string> response)
        {
            var paymentResponse = new PaymentResponse();

            paymentResponse.EFTTransactionId = GetDictionaryValue(response, ValitorResponse.Keys.MsgID);

            // Approval needs the literal "1"; a missing field gives null, which is not equal to
            // "1", so the result is Declined.
            if (GetDictionaryValue(response, ValitorResponse.Keys.Approved) == "1")
            {
                paymentResponse.AuthorizationStatus = AuthorizationStatus.Approved;
            }
            else
            {
                paymentResponse.AuthorizationStatus = AuthorizationStatus.Declined;
            }

            paymentResponse.ResultCode = ResultCode.Success;
            paymentResponse.AmountBreakdown = CreateAmountBreakdown(response);
            paymentResponse.EftMessage = GetDictionaryValue(response, ValitorResponse.Keys.ResponseText);
            paymentResponse.VerificationMethod = EFTVerificationMethod.SignatureConfirmation;
            paymentResponse.TransactionType = TransactionType.Purchase;

            paymentResponse.MaskedCardNumber = GetDictionaryValue(response, ValitorResponse.Keys.CardNumber);

            var receiptString = GetDictionaryValue(response, ValitorResponse.Keys.Receipt);
            var receipts = GetReceipts(receiptString);
            if (receipts != null)
            {
                foreach (var receipt in receipts)
                {
                    if (receipt.GetReceiptType().Equals(Receipt.ReceiptType.Customer))
                    {
                        paymentResponse.CustomerReceipt = receipt;
                    }
                    else
                    {
                        paymentResponse.MerchantReceipt = receipt;
                    }
                }
            }

            return paymentResponse;
        }

        /// <summary>
        /// Splits the receipt field into Receipt objects. Null or empty input gives an empty list,
        /// never null, so the callers' null checks always pass.
        /// </summary>
        private List<Receipt> GetReceipts(string receiptData)
        {
            var receipts = new List<Receipt>();

            if (string.IsNullOrEmpty(receiptData))
                return receipts;

            // Receipts are separated by the token "[X][X]", and empty pieces between separators
            // are dropped.
            foreach (var receipt in receiptData.Split(new string[] { "[X][X]" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var lines = new List<string>();

                foreach (var line in receipt.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
                {
                    // Removes every pair of bracketed single word characters from a line; for
                    // example, "[a][b]Total" becomes "Total". Lines are kept even when they end up
                    // empty.
                    var regex = new System.Text.RegularExpressions.Regex("\\[\\w\\]\\[\\w\\]");
                    lines.Add(regex.Replace(line, ""));
                }

                // A receipt containing this marker text is classed as the merchant copy; every
                // other receipt is treated as the customer copy.
                if (receipt.Contains("EINTAK SÖLUAÐILA"))
                {
                    var merchantReceipt = new Receipt(Receipt.ReceiptType.Merchant);
                    merchantReceipt.Lines.AddRange(lines);
                    receipts.Add(merchantReceipt);
                }
                else
                {
                    var customerReceipt = new Receipt(Receipt.ReceiptType.Customer);
                    customerReceipt.Lines.AddRange(lines);
                    receipts.Add(customerReceipt);
                }
            }

            return receipts;
        }

        /// <summary>
        /// Sends the confirm management message after an approval and checks the reply's message
        /// type, code and approval flag.
        /// </summary>
        private async Task<bool> SendConfirmMessageAsync()
        {
            var rawRequest = new EndRequest
            {
                MsgType = MessageType.Management,
                MsgCode = MessageCode.ConfirmTransaction
            };
            // Errors from this exchange are not caught here; they reach the caller's handler and
            // become an EFTException instead of a false result.
            var rawResponse = await eaManagement.Dal.ProcessTransactionAsync(rawRequest.ToString());
            var dictResponse = Response2Dict(rawResponse);

            var messageType = GetDictionaryValue(dictResponse, ValitorResponse.Keys.MsgType);
            var messageCode = GetDictionaryValue(dictResponse, ValitorResponse.Keys.MsgCode);
            var messageStatus = GetDictionaryValue(dictResponse, ValitorResponse.Keys.Approved);
            // All three fields must match; a missing field gives null and fails the comparison, so
            // the method returns false instead of throwing.
            if (messageType == ValitorResponse.MessageType.Management && messageCode == MessageCode.ConfirmTransaction && messageStatus == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the breakdown from the reply: the amount comes in minor units, so "1500" gives
        /// 15.00, and the currency text is resolved through CurrencyCodeService.
        /// </summary>
        private AmountBreakdown CreateAmountBreakdown(Dictionary<string, string> resposneDict)
        {
            var amountBreakdown = new AmountBreakdown();
            var stringValue = string.Empty;
            decimal decimalValue;
            if (GetDictionaryValue(resposneDict, ValitorResponse.Keys.TransAmount, out stringValue))
            {
                // The result of TryParse is ignored; an unparsable amount leaves decimalValue at
                // 0, so TotalAmount becomes 0.
                decimal.TryParse(stringValue, out decimalValue);
                amountBreakdown.TotalAmount = decimalValue / 100;
            }
            // Without a currency field, CurrencyCode keeps whatever default a new AmountBreakdown
            // has.
            if (GetDictionaryValue(resposneDict, ValitorResponse.Keys.TransCurrency, out stringValue))
            {
                amountBreakdown.CurrencyCode = CurrencyCodeService.Instance.GetCurrencyCode(stringValue);
            }
            return amountBreakdown;
        }

        /// <summary>
        /// The total goes to the request as the decimal from the breakdown; VerifyAmount has
        /// already made sure it is a positive whole number.
        /// </summary>
        private string ConstructRawPaymentRequest(PaymentRequest paymentRequest)
        {
            var request = new ValitorRequest.BaseRequest
            {
                MsgType = MessageType.Purchase,
                TransAmount = paymentRequest.AmountBreakdown.TotalAmount,
                TransactionCurrency = paymentRequest.AmountBreakdown.CurrencyCode
            };

            return request.ToString();
        }

        /// <summary>
        /// Returns whether the key exists. TryGetValue overwrites the out value, so the
        /// empty-string preset never reaches the caller.
        /// </summary>
        private bool GetDictionaryValue(Dictionary<string,string> data, string key, out string stringValue)
        {
            stringValue = string.Empty;
            return data.TryGetValue(key, out stringValue);
        }

        /// <summary>
        /// Returns null, not an empty string, when the key is absent, because TryGetValue
        /// overwrites the preset value with the default.
        /// </summary>
        private string GetDictionaryValue(Dictionary<string,string> data, string key)
        {
            var stringValue = string.Empty;
            data.TryGetValue(key, out stringValue);

            return stringValue;
        }

        #endregion
    }
}
