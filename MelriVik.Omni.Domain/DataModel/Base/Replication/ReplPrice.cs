/*
 * Replicated price: a unit price and whether it includes VAT.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Replication
{
    public class ReplPrice
    {
        public decimal UnitPrice { get; set; }

        public bool PriceInclVat { get; set; }
    }
}
