using Android.Content;
using Android.Widget;
using MelriVik.Omni.GUIExtensions.Android.Dialog;

namespace Presentation.Dialogs
{
    /// <summary>
    /// An AsyncDialog with a text field; read EditText.Text after Show completes.
    /// </summary>
    public class EditTextDialog : AsyncDialog
    {
        public EditTextDialog(Context context) : base(context)
        {
            EditText = new EditText(context) { Id = Resource.Id.editTextDialog };
            Builder.SetView(EditText);
        }

        public EditText EditText { get; private set; }
    }
}
