/*
 * Wraps a Java logout failure result for managed code through JNI, along with a nested Builder
 * that creates one. On the outer class, each getter looks up a Java method ID once and caches it
 * in a static field. It then calls the Java getter on the wrapped handle and turns the returned
 * local reference into a managed string or a FailureErrorType. The n_* methods handle the reverse
 * direction, when Java calls a getter on a managed subclass, and the Get*Handler methods give
 * those callbacks to the runtime. Each Builder setter forwards to a Java method that returns a
 * builder, so calls chain until Build wraps the finished Java object.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results
{
    /// <summary>
    /// Binds this managed type to the named Java class. DoNotGenerateAcw tells the build not to
    /// generate a Java wrapper class for it, so the existing Java class is used as is.
    /// </summary>
    [Register("com/ixdara/vim/api/results/LogoutFailureResult", DoNotGenerateAcw = true)]
    public class LogoutFailureResult : Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class handle, which class_ref fills in on first use. It is shared by all
        /// instances.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each cb_/id_ pair serves one Java getter. The cb_ delegate is created on first request
        /// by its Get*Handler method, and an id_ value of IntPtr.Zero means the method ID has not
        /// been looked up yet.
        /// </summary>
        private static Delegate cb_getAdditionalReason;
        private static IntPtr id_getAdditionalReason;
        private static Delegate cb_getEcrId;
        private static IntPtr id_getEcrId;
        private static Delegate cb_getError;
        private static IntPtr id_getError;
        private static Delegate cb_getTerminalId;
        private static IntPtr id_getTerminalId;

        /// <summary>
        /// FindClass resolves the class through java_class_handle on the first call and returns the
        /// stored handle on later calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/ixdara/vim/api/results/LogoutFailureResult", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// wraps. The getters compare GetType() with ThresholdType to choose between a virtual and
        /// a non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(LogoutFailureResult); }
        }

        /// <summary>
        /// The runtime calls this to wrap an existing Java object, and transfer says whether the
        /// wrapper takes over the given reference. The constructor is protected, so managed callers
        /// get instances from Builder.Build rather than with new.
        /// </summary>
        protected LogoutFailureResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register attribute on AdditionalReason names this method as the connector. The
        /// runtime calls it to get the native callback for getAdditionalReason, and the delegate is
        /// built only on the first request.
        /// </summary>
        private static Delegate GetGetAdditionalReasonHandler()
        {
            if (cb_getAdditionalReason == null)
                cb_getAdditionalReason = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAdditionalReason));
            return cb_getAdditionalReason;
        }

        /// <summary>
        /// Runs when Java invokes getAdditionalReason on an object whose managed type overrides
        /// AdditionalReason. It finds the managed wrapper without taking ownership of the this
        /// reference, reads the property, and returns a new Java string local reference.
        /// </summary>
        private static IntPtr n_GetAdditionalReason(IntPtr jnienv, IntPtr native__this)
        {
            LogoutFailureResult __this = Java.Lang.Object.GetObject<LogoutFailureResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AdditionalReason);
        }

        public virtual string AdditionalReason
        {
            [Register("getAdditionalReason", "()Ljava/lang/String;", "GetGetAdditionalReasonHandler")]
            get
            {
                // The method ID is looked up once against class_ref and then reused by every
                // instance.
                if (id_getAdditionalReason == IntPtr.Zero)
                    id_getAdditionalReason = JNIEnv.GetMethodID(class_ref, "getAdditionalReason", "()Ljava/lang/String;");
                // An exact LogoutFailureResult gets an ordinary virtual call. For a managed
                // subclass, a virtual call could be sent back into the overriding property, so the
                // path below calls the Java implementation of ThresholdClass non-virtually
                // instead.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAdditionalReason), JniHandleOwnership.TransferLocalRef);
                // This non-virtual path looks up the method ID from ThresholdClass on each call.
                // In both paths, TransferLocalRef lets GetString release the returned local
                // reference after it copies the text.
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAdditionalReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Works like GetGetAdditionalReasonHandler, but supplies the callback for getEcrId.
        /// </summary>
        private static Delegate GetGetEcrIdHandler()
        {
            if (cb_getEcrId == null)
                cb_getEcrId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEcrId));
            return cb_getEcrId;
        }

        /// <summary>
        /// Called from Java for getEcrId on a managed subclass. It reads the managed EcrId and
        /// returns it as a new Java string local reference.
        /// </summary>
        private static IntPtr n_GetEcrId(IntPtr jnienv, IntPtr native__this)
        {
            LogoutFailureResult __this = Java.Lang.Object.GetObject<LogoutFailureResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.EcrId);
        }

        /// <summary>
        /// Uses the same cached-ID and virtual-versus-non-virtual dispatch as AdditionalReason,
        /// calling the Java getEcrId.
        /// </summary>
        public virtual string EcrId
        {
            [Register("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
            get
            {
                if (id_getEcrId == IntPtr.Zero)
                    id_getEcrId = JNIEnv.GetMethodID(class_ref, "getEcrId", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Creates the getError callback delegate once and returns the same instance on every later
        /// request.
        /// </summary>
        private static Delegate GetGetErrorHandler()
        {
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetError));
            return cb_getError;
        }

        /// <summary>
        /// The error is already a Java-backed object, so instead of building a string,
        /// ToLocalJniHandle returns a local reference to its Java object.
        /// </summary>
        private static IntPtr n_GetError(IntPtr jnienv, IntPtr native__this)
        {
            LogoutFailureResult __this = Java.Lang.Object.GetObject<LogoutFailureResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Error);
        }

        public virtual Com.Ixdara.Vim.Api.Common.FailureErrorType Error
        {
            [Register("getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;", "GetGetErrorHandler")]
            get
            {
                // GetObject gives back the returned Java object as a managed FailureErrorType and
                // takes ownership of the local reference that the call produced.
                if (id_getError == IntPtr.Zero)
                    id_getError = JNIEnv.GetMethodID(class_ref, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;");
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.FailureErrorType>(JNIEnv.CallObjectMethod(Handle, id_getError), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.FailureErrorType>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Supplies the getTerminalId callback delegate, creating it on the first request.
        /// </summary>
        private static Delegate GetGetTerminalIdHandler()
        {
            if (cb_getTerminalId == null)
                cb_getTerminalId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTerminalId));
            return cb_getTerminalId;
        }

        /// <summary>
        /// Called from Java for getTerminalId on a managed subclass. It returns the managed
        /// TerminalId as a new Java string.
        /// </summary>
        private static IntPtr n_GetTerminalId(IntPtr jnienv, IntPtr native__this)
        {
            LogoutFailureResult __this = Java.Lang.Object.GetObject<LogoutFailureResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.TerminalId);
        }

        public virtual string TerminalId
        {
            [Register("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
            get
            {
                // Follows the same dispatch as the other string getters, calling the Java
                // getTerminalId.
                if (id_getTerminalId == IntPtr.Zero)
                    id_getTerminalId = JNIEnv.GetMethodID(class_ref, "getTerminalId", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Fluent wrapper over the Java LogoutFailureResult$Builder, with all set values held by
        /// the Java object and none stored on the managed side. Because the class is sealed, it has
        /// no n_ callbacks, and every call goes straight to Java.
        /// </summary>
        [Register("com/ixdara/vim/api/results/LogoutFailureResult$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// These class and method-ID caches belong to the builder's Java class and are separate
            /// from the outer class's fields of the same names.
            /// </summary>
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor;
            private static IntPtr id_additionalReason_Ljava_lang_String_;
            private static IntPtr id_build;
            private static IntPtr id_ecrId_Ljava_lang_String_;
            private static IntPtr id_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
            private static IntPtr id_terminalId_Ljava_lang_String_;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/ixdara/vim/api/results/LogoutFailureResult$Builder", ref java_class_handle); }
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
            /// Wraps an existing Java builder, which is how each setter's return value becomes a
            /// managed Builder.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early if a Java object is already attached, so a second one is not
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType() != typeof(Builder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                    return;
                }

                // Looks up the no-argument Java constructor once. StartCreateInstance allocates
                // the object and SetHandle stores that reference in Handle, after which
                // FinishCreateInstance runs the constructor on it.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
            }

            [Register("additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutFailureResult$Builder;", "")]
            public unsafe Builder AdditionalReason(string p0)
            {
                if (id_additionalReason_Ljava_lang_String_ == IntPtr.Zero)
                    id_additionalReason_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutFailureResult$Builder;");
                // Copies the managed string into a new Java string local reference, which the
                // finally block deletes even if the call throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    // Puts the single JNI argument on the stack, which is why the method is marked
                    // unsafe. The buffer lasts only for this call.
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);
                    // The Java setter returns a builder, which is wrapped here so callers can
                    // chain further setters or call Build on the result.
                    return Java.Lang.Object.GetObject<Builder>(JNIEnv.CallObjectMethod(Handle, id_additionalReason_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Calls Java build() and wraps the returned object as a LogoutFailureResult that owns
            /// the local reference.
            /// </summary>
            [Register("build", "()Lcom/ixdara/vim/api/results/LogoutFailureResult;", "")]
            public LogoutFailureResult Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/results/LogoutFailureResult;");
                return Java.Lang.Object.GetObject<LogoutFailureResult>(JNIEnv.CallObjectMethod(Handle, id_build), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Sets ecrId by the same steps as AdditionalReason: a temporary Java string, one stack
            /// argument, and the wrapped builder returned.
            /// </summary>
            [Register("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutFailureResult$Builder;", "")]
            public unsafe Builder EcrId(string p0)
            {
                if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutFailureResult$Builder;");
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);
                    return Java.Lang.Object.GetObject<Builder>(JNIEnv.CallObjectMethod(Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/LogoutFailureResult$Builder;", "")]
            public unsafe Builder Error(Com.Ixdara.Vim.Api.Common.FailureErrorType p0)
            {
                if (id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ == IntPtr.Zero)
                    id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ = JNIEnv.GetMethodID(class_ref, "error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/LogoutFailureResult$Builder;");
                // FailureErrorType is already a Java-backed object, so the argument is built from
                // the wrapper directly. Unlike in the string setters, no local reference is
                // created or deleted here.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                return Java.Lang.Object.GetObject<Builder>(JNIEnv.CallObjectMethod(Handle, id_error_Lcom_ixdara_vim_api_common_FailureErrorType_, __args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Sets terminalId by the same steps as the other string setters, deleting the
            /// temporary Java string in finally.
            /// </summary>
            [Register("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutFailureResult$Builder;", "")]
            public unsafe Builder TerminalId(string p0)
            {
                if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
                    id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LogoutFailureResult$Builder;");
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
