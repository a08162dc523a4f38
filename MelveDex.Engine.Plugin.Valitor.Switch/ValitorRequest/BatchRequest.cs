/*
 * Serializes a request carrying a message code, computing Rand and Check from MsgType and MsgCode
 * the first time ToString runs.
 */
using System;

namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorRequest
{
    class BatchRequest
    {
		public string MsgType { get; set; }

		public string MsgCode { get; set; }

        /// <summary>
        /// No default here, unlike the other request fields, so an unset PosPrint serializes as an
        /// empty value.
        /// </summary>
        public string PosPrint { get; set; }
        
        public string Status { get; set; } = "0";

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
                // Both MsgType and MsgCode must be non-null, since ToString is called on each.
                Check = CheckValueCalculator.CalculateCheckValue(this.MsgType.ToString(), this.MsgCode.ToString(), out rand);
                Rand = rand;
            }

            return $"MsgType={MsgType}&" +
                    $"MsgCode={MsgCode}&" +
                    $"PosPrint={PosPrint}&" +
                    $"Rand={Rand}&" +
                    $"Check={Check}&" +
                    $"Status={Status}&" +
                    $"Version={Version}&";
        }
    }
}
