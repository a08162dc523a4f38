// Stand-in for the Android host: Android.OS.Looper, a thread's message loop; only passed along as a type here.
namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
    }
}
