// Stand-in for the Android host: Android.Runtime.JValue, one JNI call argument.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    /// <summary>
    /// One argument of a JNI call: a boolean, an int or an object reference, laid out as JNI's jvalue.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)]
        private bool z;

        [FieldOffset(0)]
        private int i;

        [FieldOffset(0)]
        private long j;

        [FieldOffset(0)]
        private IntPtr l;

        public JValue(bool value)
            : this()
        {
            z = value;
        }

        public JValue(int value)
            : this()
        {
            i = value;
        }

        public JValue(IntPtr value)
            : this()
        {
            l = value;
        }

        public JValue(IJavaObject value)
            : this(value == null ? IntPtr.Zero : value.Handle)
        {
        }
    }
}
