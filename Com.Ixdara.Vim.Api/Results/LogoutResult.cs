/*
 * Wraps a Java logout result that carries only an ECR id and a terminal id, with a nested Builder
 * that creates one through JNI. Each getter caches its Java method ID in a static field on first
 * use. It calls the Java getter virtually for an exact LogoutResult and non-virtually for a
 * managed subclass, and copies the returned string. The n_* methods let Java read an overridden
 * managed property, and the Get*Handler methods create those callbacks once. Builder setters
 * forward to the Java builder and return a wrapped builder, so calls chain until Build.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results
{
    /// <summary>
    /// Binds this type to the existing Java class without generating a Java wrapper class for it.
    /// </summary>
    [Register("com/ixdara/vim/api/results/LogoutResult", DoNotGenerateAcw = true)]
    public class LogoutResult : Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class handle, resolved on first use through class_ref. The cb_ and id_
        /// fields cache the callback delegates and method IDs, with IntPtr.Zero meaning the ID has
        /// not been looked up.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static Delegate cb_getEcrId;
        private static IntPtr id_getEcrId;
        private static Delegate cb_getTerminalId;
        private static IntPtr id_getTerminalId;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/ixdara/vim/api/results/LogoutResult", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// The getters compare GetType() with this type to decide whether a virtual Java call is
        /// safe.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(LogoutResult); }
        }

        /// <summary>
        /// Wraps an existing Java object, with transfer saying whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected LogoutResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Serves as the connector named by the getEcrId registration. It creates the callback on
        /// first request.
        /// </summary>
        private static Delegate GetGetEcrIdHandler()
        {
            if (cb_getEcrId == null)
                cb_getEcrId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEcrId));
            return cb_getEcrId;
        }

        /// <summary>
        /// Runs when Java calls getEcrId on a managed subclass. It finds the managed wrapper
        /// without owning the reference and returns EcrId as a new Java string.
        /// </summary>
        private static IntPtr n_GetEcrId(IntPtr jnienv, IntPtr native__this)
        {
            LogoutResult __this = Java.Lang.Object.GetObject<LogoutResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.EcrId);
        }

        public virtual string EcrId
        {
            [Register("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
            get
            {
                if (id_getEcrId == IntPtr.Zero)
                    id_getEcrId = JNIEnv.GetMethodID(class_ref, "getEcrId", "()Ljava/lang/String;");
                // A managed subclass gets a non-virtual call to this class's Java method, so the
                // call cannot come back into an overriding managed property.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Creates the getTerminalId callback delegate once.
        /// </summary>
        private static Delegate GetGetTerminalIdHandler()
        {
            if (cb_getTerminalId == null)
                cb_getTerminalId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTerminalId));
            return cb_getTerminalId;
        }

        /// <summary>
        /// Java entry point for getTerminalId on a managed subclass. It returns TerminalId as a new
        /// Java string local reference.
        /// </summary>
        private static IntPtr n_GetTerminalId(IntPtr jnienv, IntPtr native__this)
        {
            LogoutResult __this = Java.Lang.Object.GetObject<LogoutResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.TerminalId);
        }

        public virtual string TerminalId
        {
            [Register("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
            get
            {
                if (id_getTerminalId == IntPtr.Zero)
                    id_getTerminalId = JNIEnv.GetMethodID(class_ref, "getTerminalId", "()Ljava/lang/String;");
                // Uses the same dispatch as EcrId, with TransferLocalRef letting GetString release
                // the returned reference.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Sealed fluent wrapper over the Java LogoutResult$Builder that keeps all values in the
        /// Java object.
        /// </summary>
        [Register("com/ixdara/vim/api/results/LogoutResult$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor;
            private static IntPtr id_build;
            private static IntPtr id_ecrId_Ljava_lang_String_;
            private static IntPtr id_terminalId_Ljava_lang_String_;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/ixdara/vim/api/results/LogoutResult$Builder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(Builder); }
            }

            /// <summary>
            /// Wraps the Java builder that each setter returns.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already attached to this wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType() != typeof(Builder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                    return;
                }

                // Looks up the no-argument constructor ID once, then allocates the Java object,
                // stores it in Handle and runs the constructor.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
            }

            /// <summary>
            /// Calls Java build() and wraps the result as a LogoutResult.
            /// </summary>
            [Register("build", "()Lcom/ixdara/vim/api/results/LogoutResult;", "")]
            public LogoutResult Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/results/LogoutResult;");
                return Java.Lang.Object.GetObject<LogoutResult>(JNIEnv.CallObjectMethod(Handle, id_build), JniHandleOwnership.TransferLocalRef);
            }

            [Register("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutResult$Builder;", "")]
            public unsafe Builder EcrId(string p0)
            {
                if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutResult$Builder;");
                // Makes a temporary Java string local reference, which the finally block deletes
                // whether or not the call throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);
                    // Wraps the builder that Java returns so the caller can keep chaining.
                    return Java.Lang.Object.GetObject<Builder>(JNIEnv.CallObjectMethod(Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutResult$Builder;", "")]
            public unsafe Builder TerminalId(string p0)
            {
                if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
                    id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutResult$Builder;");
                // Converts the terminal id to a temporary Java string that is deleted after the
                // call.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);
                    return Java.Lang.Object.GetObject<Builder>(JNIEnv.CallObjectMethod(Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
    }
}
