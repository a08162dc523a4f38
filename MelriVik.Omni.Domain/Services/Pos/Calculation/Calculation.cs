/*
 * RetailTransaction.Calculate hands the sale to this class. Each line's amounts are set in this
 * order: price, VAT percent, discount, gross, VAT and net. The sale's own CalculateTotals then
 * sums the lines.
 */
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces;
using MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators;

namespace MelriVik.Omni.Domain.Services.Pos.Calculation
{
    /// <summary>
    /// Computes a sale locally. Each dirty line that is not voided gets its price (when asked) and
    /// VAT percent, then its discounts and amounts; the totals follow from all lines. The price and
    /// tax calculators set on the line or sale are used first, else ones over the given
    /// repositories.
    /// </summary>
    public class Calculation : ITransactionCalculator
    {
        private readonly IPriceCalculator priceCalculator;
        private readonly ITaxCalculator taxCalculator;
        private readonly ICalcDiscountRepository discountRepository;

        /// <summary>
        /// Builds the fallback calculators once over the repositories. Every later call shares
        /// them.
        /// </summary>
        public Calculation(ICalcPriceRepository priceRepository, ICalcTaxRepository taxRepository, ICalcDiscountRepository discountRepository)
        {
            priceCalculator = new DefaultPriceCalculator(priceRepository);
            taxCalculator = new VATTaxCalculator(taxRepository);
            this.discountRepository = discountRepository;
        }

        public void Calculate(RetailTransaction transaction, bool recalculatePrices)
        {
            // Currency is null when the sale has no terminal or store, and every Money built below
            // then carries a null currency.
            var currency = transaction.Terminal?.Store?.Currency;

            // Clean lines and voided lines keep their amounts untouched.
            foreach (var line in transaction.SaleLines.Where(x => x.Dirty && !x.Voided))
            {
                // The line's calculator comes first, then the sale's, then the default. Without
                // recalculatePrices, the existing price with VAT stays.
                if (recalculatePrices)
                    line.UnitPriceWithTax = new Money((line.PriceCalculator ?? transaction.PriceCalculator ?? priceCalculator).GetItemPrice(line, transaction), currency);
                // Only retail items get a new VAT percent. Other items keep the one they already
                // have.
                if (line.Item is RetailItem item)
                    line.TaxPercent = (transaction.TaxCalculator ?? taxCalculator).GetItemTaxPercentage(item, transaction);

                // For example, 3 × 9.99 = 29.97. A 10% manual discount is 3.00 (2.997 rounded), so
                // gross is 26.97. At 25% VAT the tax is 26.97 × 25 / 125 = 5.394, rounded to 5.39,
                // leaving net 21.58.
                decimal amount = RetailTransaction.Round(line.Quantity * line.UnitPriceWithTax.Value);
                decimal manualDiscount = line.ManualDiscount.Percent != 0 ? RetailTransaction.Round(amount * line.ManualDiscount.Percent / 100) : line.ManualDiscount.Amount.Value;
                // The other discounts count by their Amount only. Their Percent is not applied
                // here.
                decimal discount = manualDiscount + line.Discounts.Sum(x => x.Amount.Value);
                decimal gross = amount - discount;
                decimal tax = RetailTransaction.Round(gross * line.TaxPercent / (100 + line.TaxPercent));

                line.ManualDiscount.Amount = new Money(manualDiscount, currency);
                // LineDiscount is replaced by a new Discount that holds the total, with Percent 0.
                line.LineDiscount = new Discount(new Money(discount, currency));
                line.UnitPrice = new Money(RetailTransaction.Round(line.UnitPriceWithTax.Value * 100 / (100 + line.TaxPercent)), currency);
                line.GrossAmount = new Money(gross, currency);
                line.TaxAmount = new Money(tax, currency);
                line.NetAmount = new Money(gross - tax, currency);
                // Clearing Dirty makes the next calculation skip this line until something marks
                // it dirty again.
                line.Dirty = false;
            }

            // The totals cover every non-voided line, including clean lines not touched above.
            transaction.CalculateTotals();
        }
    }
}
