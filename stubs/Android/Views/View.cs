// Stand-in for the Android host: Android.Views.View, a view with an id, visibility, enabled state and a click
// listener. Nothing is drawn; the host reads the views' state and taps them (Device.Tap).
using System;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        private IOnClickListener clickListener;

        public View(Context context)
        {
            Context = context;
            Id = NoId;
            Enabled = true;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
            var set = attrs as XmlAttributeSet;
            if (set == null)
                return;
            Id = Android.StandIn.Device.Package.ResolveId(set.Android("id"));
            switch (set.Android("visibility"))
            {
                case "invisible": Visibility = ViewStates.Invisible; break;
                case "gone": Visibility = ViewStates.Gone; break;
            }
            if (set.Android("enabled") == "false")
                Enabled = false;
        }

        public Context Context { get; private set; }

        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public virtual bool Enabled { get; set; }

        public Java.Lang.Object Tag { get; set; }

        /// <summary>
        /// How opaque and how large the view would be drawn (1 = as laid out).
        /// </summary>
        public float Alpha { get; set; } = 1;

        public float ScaleX { get; set; } = 1;

        public float ScaleY { get; set; } = 1;

        public IViewParent Parent { get; internal set; }

        public event EventHandler Click;

        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public void SetOnClickListener(IOnClickListener l)
        {
            clickListener = l;
        }

        public bool HasOnClickListeners
        {
            get { return clickListener != null || Click != null; }
        }

        /// <summary>
        /// Calls the click listener (and Click handlers); false if there is none.
        /// </summary>
        public virtual bool PerformClick()
        {
            if (!HasOnClickListeners)
                return false;
            clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return id == Id ? this : null;
        }

        public void SetBackgroundColor(Android.Graphics.Color color)
        {
        }
    }

    public interface IViewParent
    {
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }
}
