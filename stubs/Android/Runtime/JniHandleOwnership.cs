// Stand-in for the Android host: Android.Runtime.JniHandleOwnership.
namespace Android.Runtime
{
    /// <summary>
    /// Says whether a wrapper takes over the JNI reference it is given.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1
    }
}
