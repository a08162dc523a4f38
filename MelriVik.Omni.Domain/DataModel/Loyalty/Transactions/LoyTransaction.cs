using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Loyalty.Transactions
{
    /// <summary>
    /// A posted sale as the back office lists it.
    /// </summary>
    public class LoyTransaction : Entity
    {
        public string ReceiptNumber { get; set; }

        public decimal Amount { get; set; }
    }
}
