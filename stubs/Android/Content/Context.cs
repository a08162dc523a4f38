// Stand-in for the Android host: Android.Content.Context, what activities and the application are.
namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
    }
}
