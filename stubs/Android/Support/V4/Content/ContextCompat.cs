// Stand-in for the Android host: Android.Support.V4.Content.ContextCompat, a color resource read on any Android
// version.
using Android.Content;

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id)
        {
            return context.Resources.GetColor(id);
        }
    }
}
