// Stand-in for the Android host: Android.Runtime.JNINativeWrapper, which prepares delegates Java calls back into.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate Java would call; without a Java VM nothing calls it.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
