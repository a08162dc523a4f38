/*
 * Lets managed code create, throw and wrap a Java exception class through JNI. The Java class
 * handle is resolved on first use and cached, and each constructor's JNI method ID is looked up
 * once and kept in a static field. Each public constructor turns its message into a Java string
 * and packs its arguments into a stack-allocated JValue array. It then either calls the cached
 * constructor of this exact class or, for a managed subclass, creates the instance by type and
 * signature. The temporary string reference is always released in a finally block.
 */
using System;
using Android.Runtime;
using Com.Ixdara.Vim.Api.Configuration;

namespace Com.Ixdara.Vim.Api.Configuration
{
    [Register("com/ixdara/vim/api/configuration/VimConfigException", DoNotGenerateAcw = true)]
    public class VimConfigException : Java.Lang.Exception
    {
        /// <summary>
        /// Cached JNI class reference, filled by FindClass through its ref parameter the first time
        /// class_ref is read.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Method ID of the Java (String) constructor; zero until first needed, then reused by
        /// later constructions.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;

        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;

        /// <summary>
        /// Every JNI lookup in this class goes through here, so the class is resolved at most once
        /// and later reads return the cached handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/ixdara/vim/api/configuration/VimConfigException", ref java_class_handle);
            }
        }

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
                return typeof(VimConfigException);
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// ownership of the reference.
        /// </summary>
        protected VimConfigException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe VimConfigException(string p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already bound to this object, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;
            // This local string reference must be freed whatever happens next, hence the
            // try/finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // A managed subclass maps to its own Java type, so it is created by runtime type
                // and signature instead of this class's cached constructor ID.
                if (((object)this).GetType() != typeof(VimConfigException))
                {
                    SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", __args);
                }
                else
                {
                    if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
                    // TransferLocalRef makes this object own the new reference;
                    // FinishCreateInstance then runs the Java constructor with the same arguments.
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
                }
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe VimConfigException(string p0, global::Java.Lang.Throwable p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                // A null cause is passed as a null Java reference; otherwise the cause's existing
                // handle is passed as is.
                __args[1] = new JValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                if (((object)this).GetType() != typeof(VimConfigException))
                {
                    SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
                }
                else
                {
                    if (id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args);
                }
            }
            finally
            {
                // Only the message string is deleted; the cause's handle stays owned by its own
                // wrapper.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
