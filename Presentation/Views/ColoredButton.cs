using Android.Content;
using Android.Util;
using Android.Widget;

namespace Presentation.Views
{
    /// <summary>
    /// The app's button; its colours come from the layout.
    /// </summary>
    public class ColoredButton : Button
    {
        public ColoredButton(Context context) : base(context)
        {
        }

        public ColoredButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
