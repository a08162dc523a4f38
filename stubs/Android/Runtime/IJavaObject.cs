// Stand-in for the Android host: Android.Runtime.IJavaObject, a managed object with a Java peer.
using System;

namespace Android.Runtime
{
    /// <summary>
    /// A managed object backed by a Java object; Handle is the JNI reference (zero when there is none).
    /// </summary>
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
