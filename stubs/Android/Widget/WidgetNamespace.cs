// Stand-in for the Android host: the Android.Widget namespace. Code names it in `using` before any of its
// types is stood in for; this internal type only makes the namespace exist and can go once a widget type is added.
namespace Android.Widget
{
    internal static class WidgetNamespace
    {
    }
}
