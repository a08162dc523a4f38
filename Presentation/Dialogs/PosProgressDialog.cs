using Android.App;
using Android.Content;

namespace Presentation.Dialogs
{
    /// <summary>
    /// A progress dialog the user cannot cancel; the code that shows it dismisses it.
    /// </summary>
    public class PosProgressDialog : ProgressDialog
    {
        public PosProgressDialog(Context context) : base(context)
        {
            Indeterminate = true;
            SetCancelable(false);
        }
    }
}
