// Stand-in for the Android host: Java.Util.IEventListener, java.util.EventListener.
using Android.Runtime;

namespace Java.Util
{
    public interface IEventListener : IJavaObject
    {
    }
}
