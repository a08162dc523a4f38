/*
 * Serializes a short request of message type, code, Rand and Check, with no status or version
 * fields.
 */
namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorRequest
{
    class EndRequest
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
        
        public override string ToString()
        {
            if (Check == 0)
            {
                int rand;
                // The second argument is a literal 0, so MsgCode does not feed the check; MsgType
                // must be non-null because ToString is called on it.
                Check = CheckValueCalculator.CalculateCheckValue(this.MsgType.ToString(), 0, out rand);
                Rand = rand;
            }

            return $"MsgType={MsgType}&" +
                    $"MsgCode={MsgCode}&" +
                    $"Rand={Rand}&" +
                    $"Check={Check}&";
        }
    }
}
