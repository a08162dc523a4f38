using System.Threading.Tasks;
using Com.Ixdara.Vim.Api.Common;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Ixdara.Nordic.Switch;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    /// <summary>
    /// The Ixdara Nordic payment operations, made through the VIM connection of its EAManagement.
    /// </summary>
    internal class EFT : EFTSwitch
    {
        public EFT(IEAManagement eaManagement) : base(eaManagement)
        {
        }

        /// <summary>
        /// The request's currency is passed to the VIM by its ISO code (SEK, NOK, ...).
        /// </summary>
        public override async Task<PaymentResponse> PurchaseAsync(PaymentRequest paymentRequest)
        {
            Logger.Log(LoggingLevel.Info, "PurchaseAsync()");
            var amounts = paymentRequest.AmountBreakdown;
            return await ((EAManagement)eaManagement).VimConnection.Purchase(paymentRequest.TransactionId,
                amounts.TotalAmount, amounts.TipAmount, amounts.CashbackAmount,
                CurrencyType.ValueOf(amounts.CurrencyCode.ToString()));
        }
    }
}
