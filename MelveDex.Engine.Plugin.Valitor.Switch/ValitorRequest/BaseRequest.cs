/*
 * Serializes an amount-bearing request as ampersand-joined key=value pairs, deriving Rand and
 * Check from MsgType and TransAmount the first time ToString runs.
 */
using System;
using System.Globalization;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorRequest
{
    class BaseRequest
    {
		public string MsgType { get; set; }

        public string Status { get; set; } = "0";

        public decimal TransAmount { get; set; }

        public string PosPrint { get; set; } = "0";

        public string CardType { get; set; } = "0";

        public CurrencyCode TransactionCurrency { get; set; }

        /// <summary>
        /// The Number Used In Check Value Calculation
        /// </summary>
        public int Rand { get; set; }

        /// <summary>
        /// Check value
        /// </summary>
        public int Check { get; set; }

        public string Version { get; set; } = "20";

        public override string ToString()
        {
            // A zero Check means not yet computed; once set, later calls reuse it and Rand, so
            // editing MsgType or TransAmount afterwards leaves a stale check.
            if(Check == 0)
            {
                int rand;
                Check = CheckValueCalculator.CalculateCheckValue(this.MsgType.ToString(), TransAmount, out rand);
                Rand = rand;
            }

            // Amount is sent in minor units, e.g. 12.34 becomes 1234; currency goes as the enum's
            // number; every pair, the last included, ends with an ampersand.
            return $"MsgType={MsgType}&" +
                 $"Status={Status}&" +
                 $"TransAmount={(TransAmount * 100).ToString("F0", CultureInfo.InvariantCulture)}&" +
                 $"PosPrint={PosPrint}&" +
                 $"CardType={CardType}&" +
                 $"TransactionCurrency={((int)TransactionCurrency).ToString()}&" +
                 $"Rand={Rand}&" +
                 $"Check={Check}&" +
                 $"Version={Version}&";
        }
    }
}
