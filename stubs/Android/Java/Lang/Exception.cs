// Stand-in for the Android host: Java.Lang.Exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Exception : Throwable
    {
        public Exception()
        {
        }

        protected Exception(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
