/*
 * Exposes a Java enum to .NET through JNI: each static property looks up the matching static field
 * of the Java class once, caches its field ID, then reads the field and wraps the returned
 * reference as a managed IdentificationType. The class_ref property resolves the Java class for
 * every lookup, and ValueOf and Values reach the enum's static valueOf and values methods the same
 * way, caching method IDs lazily. No call order is required, since each member performs its own
 * lookups on first use.
 */
using System;
using Android.Runtime;
using Com.Ixdara.Vim.Api.Common;
using Java.Lang;

namespace Com.Ixdara.Vim.Api.Common.Loyalty
{
    [global::Android.Runtime.Register("com/ixdara/vim/api/common/loyalty/IdentificationType", DoNotGenerateAcw = true)]
    public sealed class IdentificationType : global::Java.Lang.Enum
    {
        /// <summary>
        /// Each field ID stays IntPtr.Zero until its property is first read; zero is the "not yet
        /// looked up" marker the getters test.
        /// </summary>
        static IntPtr AccountNumber_jfieldId;
        static IntPtr ISOTrack2_jfieldId;
        static IntPtr PAN_jfieldId;
        static IntPtr PhoneNumber_jfieldId;
        /// <summary>
        /// Filled in by JNIEnv.FindClass through its ref parameter, so later class_ref reads reuse
        /// the same handle.
        /// </summary>
        internal static IntPtr java_class_handle;

        [global::Android.Runtime.Register("AccountNumber")]
        public static IdentificationType AccountNumber {
            get {
                // The descriptor string must match the Java field type exactly, or
                // GetStaticFieldID cannot find the field.
                if (AccountNumber_jfieldId == IntPtr.Zero)
                    AccountNumber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AccountNumber", "Lcom/ixdara/vim/api/common/loyalty/IdentificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AccountNumber_jfieldId);
                // TransferLocalRef hands the local reference from GetStaticObjectField to the
                // wrapper, so the getter does not delete it itself.
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        [global::Android.Runtime.Register("ISOTrack2")]
        public static IdentificationType ISOTrack2 {
            get {
                if (ISOTrack2_jfieldId == IntPtr.Zero)
                    ISOTrack2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISOTrack2", "Lcom/ixdara/vim/api/common/loyalty/IdentificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISOTrack2_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        [global::Android.Runtime.Register("PAN")]
        public static IdentificationType Pan {
            get {
                if (PAN_jfieldId == IntPtr.Zero)
                    PAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAN", "Lcom/ixdara/vim/api/common/loyalty/IdentificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAN_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        [global::Android.Runtime.Register("PhoneNumber")]
        public static IdentificationType PhoneNumber {
            get {
                if (PhoneNumber_jfieldId == IntPtr.Zero)
                    PhoneNumber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PhoneNumber", "Lcom/ixdara/vim/api/common/loyalty/IdentificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PhoneNumber_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Every field and method lookup above goes through this property rather than reading
        /// java_class_handle directly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/common/loyalty/IdentificationType", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports the Java class to the Java.Lang.Object base, which uses it together with
        /// ThresholdType for calls on this instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IdentificationType); }
        }

        /// <summary>
        /// Used by GetObject to wrap a raw Java handle, and transfer says who owns that reference.
        /// </summary>
        internal IdentificationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/IdentificationType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/IdentificationType;");
            // The Java copy of p0 is a local reference, so the finally block deletes it even if
            // valueOf throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // valueOf takes a single argument, so a one-slot JValue array on the stack is
                // enough.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Java's enum valueOf matches the constant name exactly, so "Pan" fails where
                // "PAN" resolves to the Pan constant.
                global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/loyalty/IdentificationType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType[] Values ()
        {
            // The method ID is looked up once and then reused, like the field IDs.
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/loyalty/IdentificationType;");
            // GetArray converts the Java array into a managed array of wrappers, keeping the order
            // of the Java constants.
            return (global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType));
        }

    }
}
