/*
 * Drives a payment terminal through JSON messages for purchases, refunds, voids, last-transaction
 * lookups and cancellation, and turns the terminal's replies into the engine's EFT response
 * objects with formatted receipts. Every transaction first makes sure the connection is up and
 * asks the terminal for its currency. It then checks the request, serializes an init_transaction
 * message and hands it to eaManagement.Dal.ProcessTransactionAsync. IsLastMessageAndHandleEvents
 * is passed in to decide which incoming message ends the exchange. The cancelState field is shared
 * between the transaction methods and CancelAsync, so a cancel message is only sent while a device
 * exchange is in flight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Payex.Switch.JsonRequest;
using MelveDex.Engine.Plugin.Payex.Switch.JsonResponse;
using Newtonsoft.Json;
using BaseRequest = MelveDex.Engine.Domain.EFT.BaseRequest;
using BaseResponse = MelveDex.Engine.Domain.EFT.BaseResponse;
using EFTException = MelveDex.Engine.Domain.EFT.EFTException;

namespace MelveDex.Engine.Plugin.Payex.Switch
{
	/// <summary>
	/// Base EFT implementation for the terminal; all public operations share one eaManagement
	/// instance and one cancelState, so calls on the same instance are expected to run one at a
	/// time.
	/// </summary>
	public abstract class EFTSwitch : IEFT
	{
		/// <summary>
		/// Tracks whether CancelAsync may send a cancel message. It is Enabled only around the
		/// ProcessTransactionAsync call of a purchase, refund or void. It becomes Cancelled once a
		/// cancel has been sent, and is reset to Disabled in each of those methods' finally blocks.
		/// </summary>
		private enum CancelState
		{
			Disabled,
			Enabled,
			Cancelled
		}

		/// <summary>
		/// Raised by IsLastMessageAndHandleEvents with the event_text of intermediate event
		/// messages, so the UI can show terminal prompts while a transaction is running.
		/// </summary>
		public event EFTProgressUpdate ProgressUpdate;

		/// <summary>
		/// Supplies the Dal used for every device exchange, the connection status and reconnect
		/// calls, and settingsService for the merchant id, the store id and the receipt line width.
		/// </summary>
		protected EAManagementSwitch eaManagement;
		private CancelState cancelState;

		/// <summary>
		/// Accepts only an EAManagementSwitch. Any other IEAManagement is logged and rejected with
		/// an EAException, and so is null, because `null is EAManagementSwitch` is false. After
		/// construction, eaManagement is therefore never null.
		/// </summary>
		public EFTSwitch(IEAManagement eaManagement)
		{
			if (eaManagement is EAManagementSwitch)
			{
				this.eaManagement = eaManagement as EAManagementSwitch;
			}
			else
			{
				Logger.Log(LoggingLevel.Exception, "Unknown EA management");
				throw new Domain.ExternalAccessoryManagement.EAException(Domain.ExternalAccessoryManagement.EAException.EAErrorCode.EFT_CUSTOM_MESSAGE, "Unknown EA management");
			}
		}

		/// <summary>
		/// This terminal integration reports no journal screen; the getter always returns false.
		/// </summary>
		public bool HasJournalScreen
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The purchase flow runs in this order: reject manual entry, read the terminal currency
		/// (which also connects), validate amounts and currency, build the request, and run the
		/// exchange with cancel enabled. It then parses the reply and logs both receipts. Failures
		/// reach the caller in one of three forms. EFT and EA exceptions pass through unchanged.
		/// Plain ArgumentExceptions become EFT_DEV_ARGUMENT_ERROR. Anything else is logged and
		/// wrapped as EFT_CUSTOM_MESSAGE.
		/// </summary>
		public async Task<PaymentResponse> PurchaseAsync(PaymentRequest paymentRequest)
		{
			Logger.Log(LoggingLevel.Verbose, "PurchaseAsync()");
			Logger.Log(LoggingLevel.Debug, paymentRequest.ToString());

			try
			{
				// Runs before any device traffic, so a manual-entry request fails without touching
				// the connection.
				this.CheckIfSupported(paymentRequest);

				// Must come before VerifyRequestData, which compares the request currency with
				// this value. If the terminal's properties lack currency_code, the result is
				// CurrencyCode.NONE.
				var terminalCurrency = await GetTerminalCurrencyCode();
				this.VerifyRequestData(paymentRequest, terminalCurrency);

				// Create payment/authorize request
				var rawRequest = this.CreateTransactionRequest(paymentRequest.AmountBreakdown, "purchase");

				// Execute request and receive response
				this.cancelState = CancelState.Enabled;
				// The callback is invoked for each incoming message and keeps the exchange open
				// while it returns false, so events and cancel acknowledgements are not taken as
				// the final reply.
				var rawResponse = await this.eaManagement.Dal.ProcessTransactionAsync(rawRequest, this.IsLastMessageAndHandleEvents);

				// Process/parse payment response
				PaymentResponse paymentResponse = this.ProcessPaymentResponse(rawResponse, paymentRequest.TransactionId, terminalCurrency);

				Logger.Log(LoggingLevel.Debug, paymentResponse.ToString());
				// Receipts are only set when the reply was ok/not_ok and carried a receipt
				// section, so either may be null here.
				if (paymentResponse.MerchantReceipt != null)
				{
					Logger.Log(LoggingLevel.Debug, paymentResponse.MerchantReceipt.ToString() + "\r\n" + String.Join("\r\n", paymentResponse.MerchantReceipt.Lines));
				}
				if (paymentResponse.CustomerReceipt != null)
				{
					Logger.Log(LoggingLevel.Debug, paymentResponse.CustomerReceipt.ToString() + "\r\n" + String.Join("\r\n", paymentResponse.CustomerReceipt.Lines));
				}

				return paymentResponse;
			}
			catch (global::MelveDex.Engine.Domain.EFT.EFTArgumentException ae)
			{
				// Argument errors raised by VerifyRequestData already carry the parameter name and
				// error code, so they are rethrown as they are rather than being wrapped.
				throw;
			}
			catch (System.ArgumentException ae)
			{
				throw new Domain.EFT.EFTException(Domain.EFT.EFTException.EFTErrorCode.EFT_DEV_ARGUMENT_ERROR, ae.Message, ae);
			}
			catch (Domain.EFT.EFTException ee)
			{
				throw;
			}
			catch (EAException ea)
			{
				throw;
			}
			catch (Exception e)
			{
				Logger.Log(LoggingLevel.Exception, "Exception in purchase (" + e.Message + ")");
				throw new Domain.EFT.EFTException(Domain.EFT.EFTException.EFTErrorCode.EFT_CUSTOM_MESSAGE, e.Message, e);
			}
			finally
			{
				// Resetting here, even on failure, means a CancelAsync call that arrives after the
				// exchange has ended sends nothing to the device.
				this.cancelState = CancelState.Disabled;
			}
		}

		/// <summary>
		/// Follows the same sequence as PurchaseAsync except for the manual-entry check, and sends
		/// transaction_type "refund". The amounts go through the same validation, and the reply
		/// goes through the same JSON-to-response mapping.
		/// </summary>
		public async Task<RefundResponse> RefundAsync(RefundRequest refundRequest)
		{
			Logger.Log(LoggingLevel.Verbose, "RefundAsync()");
			Logger.Log(LoggingLevel.Debug, refundRequest.ToString());

			try
			{
				// Connects and reads the terminal currency first; VerifyRequestData needs this
				// value to check the refund's currency.
				var terminalCurrency = await GetTerminalCurrencyCode();
				this.VerifyRequestData(refundRequest, terminalCurrency);

				// Create refund request
				var rawRequest = this.CreateTransactionRequest(refundRequest.AmountBreakdown, "refund");

				// Execute request and receive response
				this.cancelState = CancelState.Enabled;
				var rawResponse = await this.eaManagement.Dal.ProcessTransactionAsync(rawRequest, this.IsLastMessageAndHandleEvents);

				// Process/parse refund response
				RefundResponse refundResponse = this.ProcessRefundResponse(rawResponse, refundRequest.TransactionId, terminalCurrency);

				Logger.Log(LoggingLevel.Debug, refundResponse.ToString());
				if (refundResponse.MerchantReceipt != null)
				{
					Logger.Log(LoggingLevel.Debug, refundResponse.MerchantReceipt.ToString() + "\r\n" + String.Join("\r\n", refundResponse.MerchantReceipt.Lines));
				}
				if (refundResponse.CustomerReceipt != null)
				{
					Logger.Log(LoggingLevel.Debug, refundResponse.CustomerReceipt.ToString() + "\r\n" + String.Join("\r\n", refundResponse.CustomerReceipt.Lines));
				}

				return refundResponse;
			}
			catch (System.ArgumentException ae)
			{
				throw new EFTException(EFTException.EFTErrorCode.EFT_DEV_ARGUMENT_ERROR, ae.Message, ae);
			}
			catch (EFTException ee)
			{
				throw;
			}
			catch (EAException ea)
			{
				throw;
			}
			catch (Exception e)
			{
				Logger.Log(LoggingLevel.Exception, "Exception in refund (" + e.Message + ")");
				throw new EFTException(EFTException.EFTErrorCode.EFT_CUSTOM_MESSAGE, e.Message, e);
			}
			finally
			{
				// Reset on every exit path, so cancel is possible only while the refund exchange
				// itself is running.
				this.cancelState = CancelState.Disabled;
			}
		}

		/// <summary>
		/// A void is only attempted when the terminal's last transaction has the same
		/// EFTTransactionId as the request. No amount or currency validation is done here; the
		/// amount comparison happens inside CanVoidTransactionAsync. An ArgumentException raised
		/// there for an amount mismatch is not an EFT or EA exception, so it reaches the general
		/// clause and is wrapped as EFT_CUSTOM_MESSAGE.
		/// </summary>
		public async Task<VoidResponse> VoidAsync(VoidRequest voidRequest)
		{
			Logger.Log(LoggingLevel.Verbose, "VoidAsync()");
			Logger.Log(LoggingLevel.Debug, voidRequest.ToString());

			try
			{
				// The value is used only to label the amounts in the parsed reply. Fetching it
				// first also establishes the connection before the last-transaction query.
				var terminalCurrency = await GetTerminalCurrencyCode();

				// Require a last transaction before processing a void

				if (!await this.CanVoidTransactionAsync(voidRequest))
				{
					// An id mismatch is reported as a Failed response instead of an exception, and
					// no reversal message is sent to the device.
					return new VoidResponse
					{
						TransactionId = voidRequest.TransactionId,
						EFTTransactionId = voidRequest.EFTTransactionId,
						AuthorizationStatus = AuthorizationStatus.Failed,
						EftMessage = "Terminal reference ID in the request did not match the last transaction",
					};
				}

				// Create void request
				var rawRequest = this.CreateVoidRequest(voidRequest);

				// Execute request and receive response
				this.cancelState = CancelState.Enabled;
				// Cancel is enabled only for the reversal exchange itself. The earlier
				// last-transaction lookup runs with cancelState still Disabled.
				var rawResponse = await this.eaManagement.Dal.ProcessTransactionAsync(rawRequest, this.IsLastMessageAndHandleEvents);

				// Process/parse void response
				VoidResponse voidResponse = this.ProcessVoidResponse(rawResponse, voidRequest.TransactionId, terminalCurrency);
				Logger.Log(LoggingLevel.Debug, voidResponse.ToString());
				if (voidResponse.MerchantReceipt != null)
				{
					Logger.Log(LoggingLevel.Debug, voidResponse.MerchantReceipt.ToString() + "\r\n" + String.Join("\r\n", voidResponse.MerchantReceipt.Lines));
				}
				if (voidResponse.CustomerReceipt != null)
				{
					Logger.Log(LoggingLevel.Debug, voidResponse.CustomerReceipt.ToString() + "\r\n" + String.Join("\r\n", voidResponse.CustomerReceipt.Lines));
				}

				return voidResponse;
			}
			catch (EFTException ee)
			{
				throw;
			}
			catch (EAException ea)
			{
				throw;
			}
			catch (Exception e)
			{
				Logger.Log(LoggingLevel.Exception, "Exception in void (" + e.Message + ")");
				throw new EFTException(EFTException.EFTErrorCode.EFT_CUSTOM_MESSAGE, e.Message, e);
			}
			finally
			{
				this.cancelState = CancelState.Disabled;
			}
		}

		/// <summary>
		/// Only the no-argument form is supported. A null or empty reference returns the terminal's
		/// last transaction, and any other value throws EFT_CUSTOM_UNSUPPORTED_FEATURE. This method
		/// never changes cancelState, so the lookup cannot be cancelled.
		/// </summary>
		public async Task<BaseResponse> GetTransactionAsync(string terminalReferenceID = "")
		{
			Logger.Log(LoggingLevel.Verbose, "GetTransactionAsync()");

			try
			{
				// Be careful when doing this since it's possible that the request requires additional prompts on the device

				if (String.IsNullOrEmpty(terminalReferenceID))
				{
					return await this.GetLastTransactionAsync();
				}
				else
				{
					Logger.Log(LoggingLevel.Exception, "Unsupported operation: Searching for transactions");
					throw new EFTException(EFTException.EFTErrorCode.EFT_CUSTOM_UNSUPPORTED_FEATURE, "Unsupported operation: Searching for transactions");
				}
			}
			catch (EFTException ee)
			{
				throw;
			}
			catch (EAException ea)
			{
				throw;
			}
			catch (Exception e)
			{
				Logger.Log(LoggingLevel.Exception, "Exception in get transaction (" + e.Message + ")");
				throw new EFTException(EFTException.EFTErrorCode.EFT_CUSTOM_MESSAGE, e.Message, e);
			}
		}

		/// <summary>
		/// Does nothing unless a purchase, refund or void exchange is in flight. The cancel message
		/// goes through SendInTransactionMessage, which injects it into the running exchange
		/// instead of starting a new one. The terminal's reply carrying cancel_response is skipped
		/// by IsLastMessageAndHandleEvents, so the transaction's own final reply still ends the
		/// exchange.
		/// </summary>
		public async Task CancelAsync()
		{
			Logger.Log(LoggingLevel.Verbose, "CancelAsync()");

			if (this.cancelState == CancelState.Enabled)
			{
				// The state is set before the await. A second CancelAsync call made while the
				// message is being sent then finds the state no longer Enabled and sends nothing.
				this.cancelState = CancelState.Cancelled;
				var rawRequest = new JsonRequest.BaseRequest
					{
						version = Constants.Version,
						message_type = "cancel",
					};
				await this.eaManagement.Dal.SendInTransactionMessage(JsonConvert.SerializeObject(rawRequest));
			}
		}

		/// <summary>
		/// Returns the terminal's reply to get_last_transaction as raw JSON, without parsing it.
		/// The request is built before the connection check, but nothing is sent until after
		/// CheckConnection succeeds.
		/// </summary>
		public async Task<string> GetLastRawTransactionDataAsync()
		{
			Logger.Log(LoggingLevel.Verbose, "GetLastRawTransactionDataAsync()");

			var rawRequest = this.CreateGetLastTransactionRequest();

			// Make sure we're connected
			await this.CheckConnection();

			// Execute the request - no timeout parameter is needed since the request will return with a message right away
			return await this.eaManagement.Dal.ProcessTransactionAsync(rawRequest, this.IsLastMessageAndHandleEvents);
		}

		/// <summary>
		/// The terminal needs no session; both session calls always return
		/// SessionResponse.NoSessionNeeded without contacting the device.
		/// </summary>
		public async Task<SessionResponse> StartSessionAsync(string clientReferenceId)
		{
			Logger.Log(LoggingLevel.Verbose, "StartSessionAsync()");
			return await Task.Run(() => { return SessionResponse.NoSessionNeeded; });
		}

		public async Task<SessionResponse> FinishSessionAsync()
		{
			Logger.Log(LoggingLevel.Verbose, "FinishSessionAsync()");
			return await Task.Run(() => { return SessionResponse.NoSessionNeeded; });
		}

		/// <summary>
		/// Manual entry is the only request property rejected here; every other check is in
		/// VerifyRequestData.
		/// </summary>
		private void CheckIfSupported(PaymentRequest request)
		{
			if (request.ManualEntry)
			{
				throw new EFTException(EFTException.EFTErrorCode.EFT_CUSTOM_UNSUPPORTED_FEATURE, "Manual entry is not supported");
			}
		}

		/// <summary>
		/// Skips the call when no handler is subscribed, so events from the device are dropped
		/// silently in that case.
		/// </summary>
		private void PublishProgressUpdate(string message)
		{
			if (this.ProgressUpdate != null)
			{
				this.ProgressUpdate.Invoke(message);
			}
		}

		/*
		 * --------------------------
		 * EFT specific functions - for creating request/processing response
		 * --------------------------
		 */

		private PaymentResponse ProcessPaymentResponse(string rawResponse, string transactionId, CurrencyCode terminalCurrency)
		{
			// Only JsonReaderException is turned into EFT_RESPONSE_ERROR; other deserialization
			// exceptions reach PurchaseAsync's general handler. JsonResponseToBaseResponse fills
			// the object through a base-typed reference and never assigns a new one, so the
			// PaymentResponse returned is the same instance it filled.
			Logger.Log(LoggingLevel.Verbose, "EFT.ProcessPaymentResponse");

			JsonResponse.TransactionResponse jsonResponse = null;

			try
			{
				jsonResponse = JsonConvert.DeserializeObject<JsonResponse.TransactionResponse>(rawResponse);
			}
			catch (JsonReaderException jre)
			{
				Logger.Log(LoggingLevel.Exception, "Could not convert the answer from the device to json");
				throw new EFTException(EFTException.EFTErrorCode.EFT_RESPONSE_ERROR, "Could not parse json, received: " + rawResponse, jre);
			}

			PaymentResponse response = new PaymentResponse();
			BaseResponse baseResponse = response;
			JsonResponseToBaseResponse(ref baseResponse, jsonResponse, transactionId, terminalCurrency);

			return response;
		}

		/// <summary>
		/// Same parsing and mapping as ProcessPaymentResponse, producing a RefundResponse instance
		/// that JsonResponseToBaseResponse fills in place.
		/// </summary>
		private RefundResponse ProcessRefundResponse(string rawResponse, string transactionId, CurrencyCode terminalCurrency)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.ProcessRefundResponse");

			JsonResponse.TransactionResponse jsonResponse = null;

			try
			{
				jsonResponse = JsonConvert.DeserializeObject<JsonResponse.TransactionResponse>(rawResponse);
			}
			catch (JsonReaderException jre)
			{
				Logger.Log(LoggingLevel.Exception, "Could not convert the answer from the device to json");
				throw new EFTException(EFTException.EFTErrorCode.EFT_RESPONSE_ERROR, "Could not parse json, received: " + rawResponse, jre);
			}

			RefundResponse response = new RefundResponse();
			BaseResponse baseResponse = response;
			JsonResponseToBaseResponse(ref baseResponse, jsonResponse, transactionId, terminalCurrency);

			return response;
		}

		/// <summary>
		/// Same parsing and mapping as ProcessPaymentResponse, producing a VoidResponse instance
		/// that JsonResponseToBaseResponse fills in place.
		/// </summary>
		private VoidResponse ProcessVoidResponse(string rawResponse, string transactionId, CurrencyCode terminalCurrency)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.ProcessVoidResponse");

			JsonResponse.TransactionResponse jsonResponse = null;

			try
			{
				jsonResponse = JsonConvert.DeserializeObject<JsonResponse.TransactionResponse>(rawResponse);
			}
			catch (JsonReaderException jre)
			{
				Logger.Log(LoggingLevel.Exception, "Could not convert the answer from the device to json");
				throw new EFTException(EFTException.EFTErrorCode.EFT_RESPONSE_ERROR, "Could not parse json, received: " + rawResponse, jre);
			}

			VoidResponse response = new VoidResponse();
			BaseResponse baseResponse = response;
			JsonResponseToBaseResponse(ref baseResponse, jsonResponse, transactionId, terminalCurrency);

			return response;
		}

		/// <summary>
		/// Runs two device exchanges, get_last_transaction and then get_properties for the
		/// currency. Malformed JSON is not caught here; GetTransactionAsync wraps it as
		/// EFT_CUSTOM_MESSAGE. The mapped response has an empty TransactionId because the
		/// engine-side id of that past transaction is not known.
		/// </summary>
		private async Task<BaseResponse> GetLastTransactionAsync()
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.GetLastTransactionAsync");

			// Get the raw last transaction data
			string rawTransactionData = await this.GetLastRawTransactionDataAsync();

			// Convert it to json
			var jsonResponse = JsonConvert.DeserializeObject<JsonResponse.TransactionResponse>(rawTransactionData);

			// Convert it to base response
			BaseResponse response = new BaseResponse();
			CurrencyCode terminalCurrency = await this.GetTerminalCurrencyCode();
			this.JsonResponseToBaseResponse(ref response, jsonResponse, "", terminalCurrency);

			Logger.Log(LoggingLevel.Debug, response.ToString());
			if (response.MerchantReceipt != null)
			{
				Logger.Log(LoggingLevel.Debug, response.MerchantReceipt.ToString() + "\r\n" + String.Join("\r\n", response.MerchantReceipt.Lines));
			}
			if (response.CustomerReceipt != null)
			{
				Logger.Log(LoggingLevel.Debug, response.CustomerReceipt.ToString() + "\r\n" + String.Join("\r\n", response.CustomerReceipt.Lines));
			}

			return response;
		}

		/// <summary>
		/// Makes one reconnect attempt and checks the status again. If the connection is still
		/// down, it throws EAException EFT_NO_CONNECTION, which every public caller rethrows
		/// unchanged.
		/// </summary>
		private async Task CheckConnection()
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.CheckConnection");

			// Make sure we're connected
			if (await this.eaManagement.GetConnectionStatusAsync() != ConnectionStatus.Connected)
			{
				Logger.Log(LoggingLevel.Verbose, "No connection");
				await this.eaManagement.ReconnectAsync();

				if (await this.eaManagement.GetConnectionStatusAsync() != ConnectionStatus.Connected)
				{
					throw new Domain.ExternalAccessoryManagement.EAException(Domain.ExternalAccessoryManagement.EAException.EAErrorCode.EFT_NO_CONNECTION, "Failed to connect");
				}
			}
		}

		/// <summary>
		/// Compares the request with the terminal's last transaction. The amount check runs only
		/// when the request has a non-zero total and the last transaction has an amount breakdown.
		/// The last transaction's total includes cashback, as built by CreateAmountBreakdown, so a
		/// request for 50.00 against a recorded 49.00 throws, while a request with total 0 skips
		/// the check. The method returns true only on an exact EFTTransactionId match.
		/// </summary>
		private async Task<bool> CanVoidTransactionAsync(VoidRequest request)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.CanVoidTransactionAsync");

			// Make sure that the last transaction is the same as requested transaction (match the eft transaction id)
			BaseResponse transactionResponse = await this.GetTransactionAsync("");
			if (request.AmountBreakdown != null && request.AmountBreakdown.TotalAmount != 0 &&
				transactionResponse != null && transactionResponse.AmountBreakdown != null &&
				transactionResponse.AmountBreakdown.TotalAmount != request.AmountBreakdown.TotalAmount)
			{
				throw new ArgumentException("Amount does not match the last transaction, PayEx can't do a partial void.", "AmountBreakdown.TotalAmount");
			}

			if (transactionResponse != null && transactionResponse.EFTTransactionId == request.EFTTransactionId)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Amounts are sent in minor units. With cashback, the authorized amount excludes it. For
		/// example, Total 120.00 with Cashback 20.00 gives amount_authorized 10000 and amount_other
		/// 2000. Surcharge, tip and VAT are each added as their own key only when non-zero and are
		/// not subtracted from amount_authorized. merchant_id is read from settings on each call.
		/// </summary>
		private string CreateTransactionRequest(AmountBreakdown amount, string transactionType)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.CreateTransactionRequest");

			var rawRequest = new TransactionRequest
			{
				version = Constants.Version,
				message_type = "init_transaction",
				data = new Dictionary<string, object>
						{
						{ "transaction_type", transactionType },
						{ "merchant_id", this.eaManagement.settingsService.GetValueString(SettingType.MerchantId) },
						}
			};

			if (amount.CashbackAmount != 0)
			{
				rawRequest.data.Add("amount_authorized", this.SendAmountConverter(amount.TotalAmount - amount.CashbackAmount));
				rawRequest.data.Add("amount_other", this.SendAmountConverter(amount.CashbackAmount));
			}
			else
			{
				rawRequest.data.Add("amount_authorized", this.SendAmountConverter(amount.TotalAmount));
			}

			if (amount.SurchargeAmount != 0)
			{
				rawRequest.data.Add("amount_surcharge", this.SendAmountConverter(amount.SurchargeAmount));
			}

			if (amount.TipAmount != 0)
			{
				rawRequest.data.Add("tip_amount", this.SendAmountConverter(amount.TipAmount));
			}

			if (amount.TaxAmount != 0)
			{
				rawRequest.data.Add("vat_amount", this.SendAmountConverter(amount.TaxAmount));
			}

			return JsonConvert.SerializeObject(rawRequest);
		}

		/// <summary>
		/// The decimal is multiplied by 100 and cast to int, which drops any remainder toward zero;
		/// for example, 12.345 becomes 1234. The decimal-to-int cast throws OverflowException
		/// outside the int range. Amounts below the 21474836 limit in VerifyAmount stay inside it,
		/// since 21474835.99 × 100 = 2147483599.
		/// </summary>
		private int SendAmountConverter(decimal amount)
		{
			return (int)(amount * 100);
		}

		/// <summary>
		/// The payload names only the transaction type "reversal". The link to a specific
		/// transaction is checked beforehand in VoidAsync, which compares the request with the
		/// terminal's last transaction.
		/// </summary>
		private string CreateVoidRequest(VoidRequest voidData)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.CreateVoidRequest");

			var rawRequest = new TransactionRequest
			{
				version = Constants.Version,
				message_type = "init_transaction",
				data = new Dictionary<string, object>
				{
					{ "transaction_type", "reversal" }
				}
			};

			return JsonConvert.SerializeObject(rawRequest);
		}

		/// <summary>
		/// Builds the request for the terminal's most recent transaction; the message needs no data
		/// section.
		/// </summary>
		private string CreateGetLastTransactionRequest()
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.CreateGetLastTransactionRequest");

			var transactionRequest = new JsonRequest.BaseRequest
			{
				version = Constants.Version,
				message_type = "get_last_transaction",
			};

			return JsonConvert.SerializeObject(transactionRequest);
		}

		/// <summary>
		/// Returns false to keep reading from the device and true when the message is the final
		/// reply. An event with an event_id other than "825" is published (when it has event_text)
		/// and skipped. Any message whose data holds cancel_response is also skipped. Everything
		/// else, including an event with id "825" or with no event_id, ends the exchange. Any
		/// failure while inspecting the message, such as a null message or null data, is wrapped as
		/// EFT_RESPONSE_ERROR along with the raw text.
		/// </summary>
		private bool IsLastMessageAndHandleEvents(string rawData)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.IsLastMessageAndHandleEvents");

			try
			{
				var res = JsonConvert.DeserializeObject<JsonResponse.BaseResponse>(rawData);

				// If it's an event, continue (receive data again)
				if (res.message_type.Equals("event"))
				{
					var eventId = string.Empty;
					// An event with event_id "825" does not take this branch and falls through to
					// the cancel_response check below.
					if (res.data.TryGetValue("event_id", out eventId) && !eventId.Equals("825"))
					{
						var eventText = string.Empty;
						if (res.data.TryGetValue("event_text", out eventText))
						{
							this.PublishProgressUpdate(eventText);
						}
						
						return false;
					}
				}

				var cancelResponse = string.Empty;
				// A cancel acknowledgement is not the transaction's outcome, so reading continues
				// until the real final reply arrives.
				if (res.data.TryGetValue("cancel_response", out cancelResponse))
				{
					return false;
				}
			}
			catch (Exception e)
			{
				Logger.Log(LoggingLevel.Exception, "Could not convert the answer from the device to json");
				throw new EFTException(EFTException.EFTErrorCode.EFT_RESPONSE_ERROR, "Could not parse json, received: " + rawData, e);
			}

			return true;
		}

		/// <summary>
		/// Maps transaction_status codes: "6", "7" and "8" all become Failed. Any other value,
		/// including null for a missing key, becomes Error, which JsonResponseToBaseResponse turns
		/// into ResultCode.Failure.
		/// </summary>
		private AuthorizationStatus GetAuthorizationStatus(string status)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.GetAuthorizationStatus");

			switch (status)
			{
				case "0":
					return AuthorizationStatus.Approved;
				case "3":
					return AuthorizationStatus.Declined;
				case "5":
					return AuthorizationStatus.Authorizing;
				case "6":
					return AuthorizationStatus.Failed;
				case "7":
					return AuthorizationStatus.Failed;
				case "8":
					return AuthorizationStatus.Failed;
				default:
					return AuthorizationStatus.Error;
			}
		}

		/// <summary>
		/// Unknown or missing id_method values map to Undefined rather than throwing.
		/// </summary>
		private EFTVerificationMethod GetVerificationMethod(string method)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.GetVerificationMethod");

			switch (method)
			{
				case "signature":
					return EFTVerificationMethod.Signature;
				case "pin_online":
					return EFTVerificationMethod.PinOnline;
				case "pin_offline":
					return EFTVerificationMethod.PinOffline;
				case "pin_offline_and_signature":
					return EFTVerificationMethod.PinOfflineAndSignature;
				case "pin_online_and_signature":
					return EFTVerificationMethod.PinOnlineAndSignature;
				case "no_cvm":
					return EFTVerificationMethod.NoVerificationMethod;
				default:
					return EFTVerificationMethod.Undefined;
			}
		}

		/// <summary>
		/// Both "0" and any unrecognised or missing account_option value map to CreditDebit.
		/// </summary>
		private TenderType GetTenderType(string tenderType)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.GetTenderType");

			switch (tenderType)
			{
				case "0":
					return TenderType.CreditDebit;
				case "2":
					return TenderType.Savings;
				case "3":
					return TenderType.Checking;
				case "8":
					return TenderType.PinBased;
				default:
					return TenderType.CreditDebit;
			}
		}

		/// <summary>
		/// The terminal's "reversal" type corresponds to the engine's Void.
		/// </summary>
		private TransactionType GetTransactionType(string transactionType)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.GetTransactionType");

			switch (transactionType)
			{
				case "purchase":
					return TransactionType.Purchase;
				case "reversal":
					return TransactionType.Void;
				case "refund":
					return TransactionType.Refund;
				default:
					return TransactionType.Undefined;
			}
		}

		/// <summary>
		/// Does not check the connection itself; GetTerminalCurrencyCode calls CheckConnection
		/// before this. Only JsonReaderException is converted to EFT_RESPONSE_ERROR; the caller
		/// reads currency_code from the returned data.
		/// </summary>
		private async Task<JsonResponse.BaseResponse> GetPropertiesAsync()
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.GetPropertiesAsync");

			var transactionRequest = new JsonRequest.BaseRequest
			{
				message_type = "get_properties",
				version = Constants.Version,
			};

			var rawRequest = JsonConvert.SerializeObject(transactionRequest);
			var rawResponse = await this.eaManagement.Dal.ProcessTransactionAsync(rawRequest, this.IsLastMessageAndHandleEvents);

			JsonResponse.BaseResponse jsonResponse = null;

			try
			{
				jsonResponse = JsonConvert.DeserializeObject<JsonResponse.BaseResponse>(rawResponse);
			}
			catch (JsonReaderException jre)
			{
				Logger.Log(LoggingLevel.Exception, "Could not convert the answer from the device to json");
				throw new EFTException(EFTException.EFTErrorCode.EFT_RESPONSE_ERROR, "Could not parse json, received: " + rawResponse, jre);
			}

			return jsonResponse;
		}

		/// <summary>
		/// Handles "ok" and "not_ok" the same way; approval is decided by transaction_status, not
		/// by the message type. EftMessage is the status in brackets followed by
		/// trx_status_merchant, so status "0" with trx_status_merchant "X" gives "(0) X". Missing
		/// keys read as null, so a missing status gives "() ". Any other message type falls through
		/// to the error path, which sets only AuthorizationStatus Error and a message.
		/// </summary>
		private void JsonResponseToBaseResponse(ref BaseResponse response, JsonResponse.TransactionResponse jsonResponse, string transactionId, CurrencyCode terminalCurrency)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.JsonResponseToBaseResponse");

			string errorMessage = string.Empty;

			// Set before any branching, so even an error response carries the caller's
			// TransactionId.
			response.TransactionId = transactionId;
			if (jsonResponse != null && jsonResponse.message_type != null)
			{
				// ok or not_ok
				if (jsonResponse.message_type.Equals("ok") || jsonResponse.message_type.Equals("not_ok"))
				{
					response.AuthorizationStatus = this.GetAuthorizationStatus(this.GetDictionaryValue(jsonResponse.data, "transaction_status"));
					response.EftMessage = string.Format("({0}) ", this.GetDictionaryValue(jsonResponse.data, "transaction_status"));
					response.EftMessage += jsonResponse.receipt != null ? this.GetDictionaryValue(jsonResponse.receipt, "trx_status_merchant") : string.Empty;
					response.EFTTransactionId = this.GetDictionaryValue(jsonResponse.data, "retrieval_reference_number");
					response.VerificationMethod = this.GetVerificationMethod(this.GetDictionaryValue(jsonResponse.data, "id_method"));
					response.TenderType = this.GetTenderType(this.GetDictionaryValue(jsonResponse.data, "account_option"));
					response.TransactionType = this.GetTransactionType(this.GetDictionaryValue(jsonResponse.data, "transaction_type"));
					response.MaskedCardNumber = this.GetDictionaryValue(jsonResponse.data, "pan");
					// Declined and Failed still count as ResultCode.Ok because the terminal
					// answered properly. Only an unrecognised status is treated as a failed
					// exchange.
					if (response.AuthorizationStatus == AuthorizationStatus.Error)
					{
						response.ResultCode = ResultCode.Failure;
					}
					else
					{
						response.ResultCode = ResultCode.Ok;
					}
					// The amounts are taken from the reply's data section, but the currency comes
					// from the terminal properties read earlier.
					response.AmountBreakdown = this.CreateAmountBreakdown(terminalCurrency, jsonResponse);
					// Both receipt copies are built from the same receipt dictionary;
					// CreateReceipt selects the per-copy keys by suffix.
					if (jsonResponse.receipt != null)
					{
						response.CustomerReceipt = this.CreateReceipt(Receipt.ReceiptType.Customer, jsonResponse.receipt);
						response.MerchantReceipt = this.CreateReceipt(Receipt.ReceiptType.Merchant, jsonResponse.receipt);
					}

					return;
				}
			}

			// Error or no data

			// Check for event
			if (jsonResponse != null && jsonResponse.message_type.Equals("event"))
			{
				// For an event reply, the event's text becomes the error message; otherwise the
				// "Unknown error" default below applies.
				errorMessage = jsonResponse.data["event_text"];
			}

			if (string.IsNullOrWhiteSpace(errorMessage))
			{
				errorMessage = "Unknown error";
			}

			response.AuthorizationStatus = AuthorizationStatus.Error;
			response.EftMessage = errorMessage;
		}

		/// <summary>
		/// Reverses the minor-unit encoding of CreateTransactionRequest. For example,
		/// amount_authorized "10000" and amount_other "2000" give Cashback 20.00 and TotalAmount
		/// 120.00. A value that fails decimal.TryParse becomes 0. Surcharge, VAT and tip are stored
		/// separately and are not added to TotalAmount.
		/// </summary>
		private AmountBreakdown CreateAmountBreakdown(CurrencyCode terminalCurrency, JsonResponse.TransactionResponse jsonResponse)
		{
			AmountBreakdown amountBreakdown = new AmountBreakdown();
			string rawAmount = string.Empty;

			if (this.GetDictionaryValue(jsonResponse.data, "amount_authorized", out rawAmount))
			{
				decimal amount;
				decimal.TryParse(rawAmount, out amount);
				amountBreakdown.TotalAmount = amount / 100;
			}

			if (jsonResponse.data.TryGetValue("amount_other", out rawAmount))
			{
				decimal amount;
				decimal.TryParse(rawAmount, out amount);
				amountBreakdown.CashbackAmount = amount / 100;
				amountBreakdown.TotalAmount += amountBreakdown.CashbackAmount;
			}

			if (jsonResponse.data.TryGetValue("amount_surcharge", out rawAmount))
			{
				decimal amount;
				decimal.TryParse(rawAmount, out amount);
				amountBreakdown.SurchargeAmount = amount / 100;
			}

			if (jsonResponse.data.TryGetValue("vat_amount", out rawAmount))
			{
				decimal amount;
				decimal.TryParse(rawAmount, out amount);
				amountBreakdown.TaxAmount = amount / 100;
			}

			if (jsonResponse.data.TryGetValue("tip_amount", out rawAmount))
			{
				decimal amount;
				decimal.TryParse(rawAmount, out amount);
				amountBreakdown.TipAmount = amount / 100;
			}

			amountBreakdown.CurrencyCode = terminalCurrency;

			return amountBreakdown;
		}

		/// <summary>
		/// Only Merchant and Customer have receipt keys. Any other type is logged and returned
		/// without Lines being assigned.
		/// </summary>
		private Receipt CreateReceipt(Receipt.ReceiptType type, Dictionary<string, string> rawReceiptData)
		{
			Receipt receipt = new Receipt(type);

			string typeString = String.Empty;

			if (type == Receipt.ReceiptType.Merchant)
			{
				typeString = "merchant";
			}
			else if (type == Receipt.ReceiptType.Customer)
			{
				typeString = "customer";
			}
			else
			{
				Logger.Log(LoggingLevel.Warning, "Receipt type is not supported");
				return receipt;
			}

			receipt.Lines = this.GenerateReceiptLines(rawReceiptData, typeString, type);

			return receipt;
		}

		/// <summary>
		/// Builds a fixed receipt layout at the configured line width. Keys ending in "_merchant"
		/// or "_customer" pick the texts for each copy. Most lines appear only when their keys
		/// exist. The store line, the currency/amount line, the total line, the dash rules and the
		/// blank separators are always added, even when their values are missing.
		/// </summary>
		private List<string> GenerateReceiptLines(Dictionary<string, string> data, string typeString, Receipt.ReceiptType type)
		{
			List<string> lines = new List<string>();

			int maxCharactersPerLine = this.eaManagement.settingsService.GetValueInt(SettingType.ReceiptLineWidth);

			this.AddLineToReceiptIfKeysFoundInJsonWithJsonValueOnLeftEdgeAndJsonValueOnRightEdge(ref lines, ref data, "agreement_name", "agreement_number", ":"); //	1473:12345678 (STORE 12345/46/78)																		agreement_name : agreement_number
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "BAX:", "bax"); //	BAX:B3G0                                                                bax : value
			this.AddLineToReceiptIfKeysFoundInJsonWithJsonValueOnLeftEdgeAndJsonValueOnRightEdge(ref lines, ref data, "merchant_id_" + typeString + "_text", "merchant_id", ":"); //	12345678 (MERCHANT 12345678)    merchant_id : value                                                                 merchant_id_merchant_text
			this.AddLineToReceiptIfKeysFoundInJsonWithJsonValueOnLeftEdgeAndJsonValueOnRightEdge(ref lines, ref data, "terminal_id_" + typeString + "_text", "terminal_id", ":"); //	12345678 (TERMINAL 12345682)	terminal_id : value																terminal_id_merchant_text
			// The store id comes from settings (UserField), not from the terminal. The line is
			// always added, so a missing user_text key still prints ":" followed by the store id.
			var storeID = this.eaManagement.settingsService.GetValueString(SettingType.UserField);
			lines.Add(this.CreateStringWithTextAlignedToLeftAndRightEdge(this.GetDictionaryValue(data, "user_text_" + typeString) + ":", storeID));																													//	STORE: 0001																		user_text_merchant : store id
			this.AddLineToReceiptIfKeysFoundInJsonWithJsonValueOnLeftEdgeAndJsonValueOnRightEdge(ref lines, ref data, "transaction_date", "transaction_time"); //	2013-05-13 08:54																transaction_date : transaction_time
			lines.Add(""); // blank line																																					//	BLANK LINE
			// The per-copy transaction name takes precedence over the generic one; if neither key
			// exists, no name line is printed.
			if (data.ContainsKey("transaction_name_" + typeString))
			{
				lines.Add(data["transaction_name_" + typeString]); //	                                                                                transaction_name_merchant
			}
			else if (data.ContainsKey("transaction_name"))
			{
				lines.Add(data["transaction_name"]); //	                                                                                transaction_name
			}
			lines.Add(this.CreateStringWithTextAlignedToLeftAndRightEdge(this.GetDictionaryValue(data, "currency_text"), this.GetDictionaryValue(data, "base_amount_receipt"))); //	 EUR                                                          base_amount_receipt
			this.AddLineToReceiptIfKeysFoundInJsonWithJsonValueOnLeftEdgeAndJsonValueOnRightEdge(ref lines, ref data, "cashback_text_" + typeString, "cash_amount_receipt"); // cashback_text : cash_amount_receipt
			this.AddLineToReceiptIfKeysFoundInJsonWithJsonValueOnLeftEdgeAndJsonValueOnRightEdge(ref lines, ref data, "tip_text_" + typeString, "tip_amount_receipt"); // tip_text : tip_amount_receipt
			this.AddLineToReceiptIfKeysFoundInJsonWithJsonValueOnLeftEdgeAndJsonValueOnRightEdge(ref lines, ref data, "surcharge_text_" + typeString, "surcharge_amount_receipt"); // surcharge_text : surcharge_amount_receipt
			// Each dash rule is exactly as wide as the receipt line width setting.
			lines.Add("".PadLeft(maxCharactersPerLine, '-')); // dashes
			lines.Add(this.CreateStringWithTextAlignedToLeftAndRightEdge(this.GetDictionaryValue(data, "total_text_" + typeString), this.GetDictionaryValue(data, "total_amount_receipt"))); // total_text : total_amount_receipt
			lines.Add("".PadLeft(maxCharactersPerLine, '-')); // dashes
			lines.Add(""); // blank line
			// The customer copy gets a cashier signature block only when cashier_signature_text is
			// present. The merchant copy gets its two-line block only when both cardholder_id_text
			// and cardholder_signature_text are present.
			if (type == Receipt.ReceiptType.Customer)
			{
				if (data.ContainsKey("cashier_signature_text"))
				{
					lines.Add(""); //	BLANK LINE
					lines.Add(""); //	BLANK LINE
					lines.Add(""); //	BLANK LINE
					// The dotted line is as wide as the receipt line. With width 40, "
					// ".PadRight(38, '.') gives two spaces and 36 dots, and the trailing two
					// spaces bring it to 40.
					lines.Add("  ".PadRight(maxCharactersPerLine - 2, '.') + "  "); //	line of dots
					lines.Add(this.CenterString(data["cashier_signature_text"])); //	                                                                                cashier_signature_text
					lines.Add(""); //	BLANK LINE
				}
			}
			else if (type == Receipt.ReceiptType.Merchant)
			{
				if (data.ContainsKey("cardholder_id_text") && data.ContainsKey("cardholder_signature_text"))
				{
					lines.Add(""); //	BLANK LINE
					lines.Add(""); //	BLANK LINE
					lines.Add("  ".PadRight(maxCharactersPerLine - 2, '.') + "  "); //	line of dots
					lines.Add(this.CenterString(data["cardholder_id_text"])); //	                                                                                cardholder_id_text
					lines.Add(""); //	BLANK LINE
					lines.Add(""); //	BLANK LINE
					lines.Add(""); //	BLANK LINE
					lines.Add("  ".PadRight(maxCharactersPerLine - 2, '.') + "  "); //	line of dots
					lines.Add(this.CenterString(data["cardholder_signature_text"])); //	                                                                                cardholder_signature_text
					lines.Add(""); //	BLANK LINE
				}
			}

			this.AddLineToReceiptIfKeyFoundInJson(ref lines, ref data, "pan_" + typeString); // pan                                                                             pan_merchant
			this.AddLineToReceiptIfKeyFoundInJson(ref lines, ref data, "payment_application_name"); // MasterCard                                                                  payment_application_name
			this.AddLineToReceiptIfKeyFoundInJson(ref lines, ref data, "cless_indication_label"); // Contactless                                                                cless_indication_label
			// The sign-here text is printed on the merchant copy only.
			if (type == Receipt.ReceiptType.Merchant)
			{
				this.AddLineToReceiptIfKeyFoundInJson(ref lines, ref data, "bax_sign_text"); // SIGN HERE                                                                    bax_sign_text
			}
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "ARN:", "arn");
			lines.Add("".PadLeft(maxCharactersPerLine, '-')); // dashes

			// The status, description and copy-marker lines are centred and printed only when
			// their per-copy keys are present.
			this.AddCenteredLineToReceiptIfKeyFoundInJson(ref lines, ref data, "trx_status_" + typeString); // center //                                                                   trx_status_merchant				
			this.AddCenteredLineToReceiptIfKeyFoundInJson(ref lines, ref data, "trx_status_desc_" + typeString); // center //                                                                   trx_status_desc_merchant
			this.AddCenteredLineToReceiptIfKeyFoundInJson(ref lines, ref data, "is_copy_text_" + typeString); // center //                                                                    is_copy_text_merchant
			if (type == Receipt.ReceiptType.Customer)
			{
				this.AddCenteredLineToReceiptIfKeyFoundInJson(ref lines, ref data, "reserveloesning_text"); // center															reserveloesning_text
			}
			lines.Add("".PadLeft(maxCharactersPerLine, '-')); // dashes
			this.AddLineToReceiptIfKeyFoundInJson(ref lines, ref data, "cardholder_string"); // cardholder_string
			// The reference lines below are each printed only when the terminal supplied the
			// value, each with a fixed label on the left and the value pushed to the right edge.
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "REF(BAX):", "ref_bax_receipt");
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "TVR:", "tvr");
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "REF:", "retrieval_reference_number");
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "AID:", "aid");
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "TSI:", "tsi");
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "ATC:", "app_transaction_counter");
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "ARC:", "response_code");
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "LOAR:", "chip_last_online_atc");
			this.AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref lines, ref data, "CVR:", "cvr");

			this.AddCenteredLineToReceiptIfKeyFoundInJson(ref lines, ref data, "save_receipt_" + typeString); // center															save_receipt_merchant
			this.AddCenteredLineToReceiptIfKeyFoundInJson(ref lines, ref data, "footer_msg_" + typeString); // center															footer_msg_merchant

			return lines;
		}

		/// <summary>
		/// Pads the right text so the whole line reaches the configured width. With width 32, left
		/// "REF:" and right "123456", the right part is padded to 28 characters, giving 22 spaces
		/// in the middle. If the two texts together exceed the width, the line comes out longer
		/// than the width. A left text longer than the width gives a negative pad width, and
		/// PadLeft then throws ArgumentOutOfRangeException. Null inputs print as empty.
		/// </summary>
		private string CreateStringWithTextAlignedToLeftAndRightEdge(string left, string right)
		{
			left = left ?? string.Empty;
			right = right ?? string.Empty;
			int leftLength = left.Length;
			int rightLength = right.Length;

			int maxCharactersPerLine = this.eaManagement.settingsService.GetValueInt(SettingType.ReceiptLineWidth);

			int whiteSpaceInMiddle = maxCharactersPerLine - leftLength;

			string rightString = right.PadLeft(whiteSpaceInMiddle);

			return left + rightString;
		}

		/// <summary>
		/// Pads on the left only, to half of (width + text length), with integer division. For
		/// width 32 and a 10-character text, PadLeft(21) adds 11 spaces. Text at or beyond the
		/// width is returned unchanged.
		/// </summary>
		private string CenterString(string text)
		{
			int textLen = text.Length;
			int maxCharactersPerLine = this.eaManagement.settingsService.GetValueInt(SettingType.ReceiptLineWidth);
			return text.PadLeft((maxCharactersPerLine + textLen) / 2);
		}

		/// <summary>
		/// Appends the value as it is, with no alignment, and only when the key exists.
		/// </summary>
		private void AddLineToReceiptIfKeyFoundInJson(ref List<string> lines, ref Dictionary<string, string> data, string key)
		{
			if (data.ContainsKey(key))
			{
				lines.Add(data[key]);
			}
		}

		private void AddCenteredLineToReceiptIfKeyFoundInJson(ref List<string> lines, ref Dictionary<string, string> data, string key)
		{
			if (data.ContainsKey(key))
			{
				lines.Add(this.CenterString(data[key]));
			}
		}

		/// <summary>
		/// The label is fixed text, so only the value's key has to exist for the line to be
		/// printed.
		/// </summary>
		private void AddLineToReceiptIfKeyFoundInJsonWithFixedStringOnLeftAndJsonValueOnRightEdge(ref List<string> lines, ref Dictionary<string, string> data, string fixedString, string key)
		{
			if (data.ContainsKey(key))
			{
				lines.Add(this.CreateStringWithTextAlignedToLeftAndRightEdge(fixedString, data[key]));
			}
		}

		/// <summary>
		/// Both keys must exist. The deliminator is appended to the left value only; for example,
		/// left "A" and deliminator ":" give "A:" aligned left with the right value at the right
		/// edge.
		/// </summary>
		private void AddLineToReceiptIfKeysFoundInJsonWithJsonValueOnLeftEdgeAndJsonValueOnRightEdge(ref List<string> lines, ref Dictionary<string, string> data, string keyLeft, string keyRight, string deliminator = "")
		{
			if (data.ContainsKey(keyRight) && data.ContainsKey(keyLeft))
			{
				lines.Add(this.CreateStringWithTextAlignedToLeftAndRightEdge(data[keyLeft] + deliminator, data[keyRight]));
			}
		}

		/// <summary>
		/// Rejects a missing breakdown or a zero total first. It then range-checks the total,
		/// cashback and tip, and finally requires the request currency to equal the terminal
		/// currency. Every failure is an EFTArgumentException naming the offending field.
		/// </summary>
		private void VerifyRequestData(BaseRequest request, CurrencyCode terminalCurrency)
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.VerifyRequestData");

			if (request.AmountBreakdown == null)
			{
				throw new global::MelveDex.Engine.Domain.EFT.EFTArgumentException(EFTException.EFTErrorCode.EFT_DEV_ARGUMENT_ERROR, ParamName.amountBreakdown, "Needs to have a value");
			}

			if (request.AmountBreakdown.TotalAmount == decimal.Zero)
			{
				throw new global::MelveDex.Engine.Domain.EFT.EFTArgumentException(EFTException.EFTErrorCode.EFT_DEV_ARGUMENT_ERROR, ParamName.amountBreakdown_TotalAmount, "Amount can't be equal to 0");
			}

			this.VerifyAmount(request.AmountBreakdown.TotalAmount, ParamName.amountBreakdown_TotalAmount);
			this.VerifyAmount(request.AmountBreakdown.CashbackAmount, ParamName.amountBreakdown_CashbackAmount);
			this.VerifyAmount(request.AmountBreakdown.TipAmount, ParamName.amountBreakdown_TipAmount);

			this.VerifyCurrencyCode(request.AmountBreakdown, terminalCurrency);
		}

		/// <summary>
		/// Zero passes without further checks; this is how an absent cashback or tip is accepted.
		/// Negative values and values of 21474836 or more are rejected.
		/// </summary>
		private void VerifyAmount(decimal amount, ParamName paramName)
		{
			if (amount == decimal.Zero)
			{
				return;
			}

			if (amount < decimal.Zero)
			{
				throw new global::MelveDex.Engine.Domain.EFT.EFTArgumentException(EFTException.EFTErrorCode.EFT_DEV_ARGUMENT_ERROR, paramName, "Amount can't be less than zero.");
			}

			// This limit keeps SendAmountConverter's amount × 100 below int.MaxValue (2147483647).
			if (amount >= 21474836)
			{
				throw new global::MelveDex.Engine.Domain.EFT.EFTArgumentException(EFTException.EFTErrorCode.EFT_DEV_ARGUMENT_ERROR, paramName, "Amount is can't be larger than " + 21474836);
			}
		}

		/// <summary>
		/// When the terminal reported no currency_code, terminalCurrency is NONE, so any request
		/// currency other than NONE fails here.
		/// </summary>
		private void VerifyCurrencyCode(AmountBreakdown ab, CurrencyCode terminalCurrency)
		{
			if (ab.CurrencyCode != terminalCurrency)
			{
				throw new global::MelveDex.Engine.Domain.EFT.EFTArgumentException(EFTException.EFTErrorCode.EFT_DEV_ARGUMENT_ERROR, ParamName.amountBreakdown_CurrencyCode, ab.CurrencyCode.ToString(), "Currency code mismatch");
			}
		}

		/// <summary>
		/// Runs two steps in order: CheckConnection, then a get_properties exchange. The
		/// currency_code string is resolved through CurrencyCodeService. The result stays NONE when
		/// the reply, its data or the key is missing.
		/// </summary>
		private async Task<CurrencyCode> GetTerminalCurrencyCode()
		{
			Logger.Log(LoggingLevel.Verbose, "EFT.GetTerminalCurrencyCode");

			CurrencyCode terminalCurrency = CurrencyCode.NONE;

			// Make sure we're connected
			await this.CheckConnection();

			// Get terminal properties
			var properties = await this.GetPropertiesAsync();
			if (properties != null && properties.data != null)
			{
				string localCurrencyCode = string.Empty;

				// Get the currency code
				if (this.GetDictionaryValue(properties.data, "currency_code", out localCurrencyCode))
				{
					terminalCurrency = CurrencyCodeService.Instance.GetCurrencyCode(localCurrencyCode);
				}
			}

			return terminalCurrency;
		}

		/// <summary>
		/// The empty-string initial value is overwritten by TryGetValue, which sets the out value
		/// to null when the key is missing; the return value tells the two cases apart.
		/// </summary>
		private bool GetDictionaryValue(Dictionary<string, string> data, string key, out string stringValue)
		{
			stringValue = string.Empty;

			return data.TryGetValue(key, out stringValue);
		}

		/// <summary>
		/// Returns null, not an empty string, for a missing key. Callers such as the receipt
		/// alignment helper treat null as empty, and string.Format prints it as nothing.
		/// </summary>
		private string GetDictionaryValue(Dictionary<string, string> data, string key)
		{
			var value = string.Empty;

			data.TryGetValue(key, out value);

			return value;
		}
	}
}
