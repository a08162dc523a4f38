/*
 * Exposes the Java enum TerminalSubDeviceType to C#, with its Hardware, Logical and Unknown
 * constants and the enum's valueOf and values methods. Each constant property resolves its static
 * field ID once, then reads the field on every access and wraps the result; the static methods
 * work the same way through cached static method IDs.
 */
using Android.Runtime;
using System;
using Java.Lang;

namespace Com.Ixdara.Vim.Api.Terminal_information
{
    [Register ("com/ixdara/vim/api/terminal_information/TerminalSubDeviceType", DoNotGenerateAcw=true)]
    public sealed class TerminalSubDeviceType : Java.Lang.Enum
    {
        /// <summary>
        /// Static field and method IDs, each looked up on first use and cached; IntPtr.Zero means
        /// not yet resolved.
        /// </summary>
        static IntPtr Hardware_jfieldId;
        static IntPtr Logical_jfieldId;
        static IntPtr Unknown_jfieldId;
        internal static IntPtr java_class_handle;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        [Register ("Hardware")]
        public static TerminalSubDeviceType Hardware {
            get {
                if (Hardware_jfieldId == IntPtr.Zero)
                    Hardware_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Hardware", "Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;");
                // The field is read again on every access, and GetObject maps the returned
                // reference to a wrapper while releasing the local reference.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Hardware_jfieldId);
                return GetObject<TerminalSubDeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Logical")]
        public static TerminalSubDeviceType Logical {
            get {
                if (Logical_jfieldId == IntPtr.Zero)
                    Logical_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Logical", "Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;");
                // Reads the Logical constant the same way as Hardware.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Logical_jfieldId);
                return GetObject<TerminalSubDeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Unknown")]
        public static TerminalSubDeviceType Unknown {
            get {
                if (Unknown_jfieldId == IntPtr.Zero)
                    Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;");
                // Reads the Unknown constant the same way as Hardware.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
                return GetObject<TerminalSubDeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/terminal_information/TerminalSubDeviceType", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (TerminalSubDeviceType); }
        }

        /// <summary>
        /// Wraps an existing Java enum reference; the constant properties and both static methods
        /// create instances through GetObject.
        /// </summary>
        internal TerminalSubDeviceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Looks up a constant by its exact Java name, such as "Hardware"; Java enum valueOf
        /// rejects a name that matches no constant.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;", "")]
        public static unsafe TerminalSubDeviceType ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;");
            // The name is passed as a temporary Java string that is deleted in finally, even if
            // valueOf throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                return GetObject<TerminalSubDeviceType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Java enum values returns the constants in declaration order as a new array.
        /// </summary>
        [Register ("values", "()[Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;", "")]
        public static TerminalSubDeviceType[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;");
            // GetArray converts the Java array into a managed array of wrappers and takes over the
            // local array reference.
            return (TerminalSubDeviceType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (TerminalSubDeviceType));
        }
    }
}
