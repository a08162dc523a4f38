// Stand-in for the Android host: Java.Lang.Object, the base of managed types with a Java peer. Objects made
// in managed code have no peer here (Handle is zero); peers only come from a Java VM, and none is present.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        protected virtual IntPtr ThresholdClass
        {
            get { return IntPtr.Zero; }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        /// <summary>
        /// The wrapper of a Java reference: null for a null reference; any other reference comes from a Java VM.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            throw Java.Interop.JniRuntime.NoJavaVm("GetObject", typeof(T).FullName);
        }

        /// <summary>
        /// The same, for a reference passed in by a Java callback.
        /// </summary>
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public void Dispose()
        {
            Handle = IntPtr.Zero;
        }
    }
}
