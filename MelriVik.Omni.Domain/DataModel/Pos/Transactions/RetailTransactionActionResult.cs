namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>
    /// The back office's answer to an operation on a sale: the sale as it now stands.
    /// </summary>
    public class RetailTransactionActionResult
    {
        public RetailTransaction Transaction { get; set; }
    }
}
