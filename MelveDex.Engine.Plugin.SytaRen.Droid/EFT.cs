/*
 * Exposes payment operations for the terminal, each bound to the EAManagement that created it.
 * PurchaseAsync logs the request and resolves the terminal currency through
 * GetTerminalCurrencyCode, which first checks the connection against the manager's cached status;
 * it then returns null. Any exception on that path is wrapped in an EAException with the Exception
 * code. The private Process methods each return a new response of the matching type with default
 * values, and the Create request builders return an empty string. Progress messages reach
 * subscribers through ProgressUpdate.
 */
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.SytaRen.Droid.JsonRequest;
using System;
using System.Threading.Tasks;

namespace MelveDex.Engine.Plugin.SytaRen.Droid
{
    /// <summary>
    ///     EFT
    /// </summary>
    public class EFT : IEFT
    {
        private EAManagement eaManagement;

        private const Int32 clientReferenceIdMaxLength = 6;
        private const String decimalFormatSpecifier = "#.00";

        public event EFTProgressUpdate ProgressUpdate;

        public EFT(IEAManagement eaManagement)
        {
            // A null argument also fails this type test, so both null and foreign implementations
            // are logged and then rejected with InvalidParameters.
            if (eaManagement is EAManagement)
            {
                this.eaManagement = eaManagement as EAManagement;
            }
            else
            {
                Logger.Log(LoggingLevel.Error, "Unknown EA management");
                throw new EAException(EAException.EAErrorCode.InvalidParameters, "Unknown EA management");
            } 
        }

        public Boolean HasJournalScreen
        {
            get
            {
                return false; //No journal support for this plugin
            }
        }

        /// <summary>
        /// Start a payment session
        /// </summary>
        /// <param name="paymentRequest">Amount and transaction info</param>
        /// <returns>PaymentResponse</returns>
        public async Task<PaymentResponse> PurchaseAsync(PaymentRequest paymentRequest)
        {
            Logger.Log(LoggingLevel.Info, "PurchaseAsync()");
            // This call sits before the try block, so a null request throws NullReferenceException
            // here unwrapped rather than as an EAException.
            Logger.Log(LoggingLevel.Debug, paymentRequest.ToString());

            try
            {
                CurrencyCode terminalCurrency = await GetTerminalCurrencyCode();
                return null;
            }
            catch (Exception ex)
            {                
                // Keeps the original exception as the inner exception and reuses its message, so
                // callers can inspect the root cause.
                throw new EAException(EAException.EAErrorCode.Exception, ex.Message, ex);
            }
        }

        public Task CancelAsync()
        {
            Logger.Log(LoggingLevel.Info, $"CancelAsync()");
            throw new NotImplementedException();
        }

