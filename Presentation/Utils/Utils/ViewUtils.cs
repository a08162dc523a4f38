using Android.Views;

namespace Presentation.Utils.Utils
{
    public static class ViewUtils
    {
        /// <summary>
        /// Inflates the layout; it is attached to root only when root is given.
        /// </summary>
        public static View Inflate(LayoutInflater inflater, int layoutId, ViewGroup root, bool attachToRoot)
        {
            return inflater.Inflate(layoutId, root, attachToRoot);
        }
    }
}
