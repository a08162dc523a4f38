// Stand-in for the Android host: the Android.Views namespace. Code names it in `using` before any of its
// types is stood in for; this internal type only makes the namespace exist and can go once a view type is added.
namespace Android.Views
{
    internal static class ViewsNamespace
    {
    }
}
