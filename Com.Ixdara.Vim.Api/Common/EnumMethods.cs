/*
 * Completes the two enum wrappers with their Java class lookup, the wrapper constructor, and the
 * static valueOf and values calls. The cached class reference here is what every constant getter
 * and method ID lookup in both types uses. ValueOf maps a Java constant name to its wrapper, and
 * Values returns all constants as a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Ixdara.Vim.Api.Common
{
    public partial class AuthenticationMethodType
    {
        /// <summary>
        /// Filled by FindClass on the first read of class_ref and reused by every later JNI call on
        /// this type.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        internal static IntPtr class_ref => JNIEnv.FindClass("com/ixdara/vim/api/common/AuthenticationMethodType", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override System.Type ThresholdType => typeof(AuthenticationMethodType);

        /// <summary>
        /// Only wraps an existing Java reference, and transfer says whether the wrapper takes
        /// ownership of it. No new Java enum constant is ever created here.
        /// </summary>
        internal AuthenticationMethodType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/AuthenticationMethodType;", "")]
        public static AuthenticationMethodType ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
            // Java valueOf matches the exact constant name, so "OfflinePIN" resolves, but
            // "offlinepin" makes Java throw IllegalArgumentException. The temporary string
            // reference is deleted in finally either way.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue[] { new JValue(native_p0) });
                return Java.Lang.Object.GetObject<AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/ixdara/vim/api/common/AuthenticationMethodType;", "")]
        public static AuthenticationMethodType[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
            // Java's values() returns a fresh array on each call.
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
            // GetArray copies the Java array into a managed array of wrappers and takes over the
            // local reference.
            return (AuthenticationMethodType[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(AuthenticationMethodType));
        }
    }

    public partial class BarcodeType
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        internal static IntPtr class_ref => JNIEnv.FindClass("com/ixdara/vim/api/common/BarcodeType", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override System.Type ThresholdType => typeof(BarcodeType);

        internal BarcodeType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/BarcodeType;", "")]
        public static BarcodeType ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/BarcodeType;");
            // The name must use the Java spelling, so "EAN13" resolves while "Ean13" does not.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue[] { new JValue(native_p0) });
                return Java.Lang.Object.GetObject<BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/ixdara/vim/api/common/BarcodeType;", "")]
        public static BarcodeType[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/ixdara/vim/api/common/BarcodeType;");
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
            // Each call crosses JNI and builds a new managed array, so a caller that loops over
            // the constants should fetch them once.
            return (BarcodeType[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(BarcodeType));
        }
    }
}
