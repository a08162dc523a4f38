using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>
    /// An amount booked to an income or expense account, such as a card surcharge. It carries no VAT.
    /// </summary>
    public class IncomeExpenseLine
    {
        public int LineNumber { get; set; }

        public string AccountNumber { get; set; }

        public Money Amount { get; set; }

        /// <summary>
        /// The EFT transaction id of the tender line this line belongs to, if any.
        /// </summary>
        public string TenderLineReference { get; set; }

        public bool Voided { get; set; }

        public void Void()
        {
            Voided = true;
        }
    }
}
