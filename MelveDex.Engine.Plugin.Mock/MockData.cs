/*
 * Derives simulated EFT outcomes and receipt text from request data. Two switches map a
 * transaction's total amount to an authorization status and a verification method. Their case
 * values do not overlap (1–3 for status, 4–9 for method), so a tester can drive each outcome by
 * choosing an amount. The receipt builders return fixed-layout text, with the amount, tip and
 * gratuity figures filled in from the request's AmountBreakdown. EFT calls these while assembling
 * its responses.
 */
namespace MelveDex.Engine.Plugin.Mock
{
    using MelveDex.Engine.Domain.EFT;
    using System.Collections.Generic;

    /// <summary>
    /// Class to provide Mock Data
    /// </summary>
    internal static class MockData
    {
        /// <summary>
        /// Creates the mock authentication status.
        /// </summary>
        /// <param name="amount">The amount.</param>
        /// <returns></returns>
        public static AuthorizationStatus CreateMockAuthStatus(decimal amount)
        {
            // A switch on a decimal compares by value, so 1, 1.0 and 1.00 all match the first
            // case. Any other amount falls to NotAuthorized, including 0, negatives and fractions
            // such as 1.5. That means the amounts 4 to 9, which choose verification methods,
            // always come back NotAuthorized here.
            switch (amount)
            {
                case 1:
                    return AuthorizationStatus.Authorized;
                case 2:
                    return AuthorizationStatus.ManuallyAuthorized;
                case 3:
                    return AuthorizationStatus.AdminAuthorized;
                default:
                    return AuthorizationStatus.NotAuthorized;
            }
        }

        /// <summary>
        /// Creates the mock EFT verification method.
        /// </summary>
        /// <param name="amount">The amount.</param>
        /// <returns></returns>
        public static EFTVerificationMethod CreateMockEFTVerificationMethod(decimal amount)
        {
            // Only the exact amounts 4 through 9 choose a method, and every other amount gets
            // Signature. So amounts 1–3 pair an authorized status with Signature, and a total of 6
            // gives NotAuthorized with MerchandiseReturn.
            switch (amount)
            {
                case 4:
                    return EFTVerificationMethod.NotPerformed;
                case 5:
                    return EFTVerificationMethod.Signature;
                case 6:
                    return EFTVerificationMethod.MerchandiseReturn;
                case 7:
                    return EFTVerificationMethod.ExchangeSystem;
                case 8:
                    return EFTVerificationMethod.GiftCard;
                case 9:
                    return EFTVerificationMethod.PIN;
                default:
                    return EFTVerificationMethod.Signature;

            }
        }

        /// <summary>
        /// Creates the mock customer receipt.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static Receipt CreateMockCustomerReceipt(BaseRequest request)
        {
            // In the customer copy only these lines vary per call: ClientID (from
            // request.TransactionId), the current local time in the culture's default format, and
            // the amount, tip, total and gratuity lines. Everything else is fixed text.
            Receipt customerReceipt = new Receipt(Receipt.ReceiptType.Customer);
            // request and request.AmountBreakdown must be non-null, since every amount line reads
            // the breakdown. The Total line prints TotalAmount itself, not TotalAmount plus
            // TipAmount. Gratuity lines multiply TotalAmount by 0.10, 0.15 and 0.20, so a total of
            // 20 gives values of 2, 3 and 4, printed with whatever trailing zeros the decimal
            // result carries. The empty strings are spacing lines that keep the printed layout's
            // gaps.
            customerReceipt.Lines = new List<string>
                {
                    " Mock EFT Test ",
                    " 123 ABC st ",
                    " ANYTOWN, ST 00000 ",
                    " MID: 700000011018 ",
                    "",
                    "TID: 001 ",
                    "",
                    "",
                    "ClientID: " + request.TransactionId,
                    "",
                    System.DateTime.Now.ToString(),
                    "",
                    "",
                    " SALE ",
                    " Invoice: 42 ",
                    "",
                    "Payment Type: CREDIT ",
                    "MASTERCARD ",
                    "MAG STRIPE SWIPE ",
                    "************1612 ",
                    "",
                    "Auth Code: 191078 ",
                    "Result: CAPTURED ",
                    "CTroutD: 2776 ",
                    "Batch #: 0765 ",
                    "",
                    "",
                    "DESCRIPTION: Merchandise ",
                    "",
                    "Amount: $ " + request.AmountBreakdown.TotalAmount,
                    "",
                    "",
                    "",
                    "Tip: $ " + request.AmountBreakdown.TipAmount,
                    "",
                    "Total: USD $ " + request.AmountBreakdown.TotalAmount,
                    "",
                    "Gratuity Guidelines: ",
                    "",
                    "10%=" + request.AmountBreakdown.TotalAmount * (decimal)0.10,
                    "",
                    "15%=" + request.AmountBreakdown.TotalAmount * (decimal)0.15,
                    "",
                    "20%=" + request.AmountBreakdown.TotalAmount * (decimal)0.20,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "x ",
                    "",
                    "",
                    "",
                    "",
                    " No Refunds ",
                    " Store Credit Only ",
                    "",
                    "",
                    " Merchant Copy ",
                    "",
                    "",
                    "",
                    ""
                };
            return customerReceipt;
        }

        /// <summary>
        /// Creates the mock merchant receipt.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static Receipt CreateMockMerchantReceipt(BaseRequest request)
        {
            // Same layout as the customer copy, except that the ClientID and timestamp lines are
            // fixed text rather than the request's TransactionId and the current time. Only the
            // amount, tip, total and gratuity lines change between calls, and they carry the same
            // non-null requirement on request.AmountBreakdown.
            Receipt merchantReceipt = new Receipt(Receipt.ReceiptType.Merchant);

            merchantReceipt.Lines = new List<string>
                {
                    " DEMO EFT Test ",
                    " 123 ABC st ",
                    " ANYTOWN, ST 00000 ",
                    " MID: 700000011018 ",
                    "",
                    "TID: 001 ",
                    "",
                    "",
                    "ClientID: 14505200010001 ",
                    "",
                    "01/24/17 05:16:23",
                    "",
                    "",
                    " SALE ",
                    " Invoice: 42 ",
                    "",
                    "Payment Type: CREDIT ",
                    "MASTERCARD ",
                    "MAG STRIPE SWIPE ",
                    "************1612 ",
                    "",
                    "Auth Code: 191078 ",
                    "Result: CAPTURED ",
                    "CTroutD: 2776 ",
                    "Batch #: 0765 ",
                    "",
                    "",
                    "DESCRIPTION: Merchandise ",
                    "",
                    "Amount: $ " + request.AmountBreakdown.TotalAmount,
                    "",
                    "",
                    "",
                    "Tip: $ " + request.AmountBreakdown.TipAmount,
                    "",
                    "Total: USD $ " + request.AmountBreakdown.TotalAmount,
                    "",

                    "Gratuity Guidelines: ",
                    "",
                    "10%=" + request.AmountBreakdown.TotalAmount * (decimal)0.10,
                    "",
                    "15%=" + request.AmountBreakdown.TotalAmount * (decimal)0.15,
                    "",
                    "20%=" + request.AmountBreakdown.TotalAmount * (decimal)0.20,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "x ",
                    "",
                    "",
                    "",
                    "",
                    " No Refunds ",
                    " Store Credit Only ",
                    "",
                    "",
                    " Merchant Copy ",
                    "",
                    "",
                    "",
                    ""
                };
            return merchantReceipt;
        }
    }
}
