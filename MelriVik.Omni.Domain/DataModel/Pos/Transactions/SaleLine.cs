using System;
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>
    /// An item sold. Prices include VAT. A dirty line gets its price, VAT and amounts computed at the
    /// next calculation; a clean line keeps the amounts it has.
    /// </summary>
    public class SaleLine
    {
        public SaleLine()
        {
            Id = Guid.NewGuid().ToString();
            Discounts = new List<Discount>();
            ManualDiscount = new Discount(new Money(0, null));
            LineDiscount = new Discount(new Money(0, null));
            UnitPrice = UnitPriceWithTax = GrossAmount = NetAmount = TaxAmount = new Money(0, null);
            Dirty = true;
        }

        public string Id { get; set; }

        public int LineNumber { get; set; }

        public Item Item { get; set; }

        public decimal Quantity { get; set; }

        public IPriceCalculator PriceCalculator { get; set; }

        public Money UnitPrice { get; set; }

        public Money UnitPriceWithTax { get; set; }

        public decimal TaxPercent { get; set; }

        public Money GrossAmount { get; set; }

        public Money NetAmount { get; set; }

        public Money TaxAmount { get; set; }

        /// <summary>
        /// The whole discount on the line: the manual discount plus the other discounts.
        /// </summary>
        public Discount LineDiscount { get; set; }

        public Discount ManualDiscount { get; set; }

        public List<Discount> Discounts { get; private set; }

        public bool Voided { get; set; }

        public bool Dirty { get; set; }
    }
}
