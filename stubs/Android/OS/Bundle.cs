// Stand-in for the Android host: Android.OS.Bundle, the state passed to OnCreate.
namespace Android.OS
{
    public sealed partial class Bundle : Java.Lang.Object
    {
    }
}
