// Stand-in for the Android host: Java.Math.BigDecimal, kept as the decimal text it was made from.
namespace Java.Math
{
    public class BigDecimal : Java.Lang.Object
    {
        private readonly string val;

        public BigDecimal(string val)
        {
            this.val = val;
        }

        /// <summary>
        /// The plain decimal text, as Java's toString gives it.
        /// </summary>
        public override string ToString()
        {
            return val;
        }
    }
}
