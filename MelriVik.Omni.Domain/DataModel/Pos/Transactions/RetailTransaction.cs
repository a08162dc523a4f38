using System;
using System.Collections.Generic;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>
    /// A sale: its lines, income/expense lines, tenders and totals. All amounts include VAT unless
    /// named net; GrossAmount is what the customer pays, income/expense lines included.
    /// </summary>
    public class RetailTransaction : PayableTransaction
    {
        public RetailTransaction()
        {
            Id = Guid.NewGuid().ToString();
            TransactionNumber = "";
            ReceiptNumber = "";
            BeginDateTime = DateTime.Now;
            EndDateTime = BeginDateTime;
            SaleLines = new List<SaleLine>();
            IncomeExpenseLines = new List<IncomeExpenseLine>();
            ManualDiscount = new Discount(new Money(0, null));
            PaymentAmount = BalanceAmount = GrossAmount = NetAmount = TaxAmount = IncomeExpenseAmount = TotalDiscount = new Money(0, null);
        }

        public string Id { get; set; }

        public string TransactionNumber { get; set; }

        public string ReceiptNumber { get; set; }

        /// <summary>
        /// Set once the sale is posted to the back office.
        /// </summary>
        public bool Posted { get; set; }

        /// <summary>
        /// Set once a sale kept offline has been posted.
        /// </summary>
        public bool OfflinePosted { get; set; }

        public DateTime BeginDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public IPriceCalculator PriceCalculator { get; set; }

        public ITaxCalculator TaxCalculator { get; set; }

        public ITransactionCalculator TransactionCalculator { get; set; }

        /// <summary>
        /// The account customer of the sale, if any; it takes precedence over the loyalty contact.
        /// </summary>
        public Customers.Customer Customer { get; set; }

        public Loyalty.Members.MemberContact LoyaltyContact { get; set; }

        /// <summary>
        /// Set when the next sale line added is a return.
        /// </summary>
        public bool ReturnNextSaleLine { get; set; }

        public List<SaleLine> SaleLines { get; private set; }

        public List<IncomeExpenseLine> IncomeExpenseLines { get; private set; }

        /// <summary>
        /// Discount on the whole sale, given after the line discounts.
        /// </summary>
        public Discount ManualDiscount { get; set; }

        public Money PaymentAmount { get; set; }

        public Money BalanceAmount { get; set; }

        public Money GrossAmount { get; set; }

        public Money NetAmount { get; set; }

        public Money TaxAmount { get; set; }

        public Money IncomeExpenseAmount { get; set; }

        public Money TotalDiscount { get; set; }

        /// <summary>
        /// Computes the dirty lines and the totals through the transaction calculator. With
        /// recalculatePrices the dirty lines also get their unit price from the price calculator;
        /// without it they keep the price they have. Without a transaction calculator only the
        /// totals are computed.
        /// </summary>
        public void Calculate(bool recalculatePrices)
        {
            if (TransactionCalculator != null)
                TransactionCalculator.Calculate(this, recalculatePrices);
            else
                CalculateTotals();
        }

        /// <summary>
        /// Sums the lines that are not voided; a void tender only records the void of another line,
        /// so it is no payment, and a card (EFT) tender pays only when it was approved. The manual
        /// discount on the sale lowers the VAT in proportion, and the balance is what is left to pay
        /// of the gross amount.
        /// </summary>
        public override void CalculateTotals()
        {
            Currency currency = Terminal?.Store?.Currency;
            var lines = SaleLines.Where(x => !x.Voided).ToList();
            decimal salesGross = lines.Sum(x => x.GrossAmount?.Value ?? 0);
            decimal lineTax = lines.Sum(x => x.TaxAmount?.Value ?? 0);
            decimal lineDiscount = lines.Sum(x => x.LineDiscount?.Amount?.Value ?? 0);

            decimal headDiscount = ManualDiscount.Percent != 0 ? Round(salesGross * ManualDiscount.Percent / 100) : ManualDiscount.Amount.Value;
            decimal tax = salesGross == 0 ? 0 : Round(lineTax * (salesGross - headDiscount) / salesGross);
            decimal incomeExpense = IncomeExpenseLines.Where(x => !x.Voided).Sum(x => x.Amount.Value);
            decimal gross = salesGross - headDiscount + incomeExpense;
            decimal payment = TenderLines.Where(x => !x.Voided && x.Payment.TransactionType != Payments.PaymentTransactionType.Void
                && (x.Payment.TenderType?.Function != TenderTypes.TenderTypeFunction.FUNCTION_EFT || x.Payment.AuthorizationStatus == Payments.AuthorizationStatus.APPROVED)).Sum(x => x.Payment.Amount.Value);

            ManualDiscount.Amount = new Money(headDiscount, currency);
            IncomeExpenseAmount = new Money(incomeExpense, currency);
            GrossAmount = new Money(gross, currency);
            TaxAmount = new Money(tax, currency);
            NetAmount = new Money(gross - tax, currency);
            TotalDiscount = new Money(lineDiscount + headDiscount, currency);
            PaymentAmount = new Money(payment, currency);
            BalanceAmount = new Money(gross - payment, currency);
        }

        /// <summary>
        /// Rounds an amount to cents, halves away from zero.
        /// </summary>
        public static decimal Round(decimal amount)
        {
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }
    }
}