        public Task<SessionResponse> StartSessionAsync(string clientReferenceId)
        {
            Logger.Log(LoggingLevel.Debug, $"StartSessionAsync()");
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ignores the raw reply, transaction id and currency, and hands back a new PaymentResponse
        /// with default values.
        /// </summary>
        private PaymentResponse ProcessPaymentResponse(string rawResponse, string transactionId, CurrencyCode terminalCurrency)
        {
            Logger.Log(LoggingLevel.Info, $"EFT.ProcessPaymentResponse");
            PaymentResponse paymentResponse = new PaymentResponse();
            BaseResponse response = paymentResponse;

            return paymentResponse;
        }

        /// <summary>
        /// Returns a new RefundResponse with default values regardless of the arguments.
        /// </summary>
        private RefundResponse ProcessRefundResponse(string rawResponse, string transactionId, CurrencyCode terminalCurrency)
        {
            Logger.Log(LoggingLevel.Info, $"EFT.ProcessRefundResponse");
            RefundResponse refundResponse = new RefundResponse();
            BaseResponse response = refundResponse;

            return refundResponse;
        }

        /// <summary>
        /// Returns a new VoidResponse with default values regardless of the arguments.
        /// </summary>
        private VoidResponse ProcessVoidResponse(string rawResponse, string transactionId, CurrencyCode terminalCurrency)
        {
            Logger.Log(LoggingLevel.Info, $"EFT.ProcessVoidResponse");
            VoidResponse voidResponse = new VoidResponse();
            BaseResponse response = voidResponse;

            return voidResponse;
        }

        private async Task<BaseResponse> GetLastTransactionAsync()
        {
            Logger.Log(LoggingLevel.Info, $"EFT.GetLastTransactionAsync");
            BaseResponse response = new BaseResponse();
            return response;
        }

        public Task<SessionResponse> FinishSessionAsync()
        {
            Logger.Log(LoggingLevel.Debug, "FinishSessionAsync()");
            throw new NotImplementedException();
        }

        /// <summary>
        /// Takes the amount breakdown and a transaction type string, and returns an empty request
        /// string.
        /// </summary>
        private String CreateTransaactionRequest(AmountBreakdown amount, String transactionType)
        {
            Logger.Log(LoggingLevel.Info, "EFT.CreateTransactionRequest");
            return string.Empty;
        }

        private String CreateVoidRequest(VoidRequest voidData)
        {
            Logger.Log(LoggingLevel.Info, "EFT.CreateVoidRequest");
            return string.Empty;
        }

        private String CreateGetLastTransactionRequest()
        {
            Logger.Log(LoggingLevel.Info, "EFT.CreateGetLastTransactionRequest");
            return string.Empty;
        }

        /// <summary>
        /// Its shape matches the isLastMessage predicate of IDAL.ProcessTransactionAsync. Returning
        /// true means the first received string would end the exchange.
        /// </summary>
        private Boolean IsLastMessageAndHandleEvents(String rawData)
        {
            Logger.Log(LoggingLevel.Info, "EFT.IsLastMessageAndHandleEvents");
            return true;
        }

        private async Task CheckConnection()
        {
            Logger.Log(LoggingLevel.Info, "EFT.CheckConnection");

            // This reads the manager's cached status rather than probing the device.
            ConnectionStatus status = await eaManagement.GetConnectionStatusAsync();
            // When the status is anything other than Connected, this method only logs and returns
            // normally, so callers carry on regardless.
            if (status != ConnectionStatus.Connected)
            {
                Logger.Log(LoggingLevel.Info, "No connection");
            }
        }

        private void PublishProgressUpdate(String message)
        {
            // The null-conditional call makes publishing harmless when nobody has subscribed.
            ProgressUpdate?.Invoke(message);
        }

        public Task SendBatch()
        {
            throw new NotImplementedException();
        }

        public Task<BaseResponse> GetTransactionAsync(String EFTTransactionId = "")
        {
            Logger.Log(LoggingLevel.Debug, "GetTransactionAsync()");
            throw new NotImplementedException();
        }
        public Task<RefundResponse> RefundAsync(RefundRequest refundRequest)
        {
            Logger.Log(LoggingLevel.Debug, "RefundAsync()");

            throw new NotImplementedException();

        }

        public Task<VoidResponse> VoidAsync(VoidRequest voidRequest)
        {
            Logger.Log(LoggingLevel.Debug, "VoidAsync()");
            throw new NotImplementedException();
        }

        public Task<string> GetLastRawTransactionDataAsync()
        {
            Logger.Log(LoggingLevel.Debug, "GetLastRawTransactionDataAsync()");
            throw new NotImplementedException();
        }

        private async Task<CurrencyCode> GetTerminalCurrencyCode()
        {
            Logger.Log(LoggingLevel.Info, "EFT.GetTerminalCurrencyCode");
            // Whatever CheckConnection finds, the method returns CurrencyCodeNotSet.
            CurrencyCode terminalCurrency = CurrencyCode.CurrencyCodeNotSet;
            await CheckConnection();



            return terminalCurrency;
        }
    }
}
