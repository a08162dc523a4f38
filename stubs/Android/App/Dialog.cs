// Stand-in for the Android host: Android.App.Dialog, AlertDialog (with its Builder) and ProgressDialog. A shown
// dialog sits over the screen until it is dismissed; the host answers it by button or list item
// (Device.AnswerDialog) or cancels it with Back.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private bool cancelable = true;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }

        public bool IsShowing { get; private set; }

        internal string TitleText { get; private set; }

        internal View ContentView { get; private set; }

        internal bool IsCancelable
        {
            get { return cancelable; }
        }

        public event EventHandler ShowEvent;

        public event EventHandler DismissEvent;

        public event EventHandler CancelEvent;

        public void SetTitle(int titleId)
        {
            TitleText = Context.GetString(titleId);
        }

        public void SetTitle(string title)
        {
            TitleText = title;
        }

        public void SetCancelable(bool flag)
        {
            cancelable = flag;
        }

        /// <summary>
        /// Ignores the flag in this stub, unlike Android, where it decides whether a touch outside
        /// the dialog cancels it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel)
        {
        }

        public void SetContentView(View view)
        {
            ContentView = view;
        }

        public View FindViewById(int id)
        {
            return ContentView == null ? null : ContentView.FindViewById(id);
        }

        public virtual void Show()
        {
            if (IsShowing)
                return;
            IsShowing = true;
            Device.AddDialog(this);
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            Device.RemoveDialog(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
    }

    public class AlertDialog : Dialog
    {
        internal readonly SortedDictionary<DialogButtonType, Tuple<string, EventHandler<DialogClickEventArgs>>> Buttons =
            new SortedDictionary<DialogButtonType, Tuple<string, EventHandler<DialogClickEventArgs>>>(Comparer<DialogButtonType>.Create((a, b) => b.CompareTo(a)));

        protected AlertDialog(Context context) : base(context)
        {
        }

        internal string MessageText { get; private set; }

        internal readonly List<string> Items = new List<string>();

        internal EventHandler<DialogClickEventArgs> ItemClick { get; set; }

        public void SetMessage(string message)
        {
            MessageText = message;
        }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            Buttons[(DialogButtonType)whichButton] = Tuple.Create(text, handler);
        }

        public void SetView(View view)
        {
            SetContentView(view);
        }

        /// <summary>
        /// A button press: its handler runs, then the dialog is dismissed.
        /// </summary>
        internal void Click(DialogButtonType which)
        {
            var button = Buttons[which];
            button.Item2?.Invoke(this, new DialogClickEventArgs((int)which));
            Dismiss();
        }

        /// <summary>
        /// A list item chosen: its handler runs with the item's index, then the dialog is dismissed.
        /// </summary>
        internal void ClickItem(int which)
        {
            ItemClick?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            private readonly AlertDialog dialog;

            public Builder(Context context)
            {
                dialog = new AlertDialog(context);
            }

            public Context Context
            {
                get { return dialog.Context; }
            }

            public Builder SetTitle(int titleId)
            {
                dialog.SetTitle(titleId);
                return this;
            }

            public Builder SetTitle(string title)
            {
                dialog.SetTitle(title);
                return this;
            }

            public Builder SetMessage(int messageId)
            {
                dialog.SetMessage(Context.GetString(messageId));
                return this;
            }

            public Builder SetMessage(string message)
            {
                dialog.SetMessage(message);
                return this;
            }

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler)
            {
                return SetPositiveButton(Context.GetString(textId), handler);
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.SetButton((int)DialogButtonType.Positive, text, handler);
                return this;
            }

            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler)
            {
                return SetNegativeButton(Context.GetString(textId), handler);
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.SetButton((int)DialogButtonType.Negative, text, handler);
                return this;
            }

            public Builder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.SetButton((int)DialogButtonType.Neutral, Context.GetString(textId), handler);
                return this;
            }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                // Appends to the items of any earlier SetItems call, unlike Android, where each
                // call replaces the list.
                dialog.Items.AddRange(items);
                dialog.ItemClick = handler;
                return this;
            }

            public Builder SetView(View view)
            {
                dialog.SetView(view);
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                dialog.SetCancelable(cancelable);
                return this;
            }

            public AlertDialog Create()
            {
                // Hands back the same dialog on every call, so later builder calls still change
                // it, unlike Android, where each Create builds a new AlertDialog from the
                // builder's settings.
                return dialog;
            }

            public AlertDialog Show()
            {
                // Shows the builder's one dialog, so a second Show while it is showing does
                // nothing, unlike Android, which creates and shows a new dialog each time.
                dialog.Show();
                return dialog;
            }
        }
    }

    /// <summary>
    /// A dialog with a message and a spinner; it has no buttons and waits to be dismissed by the app.
    /// </summary>
    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context)
        {
        }

        public bool Indeterminate { get; set; }
    }
}
