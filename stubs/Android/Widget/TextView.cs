// Stand-in for the Android host: Android.Widget.TextView, Button and EditText - views with text; the host
// types into an EditText (Device.TypeText) and reads every TextView's text.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        private string text = "";

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var set = attrs as XmlAttributeSet;
            if (set == null)
                return;
            text = Android.StandIn.Device.Package.ResolveText(set.Android("text")) ?? "";
            Hint = Android.StandIn.Device.Package.ResolveText(set.Android("hint"));
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Hint { get; set; }

        /// <summary>
        /// Raised after each Text set with empty arguments, whereas Xamarin's TextChanged carries
        /// TextChangedEventArgs describing the changed span.
        /// </summary>
        public event EventHandler TextChanged;

        public void SetText(int resid)
        {
            Text = Context.GetString(resid);
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
