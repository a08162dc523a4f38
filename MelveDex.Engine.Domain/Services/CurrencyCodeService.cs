namespace MelveDex.Engine.Domain.Services
{
    using System;

    /// <summary>
    /// Finds the <see cref="CurrencyCode"/> of an ISO 4217 alphabetic ("EUR") or numeric ("978") code.
    /// </summary>
    public class CurrencyCodeService
    {
        private static readonly CurrencyCodeService instance = new CurrencyCodeService();

        private CurrencyCodeService()
        {
        }

        public static CurrencyCodeService Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Gets the currency of the code; an unknown code gives <see cref="CurrencyCode.NONE"/>.
        /// </summary>
        public CurrencyCode GetCurrencyCode(string code)
        {
            code = (code ?? string.Empty).Trim().ToUpperInvariant();
            CurrencyCode currencyCode;
            if (int.TryParse(code, out int number))
            {
                currencyCode = (CurrencyCode)number;
            }
            else if (code.Length != 3 || !Enum.TryParse(code, out currencyCode))
            {
                return CurrencyCode.NONE;
            }

            return Enum.IsDefined(typeof(CurrencyCode), currencyCode) ? currencyCode : CurrencyCode.NONE;
        }
    }
}
