/*
 * Abstract base for payment operations that is bound to an EAManagementSwitch. The constructor
 * rejects every other IEAManagement implementation by logging at CRITICAL and throwing. Purchase
 * is virtual so subclasses can supply the payment flow. Session start and finish complete at once
 * without terminal traffic.
 */
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    public abstract class EFTSwitch : IEFT
    {
        /// <summary>
        /// Protected so subclasses can reach the accessory's settings, data access and connection
        /// status through the concrete switch type.
        /// </summary>
        protected EAManagementSwitch eaManagement;
        private CancelState cancelState;

        public event EFTProgressUpdate ProgressUpdate;

        public EFTSwitch(IEAManagement eaManagement)
        {
            // A null argument fails the type test as well, so it also lands in the else branch and
            // raises EAException with PARSE_ERROR. The log line is only written if a log service
            // has already been set.
            if (eaManagement is EAManagementSwitch)
            {
                this.eaManagement = eaManagement as EAManagementSwitch;
            }
            else
            {
                Logger.Log(LoggingLevel.CRITICAL, "Unknown EA Management");
                throw new EAException(EAException.EAErrorCode.PARSE_ERROR, "Unknown EA management");
            }
        }

        /// <summary>
        /// The terminal offers no journal screen, so callers should not try to show one.
        /// </summary>
        public bool HasJournalScreen => false;

        public virtual Task<PaymentResponse> PurchaseAsync(PaymentRequest paymentRequest)
        {
            throw new System.NotImplementedException();
        }

        public Task<RefundResponse> RefundAsync(RefundRequest refundRequest)
        {
            throw new System.NotImplementedException();
        }

        public Task<VoidResponse> VoidAsync(VoidRequest voidRequest)
        {
            throw new System.NotImplementedException();
        }

        public Task<BaseResponse> GetTransactionAsync(string EFTTransactionId = "")
        {
            throw new System.NotImplementedException();
        }

        public Task CancelAsync()
        {
            throw new System.NotImplementedException();
        }

        public Task<string> GetLastRawTransactionDataAsync()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// No session is kept with the terminal, so both calls answer NoSessionNeeded without terminal traffic.
        /// </summary>
        public Task<SessionResponse> StartSessionAsync(string clientReferenceId)
        {
            return Task.FromResult(SessionResponse.NoSessionNeeded);
        }

        public Task<SessionResponse> FinishSessionAsync()
        {
            return Task.FromResult(SessionResponse.NoSessionNeeded);
        }

        public Task SendBatch()
        {
            return null;
        }

        private enum CancelState
        {
            Disabled,
            Enabled,
            Cancelled
        }
        private Task CheckConnection()
        {
            return null;
        }
    }
}
