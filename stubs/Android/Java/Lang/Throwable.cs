// Stand-in for the Android host: Java.Lang.Throwable, a managed exception with a Java peer (zero here).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable()
        {
        }

        /// <summary>
        /// Ignores transfer; the Android binding makes its own global reference from handle.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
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
            get { return typeof(Throwable); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        public void Dispose()
        {
            Handle = IntPtr.Zero;
        }
    }
}
