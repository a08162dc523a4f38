/*
 * Exposes a Java failure-result class to C# so that .NET code can read its fields and build new
 * instances through JNI. Each property getter resolves and caches a Java method ID, calls the Java
 * getter, and converts the returned reference into a managed string or wrapper object. The static
 * n_ callbacks run in the other direction: Java calls them so that a C# subclass's overridden
 * getter can answer, and each handler method creates its callback delegate once. The nested
 * Builder wraps the Java builder; each setter call returns a builder wrapper so calls can be
 * chained before Build produces the result object.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results
{
    [Register ("com/ixdara/vim/api/results/AdminFailureResult", DoNotGenerateAcw=true)]
    public class AdminFailureResult : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference, filled by JNIEnv.FindClass the first time class_ref is read
        /// and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each cb_ field holds a delegate created on first request by its handler method, and each
        /// id_ field holds a method ID looked up on the first getter call; null or IntPtr.Zero
        /// means not yet resolved.
        /// </summary>
        static Delegate cb_getAdditionalReason;
        static IntPtr id_getAdditionalReason;
        static Delegate cb_getEcrId;
        static IntPtr id_getEcrId;
        static Delegate cb_getError;
        static IntPtr id_getError;
        static Delegate cb_getServiceIdentification;
        static IntPtr id_getServiceIdentification;
        static Delegate cb_getTerminalId;
        static IntPtr id_getTerminalId;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/results/AdminFailureResult", ref java_class_handle);
            }
        }

        /// <summary>
        /// The getters compare GetType() with ThresholdType to choose between a virtual and a
        /// nonvirtual Java call against this class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (AdminFailureResult); }
        }

        /// <summary>
        /// Wraps an existing Java object; the transfer value says whether this wrapper takes
        /// ownership of the given reference or only borrows it.
        /// </summary>
        protected AdminFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The Register attribute on AdditionalReason names this method, so the runtime calls it to
        /// get the native callback; the delegate is built once and the same instance is returned
        /// afterwards.
        /// </summary>
        static Delegate GetGetAdditionalReasonHandler ()
        {
            if (cb_getAdditionalReason == null)
                cb_getAdditionalReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalReason);
            return cb_getAdditionalReason;
        }

        /// <summary>
        /// Runs when Java calls getAdditionalReason on an object backed by a C# subclass; the this
        /// reference belongs to the Java caller, so it is looked up with DoNotTransfer and not
        /// released here.
        /// </summary>
        static IntPtr n_GetAdditionalReason (IntPtr jnienv, IntPtr native__this)
        {
            AdminFailureResult __this = GetObject<AdminFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is copied into a new Java string, and that reference is handed
            // back to Java as the return value.
            return JNIEnv.NewString (__this.AdditionalReason);
        }

        /// <summary>
        /// Calls the Java getter and converts the returned local string reference to a managed
        /// string, releasing the reference through TransferLocalRef.
        /// </summary>
        public virtual string AdditionalReason {
            [Register ("getAdditionalReason", "()Ljava/lang/String;", "GetGetAdditionalReasonHandler")]
            get {
                if (id_getAdditionalReason == IntPtr.Zero)
                    id_getAdditionalReason = JNIEnv.GetMethodID (class_ref, "getAdditionalReason", "()Ljava/lang/String;");
                // When the runtime type is exactly this class, a normal virtual call is enough;
                // for a C# subclass, a virtual call could land on the registered callback and then
                // in the override again, so the base Java method is called nonvirtually.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalReason), JniHandleOwnership.TransferLocalRef);
                // On this path the method ID is looked up on every call rather than taken from the
                // cached field.
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdditionalReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy, one-time delegate creation as the AdditionalReason handler, here for
        /// getEcrId.
        /// </summary>
        static Delegate GetGetEcrIdHandler ()
        {
            if (cb_getEcrId == null)
                cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
            return cb_getEcrId;
        }

        static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
        {
            AdminFailureResult __this = GetObject<AdminFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.EcrId);
        }

        /// <summary>
        /// Reads getEcrId by the same exact-type or subclass dispatch as AdditionalReason.
        /// </summary>
        public virtual string EcrId {
            [Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
            get {
                if (id_getEcrId == IntPtr.Zero)
                    id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetErrorHandler ()
        {
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
            return cb_getError;
        }

        static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
        {
            AdminFailureResult __this = GetObject<AdminFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // An object result is returned as a fresh local JNI handle to the wrapped Java object,
            // not as a new string.
            return JNIEnv.ToLocalJniHandle (__this.Error);
        }

        /// <summary>
        /// GetObject maps the returned Java reference to a FailureErrorType wrapper and takes over
        /// the local reference.
        /// </summary>
        public virtual Com.Ixdara.Vim.Api.Common.FailureErrorType Error {
            [Register ("getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;", "GetGetErrorHandler")]
            get {
                if (id_getError == IntPtr.Zero)
                    id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;");
                if (GetType () == ThresholdType)
                    return GetObject<Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
                return GetObject<Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetServiceIdentificationHandler ()
        {
            if (cb_getServiceIdentification == null)
                cb_getServiceIdentification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceIdentification);
            return cb_getServiceIdentification;
        }

        static IntPtr n_GetServiceIdentification (IntPtr jnienv, IntPtr native__this)
        {
            AdminFailureResult __this = GetObject<AdminFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Like n_GetError, returns a local handle for the service identification object to the
            // Java caller.
            return JNIEnv.ToLocalJniHandle (__this.ServiceIdentification);
        }

        /// <summary>
        /// Same dispatch rule as the other getters, with the result wrapped as a
        /// ServiceIdentificationType.
        /// </summary>
        public virtual Com.Ixdara.Vim.Api.Common.ServiceIdentificationType ServiceIdentification {
            [Register ("getServiceIdentification", "()Lcom/ixdara/vim/api/common/ServiceIdentificationType;", "GetGetServiceIdentificationHandler")]
            get {
                if (id_getServiceIdentification == IntPtr.Zero)
                    id_getServiceIdentification = JNIEnv.GetMethodID (class_ref, "getServiceIdentification", "()Lcom/ixdara/vim/api/common/ServiceIdentificationType;");
                if (GetType () == ThresholdType)
                    return GetObject<Com.Ixdara.Vim.Api.Common.ServiceIdentificationType> (JNIEnv.CallObjectMethod  (Handle, id_getServiceIdentification), JniHandleOwnership.TransferLocalRef);
                return GetObject<Com.Ixdara.Vim.Api.Common.ServiceIdentificationType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceIdentification", "()Lcom/ixdara/vim/api/common/ServiceIdentificationType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTerminalIdHandler ()
        {
            if (cb_getTerminalId == null)
                cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
            return cb_getTerminalId;
        }

        static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
        {
            AdminFailureResult __this = GetObject<AdminFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed terminal ID into a new Java string returned to the caller.
            return JNIEnv.NewString (__this.TerminalId);
        }

        public virtual string TerminalId {
            [Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
            get {
                if (id_getTerminalId == IntPtr.Zero)
                    id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the Java builder object: create one, call the setters, then Build to get an
        /// AdminFailureResult wrapper. Each setter returns the builder it receives from Java,
        /// wrapped through GetObject.
        /// </summary>
        [Register ("com/ixdara/vim/api/results/AdminFailureResult$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Class handle and method IDs for the builder, each resolved on first use and cached
            /// for later calls.
            /// </summary>
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;
            static IntPtr id_additionalReason_Ljava_lang_String_;
            static IntPtr id_build;
            static IntPtr id_ecrId_Ljava_lang_String_;
            static IntPtr id_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
            static IntPtr id_serviceIdentification_Lcom_ixdara_vim_api_common_ServiceIdentificationType_;
            static IntPtr id_terminalId_Ljava_lang_String_;

            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/ixdara/vim/api/results/AdminFailureResult$Builder", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (AdminFailureResult.Builder); }
            }

            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register (".ctor", "()V", "")]
            public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already set means the Java object exists, so a second one is
                // not created.
                if (Handle != IntPtr.Zero)
                        return;

                if (GetType () != typeof (Builder)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Only the no-argument Java constructor is used; its ID is resolved once and
                // cached.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
                // constructor; the wrapper takes ownership of the returned local reference.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

            /// <summary>
            /// Sets the additional reason on the Java builder and returns the builder for chaining.
            /// </summary>
            [Register ("additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;", "")]
            public unsafe Com.Ixdara.Vim.Api.Results.AdminFailureResult.Builder AdditionalReason (string p0)
            {
                if (id_additionalReason_Ljava_lang_String_ == IntPtr.Zero)
                    id_additionalReason_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;");
                // A temporary Java string is needed to pass the argument; it is a local reference
                // owned by this method.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // JNI takes arguments as a JValue array; one slot holds the single string
                    // parameter.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    return GetObject<AdminFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_additionalReason_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Freed in finally so the temporary string reference is released whether the
                    // Java call returns or throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Asks the Java builder for the finished object and wraps the returned reference as
            /// AdminFailureResult.
            /// </summary>
            [Register ("build", "()Lcom/ixdara/vim/api/results/AdminFailureResult;", "")]
            public Com.Ixdara.Vim.Api.Results.AdminFailureResult Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/results/AdminFailureResult;");
                return GetObject<AdminFailureResult> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;", "")]
            public unsafe Com.Ixdara.Vim.Api.Results.AdminFailureResult.Builder EcrId (string p0)
            {
                if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;");
                // Same temporary-string handling as AdditionalReason: created here, passed in one
                // JValue, and deleted in finally.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    return GetObject<AdminFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [Register ("error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;", "")]
            public unsafe Com.Ixdara.Vim.Api.Results.AdminFailureResult.Builder Error (Com.Ixdara.Vim.Api.Common.FailureErrorType p0)
            {
                if (id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ == IntPtr.Zero)
                    id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ = JNIEnv.GetMethodID (class_ref, "error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;");
                // The argument already wraps a Java object, so its existing handle goes straight
                // into the JValue with no temporary reference to free.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                return GetObject<AdminFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_error_Lcom_ixdara_vim_api_common_FailureErrorType_, __args), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("serviceIdentification", "(Lcom/ixdara/vim/api/common/ServiceIdentificationType;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;", "")]
            public unsafe Com.Ixdara.Vim.Api.Results.AdminFailureResult.Builder ServiceIdentification (Com.Ixdara.Vim.Api.Common.ServiceIdentificationType p0)
            {
                if (id_serviceIdentification_Lcom_ixdara_vim_api_common_ServiceIdentificationType_ == IntPtr.Zero)
                    id_serviceIdentification_Lcom_ixdara_vim_api_common_ServiceIdentificationType_ = JNIEnv.GetMethodID (class_ref, "serviceIdentification", "(Lcom/ixdara/vim/api/common/ServiceIdentificationType;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;");
                // As in Error, the wrapper's own handle is passed and nothing is created that
                // needs deleting.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                return GetObject<AdminFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_serviceIdentification_Lcom_ixdara_vim_api_common_ServiceIdentificationType_, __args), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;", "")]
            public unsafe Com.Ixdara.Vim.Api.Results.AdminFailureResult.Builder TerminalId (string p0)
            {
                if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
                    id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/AdminFailureResult$Builder;");
                // Follows the same create, call and delete sequence for the terminal ID string.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    return GetObject<AdminFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }
    }
}
