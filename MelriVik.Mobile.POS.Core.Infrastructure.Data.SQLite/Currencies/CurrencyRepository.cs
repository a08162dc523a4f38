using System.Linq;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies
{
    public class CurrencyRepository
    {
        /// <summary>
        /// The currency with this code, or null.
        /// </summary>
        public Currency GetCurrency(string code)
        {
            using (var conn = new Connection())
                return SqliteHelper.Query(conn, r => new Currency { Id = r["CURRENCYCODE"].ToString(), Description = r["DESCRIPTION"].ToString() },
                    "SELECT CURRENCYCODE, DESCRIPTION FROM CURRENCY WHERE CURRENCYCODE=@p0 AND ISDELETED=0", code).FirstOrDefault();
        }

        /// <summary>
        /// The rate of fromCurrency. Rates are kept against the base currency only, so toCurrency
        /// selects nothing; the same currency gives factor 1. Null when there is no rate.
        /// </summary>
        public CurrencyExchRate GetCurrencyExchRate(string fromCurrency, string toCurrency)
        {
            if (fromCurrency == toCurrency)
                return new CurrencyExchRate { CurrencyCode = fromCurrency, CurrencyFactor = 1 };

            using (var conn = new Connection())
                return SqliteHelper.Query(conn, r => new CurrencyExchRate { CurrencyCode = r["CURRENCYCODE"].ToString(), StartingDate = System.Convert.ToDateTime(r["STARTINGDATE"], System.Globalization.CultureInfo.InvariantCulture), CurrencyFactor = SqliteHelper.ToDecimal(r["CURRENCYFACTOR"]) },
                    "SELECT CURRENCYCODE, STARTINGDATE, CURRENCYFACTOR FROM CURRENCYEXCHRATE WHERE CURRENCYCODE=@p0 AND ISDELETED=0", fromCurrency).FirstOrDefault();
        }
    }
}
