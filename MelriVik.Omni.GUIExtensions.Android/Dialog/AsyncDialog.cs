using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace MelriVik.Omni.GUIExtensions.Android.Dialog
{
    /// <summary>
    /// An alert dialog whose answer is awaited: Show returns which button the user pressed, and
    /// cancelling the dialog (Back) counts as Cancel.
    /// </summary>
    public class AsyncDialog
    {
        /// <summary>
        /// OK and Positive are one answer, the positive button; Cancel and Negative the other.
        /// </summary>
        public enum PosDialogResult
        {
            Undefined = 0,
            OK = 1,
            Positive = OK,
            Cancel = 2,
            Negative = Cancel
        }

        private TaskCompletionSource<PosDialogResult> answer;

        public AsyncDialog(Context context)
        {
            Context = context;
            Builder = new AlertDialog.Builder(context);
        }

        protected Context Context { get; private set; }

        protected AlertDialog.Builder Builder { get; private set; }

        public AsyncDialog SetTitle(int resId)
        {
            Builder.SetTitle(resId);
            return this;
        }

        public AsyncDialog SetMessage(int resId)
        {
            Builder.SetMessage(resId);
            return this;
        }

        public AsyncDialog SetMessage(string message)
        {
            Builder.SetMessage(message);
            return this;
        }

        public AsyncDialog SetPositiveButton(int resId)
        {
            Builder.SetPositiveButton(resId, (s, e) => answer.TrySetResult(PosDialogResult.OK));
            return this;
        }

        public AsyncDialog SetNegativeButton(int resId)
        {
            Builder.SetNegativeButton(resId, (s, e) => answer.TrySetResult(PosDialogResult.Cancel));
            return this;
        }

        /// <summary>
        /// Shows the dialog; the task completes when the user answers it.
        /// </summary>
        public Task<PosDialogResult> Show()
        {
            answer = new TaskCompletionSource<PosDialogResult>();
            var dialog = Builder.Create();
            dialog.CancelEvent += (s, e) => answer.TrySetResult(PosDialogResult.Cancel);
            dialog.Show();
            return answer.Task;
        }
    }
}
