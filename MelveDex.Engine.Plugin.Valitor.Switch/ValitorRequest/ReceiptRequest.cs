/*
 * Serializes a request with message type and code plus PosPrint, Status and Version, deriving Rand
 * and Check from MsgType and MsgCode on first ToString.
 */
using System;

namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorRequest
{
    class ReceiptRequest
    {
		public string MsgType { get; set; }

		public string MsgCode { get; set; }

        /// <summary>
        /// The Number Used In Check Value Calculation
        /// </summary>
        public int Rand { get; set; }

        /// <summary>
        /// Check value
        /// </summary>
        public int Check { get; set; }

        /// <summary>
        /// An int here, unlike the string PosPrint of the other requests, so it defaults to 0 and
        /// prints as a number.
        /// </summary>
        public int PosPrint { get; set; }

        public string Status { get; set; } = "0";

        public string Version { get; set; } = "20";

        public override string ToString()
        {
            if (Check == 0)
            {
                int rand;
                // Once Check is nonzero it is kept, so changing MsgType or MsgCode after the first
                // call leaves the old check.
                Check = CheckValueCalculator.CalculateCheckValue(MsgType, MsgCode, out rand);
                Rand = rand;
            }

            return $"MsgType={MsgType}&" +
                    $"MsgCode={MsgCode}&" +
                    $"Rand={Rand}&" +
                    $"Check={Check}&" +
                    $"PosPrint={PosPrint}&" +
                    $"Status={Status}&" +
                    $"Version={Version}&";
        }
    }
}
