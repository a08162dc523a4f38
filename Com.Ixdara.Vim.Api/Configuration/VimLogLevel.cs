/*
 * Exposes a Java enum of six log levels to managed code through JNI. Each static property reads
 * one enum constant from its Java static field and wraps the returned reference as a VimLogLevel.
 * Field and method IDs start at zero and are looked up on first use, then reused. ValueOf and
 * Values forward to the Java enum's static methods of the same names. Every lookup goes through
 * class_ref, which resolves the Java class once and caches it in java_class_handle.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Configuration;
using System;

namespace Com.Ixdara.Vim.Api.Configuration
{
    [Register("com/ixdara/vim/api/configuration/VimLogLevel", DoNotGenerateAcw = true)]
    public sealed class VimLogLevel : Java.Lang.Enum
    {
        /// <summary>
        /// One JNI field ID per enum constant; each stays zero until its property is first read.
        /// </summary>
        static IntPtr ALL_jfieldId;

        static IntPtr DEBUG_jfieldId;

        static IntPtr ERROR_jfieldId;

        static IntPtr INFO_jfieldId;

        static IntPtr TRACE_jfieldId;

        static IntPtr WARN_jfieldId;
        internal static IntPtr java_class_handle;

        static IntPtr id_valueOf_Ljava_lang_String_;

        static IntPtr id_values;

        [Register("ALL")]
        public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel All
        {
            get
            {
                // The first read resolves the field ID by name and type descriptor; later reads
                // skip the lookup.
                if (ALL_jfieldId == IntPtr.Zero)
                    ALL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ALL", "Lcom/ixdara/vim/api/configuration/VimLogLevel;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ALL_jfieldId);
                // The field read yields a local reference, and TransferLocalRef hands it to
                // GetObject, which wraps it and manages its release.
                return Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
                
            }
        }

        [Register("DEBUG")]
        public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Debug
        {
            get
            {
                if (DEBUG_jfieldId == IntPtr.Zero)
                    DEBUG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEBUG", "Lcom/ixdara/vim/api/configuration/VimLogLevel;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, DEBUG_jfieldId);
                return Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
                
            }
        }

        /// <summary>
        /// Same steps as All, with only the field name changed; the descriptor must name this enum
        /// type exactly or the field lookup fails.
        /// </summary>
        [Register("ERROR")]
        public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Error
        {
            get
            {
                if (ERROR_jfieldId == IntPtr.Zero)
                    ERROR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR", "Lcom/ixdara/vim/api/configuration/VimLogLevel;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_jfieldId);
                return Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
                
            }
        }

        [Register("INFO")]
        public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Info
        {
            get
            {
                if (INFO_jfieldId == IntPtr.Zero)
                    INFO_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "INFO", "Lcom/ixdara/vim/api/configuration/VimLogLevel;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, INFO_jfieldId);
                return Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
                
            }
        }

        [Register("TRACE")]
        public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Trace
        {
            get
            {
                if (TRACE_jfieldId == IntPtr.Zero)
                    TRACE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TRACE", "Lcom/ixdara/vim/api/configuration/VimLogLevel;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TRACE_jfieldId);
                return Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
                
            }
        }

        /// <summary>
        /// Last of the six constant properties, following the same lazy lookup and wrap as the
        /// others.
        /// </summary>
        [Register("WARN")]
        public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Warn
        {
            get
            {
                if (WARN_jfieldId == IntPtr.Zero)
                    WARN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "WARN", "Lcom/ixdara/vim/api/configuration/VimLogLevel;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, WARN_jfieldId);
                return Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
                
            }
        }

        /// <summary>
        /// Resolves and caches the Java enum class used by every field and method lookup in this
        /// type.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/ixdara/vim/api/configuration/VimLogLevel", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the runtime the Java class that this wrapper is bound to.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(VimLogLevel);
            }
        }

        /// <summary>
        /// Internal, so outside code cannot make new levels; instances only come from wrapping Java
        /// enum references.
        /// </summary>
        internal VimLogLevel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Looks a constant up by its exact Java name, so ValueOf("WARN") returns the same constant
        /// as Warn; a name matching no constant makes Java's valueOf throw.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/configuration/VimLogLevel;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/configuration/VimLogLevel;");
            // The name is copied into a Java local string that is released in the finally block
            // even if the call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                var __rsval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __rsval;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Returns every constant in Java declaration order as a fresh managed array of wrappers.
        /// </summary>
        [Register("values", "()[Lcom/ixdara/vim/api/configuration/VimLogLevel;", "")]
        public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/ixdara/vim/api/configuration/VimLogLevel;");
            // GetArray takes ownership of the returned Java array reference and converts each
            // element to a VimLogLevel.
            return (global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel));
        }
    }
}
