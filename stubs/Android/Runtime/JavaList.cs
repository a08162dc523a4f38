// Stand-in for the Android host: Android.Runtime.JavaList<T>, conversions between java.util.List and IList<T>.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaList<T>
    {
        /// <summary>
        /// A null Java list is a null IList; any other list lives in a Java VM, and there is none.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            throw Java.Interop.JniRuntime.NoJavaVm("FromJniHandle", "java.util.List");
        }

        /// <summary>
        /// A null list is a null reference; any other needs a Java VM to hold it.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            throw Java.Interop.JniRuntime.NoJavaVm("ToLocalJniHandle", "java.util.List");
        }
    }
}
