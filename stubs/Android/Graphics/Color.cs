// Stand-in for the Android host: Android.Graphics.Color, an ARGB colour value.
namespace Android.Graphics
{
    public struct Color
    {
        private readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public static Color Transparent
        {
            get { return new Color(0); }
        }

        public int ToArgb()
        {
            return argb;
        }
    }
}
