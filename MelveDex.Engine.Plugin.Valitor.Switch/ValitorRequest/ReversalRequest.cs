/*
 * Serializes a request that names an earlier transaction by CardNumberShort and MsgID, with the
 * amount in minor units and a check computed on first ToString.
 */
using System;
using System.Globalization;

namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorRequest
{
    class ReversalRequest
    {
		public string MsgType { get; set; }

        public decimal TransAmount { get; set; }

        public string PosPrint { get; set; } = "0";

        /// <summary>
        /// CardNumberShort and MsgID are sent as given and have no default, so unset values print
        /// empty.
        /// </summary>
        public string CardNumberShort { get; set; }

        public string MsgID { get; set; }

        public string CardType { get; set; } = "0";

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
            if (Check == 0)
            {
                int rand;
                // Only MsgType and TransAmount feed the check; CardNumberShort and MsgID are not
                // covered by it, and a nonzero Check is reused as is.
                Check = CheckValueCalculator.CalculateCheckValue(this.MsgType.ToString(), TransAmount, out rand);
                Rand = rand;
            }

            return $"MsgType={MsgType}&" +
                    $"TransAmount={(TransAmount * 100).ToString("F0", CultureInfo.InvariantCulture)}&" +
                    $"PosPrint={PosPrint}&" +
                    $"CardNumberShort={CardNumberShort}&" +
                    $"MsgID={MsgID}&" +
                    $"CardType={CardType}&" +
                    $"Rand={Rand}&" +
                    $"Check={Check}&" +
                    $"Version={Version}&";
        }
    }
}
