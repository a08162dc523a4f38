/*
 * Exposes a Java result object that carries a failure's error type, input type, additional reason,
 * ECR id and terminal id to managed code through JNI, along with a nested Builder that creates
 * such objects on the Java side. Each property getter looks up its Java method ID once and calls
 * the Java getter. It then turns the returned local reference into a managed string or wrapper.
 * The n_ callbacks, reached through the handler methods named in the Register attributes, let Java
 * call back into managed overrides. A caller constructs a Builder, chains the setters, each of
 * which wraps the Builder that Java returns, and finishes with Build. All class references and
 * method IDs are static fields that start at zero, are filled on first use and are shared by every
 * instance.
 */
using Com.Ixdara.Vim.Api.Common;
using Android.Runtime;
using System;

namespace Com.Ixdara.Vim.Api.Results {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputFailureResult']"
    [global::Android.Runtime.Register ("com/ixdara/vim/api/results/InputFailureResult", DoNotGenerateAcw=true)]
    public class InputFailureResult : global::Java.Lang.Object {
        /// <summary>
        /// Holds the class reference that JNIEnv.FindClass fills through its ref argument, so that
        /// later reads of class_ref can reuse it instead of searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/ixdara/vim/api/results/InputFailureResult", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, this decides how each getter dispatches. When the runtime
        /// type is exactly this class, the getter calls the Java method virtually. For a managed
        /// subclass, it calls the method nonvirtually on this class, so that an override calling
        /// the base getter reaches the Java implementation instead of looping back through Java
        /// into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Sealed, so any managed subclass still reports typeof(InputFailureResult) here. Its
        /// GetType() therefore differs from this value, which makes every getter take the
        /// nonvirtual path for it.
        /// </summary>
        protected override sealed global::System.Type ThresholdType {
            get { return typeof (InputFailureResult); }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example one returned by Builder.Build.
        /// transfer says whether the wrapper takes over the given handle or leaves it to the
        /// caller.
        /// </summary>
        protected InputFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static Delegate cb_getAdditionalReason;
        /// <summary>
        /// Creates the wrapping delegate once and then returns the cached copy. The name of this
        /// method appears in the Register attribute on the AdditionalReason getter, which is how
        /// the runtime finds it when it binds Java's getAdditionalReason to managed code.
        /// </summary>
        static Delegate GetGetAdditionalReasonHandler ()
        {
            if (cb_getAdditionalReason == null)
                cb_getAdditionalReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalReason);
            return cb_getAdditionalReason;
        }

        /// <summary>
        /// Runs when Java calls getAdditionalReason on an object backed by a managed subclass. It
        /// finds the managed peer without taking ownership of native__this, which belongs to the
        /// Java caller. It then reads the virtual property, so the override runs, and returns a new
        /// Java string to Java.
        /// </summary>
        static IntPtr n_GetAdditionalReason (IntPtr jnienv, IntPtr native__this)
        {
            InputFailureResult __this = global::Java.Lang.Object.GetObject<InputFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AdditionalReason);
        }

        /// <summary>
        /// Zero until the first read of AdditionalReason, after which it holds the method ID used
        /// for every virtual call.
        /// </summary>
        static IntPtr id_getAdditionalReason;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputFailureResult']/method[@name='getAdditionalReason' and count(parameter)=0]"
        public virtual string AdditionalReason {
            [Register ("getAdditionalReason", "()Ljava/lang/String;", "GetGetAdditionalReasonHandler")]
            get {
                if (id_getAdditionalReason == IntPtr.Zero)
                    id_getAdditionalReason = JNIEnv.GetMethodID (class_ref, "getAdditionalReason", "()Ljava/lang/String;");
                // For a plain InputFailureResult, GetType() and ThresholdType are both
                // typeof(InputFailureResult), so the cached ID is used virtually. The nonvirtual
                // branch below looks up its method ID again on every call.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAdditionalReason), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdditionalReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getEcrId;
        static Delegate GetGetEcrIdHandler ()
        {
            if (cb_getEcrId == null)
                cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
            return cb_getEcrId;
        }

        /// <summary>
        /// Uses the same callback pattern as n_GetAdditionalReason, but for getEcrId. The managed
        /// EcrId value is converted into a fresh Java string.
        /// </summary>
        static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
        {
            InputFailureResult __this = global::Java.Lang.Object.GetObject<InputFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.EcrId);
        }

        static IntPtr id_getEcrId;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputFailureResult']/method[@name='getEcrId' and count(parameter)=0]"
        public virtual string EcrId {
            [Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
            get {
                if (id_getEcrId == IntPtr.Zero)
                    id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getError;
        static Delegate GetGetErrorHandler ()
        {
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
            return cb_getError;
        }

        /// <summary>
        /// Unlike the string callbacks, this one passes Java a local reference to the Java object
        /// behind the managed Error wrapper instead of creating a new string.
        /// </summary>
        static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
        {
            InputFailureResult __this = global::Java.Lang.Object.GetObject<InputFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Error);
        }

        static IntPtr id_getError;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputFailureResult']/method[@name='getError' and count(parameter)=0]"
        public virtual global::Com.Ixdara.Vim.Api.Common.FailureErrorType Error {
            [Register ("getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;", "GetGetErrorHandler")]
            get {
                if (id_getError == IntPtr.Zero)
                    id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;");
                // GetObject takes ownership of the returned local reference and gives back a
                // managed FailureErrorType wrapper for that Java object.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallObjectMethod (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getInputType;
        static Delegate GetGetInputTypeHandler ()
        {
            if (cb_getInputType == null)
                cb_getInputType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputType);
            return cb_getInputType;
        }

        /// <summary>
        /// Works the same way as n_GetError, returning a local reference to the object behind
        /// InputType.
        /// </summary>
        static IntPtr n_GetInputType (IntPtr jnienv, IntPtr native__this)
        {
            InputFailureResult __this = global::Java.Lang.Object.GetObject<InputFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InputType);
        }

        static IntPtr id_getInputType;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputFailureResult']/method[@name='getInputType' and count(parameter)=0]"
        public virtual global::Com.Ixdara.Vim.Api.Common.InputType InputType {
            [Register ("getInputType", "()Lcom/ixdara/vim/api/common/InputType;", "GetGetInputTypeHandler")]
            get {
                if (id_getInputType == IntPtr.Zero)
                    id_getInputType = JNIEnv.GetMethodID (class_ref, "getInputType", "()Lcom/ixdara/vim/api/common/InputType;");
                // Follows the same dispatch rule as AdditionalReason. The Java InputType object
                // that comes back is wrapped by GetObject, which takes ownership of the local
                // reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.InputType> (JNIEnv.CallObjectMethod (Handle, id_getInputType), JniHandleOwnership.TransferLocalRef);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.InputType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputType", "()Lcom/ixdara/vim/api/common/InputType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTerminalId;
        static Delegate GetGetTerminalIdHandler ()
        {
            if (cb_getTerminalId == null)
                cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
            return cb_getTerminalId;
        }

        static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
        {
            InputFailureResult __this = global::Java.Lang.Object.GetObject<InputFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.TerminalId);
        }

        static IntPtr id_getTerminalId;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputFailureResult']/method[@name='getTerminalId' and count(parameter)=0]"
        public virtual string TerminalId {
            [Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
            get {
                if (id_getTerminalId == IntPtr.Zero)
                    id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
                // Follows the same dispatch and ownership rules as the other string getters, this
                // time for the terminal id.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputFailureResult.Builder']"
        [global::Android.Runtime.Register ("com/ixdara/vim/api/results/InputFailureResult$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object {
            /// <summary>
            /// A separate cache from the outer class's java_class_handle, because the nested Java
            /// class has its own name with a $ separator.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass ("com/ixdara/vim/api/results/InputFailureResult$Builder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Builder); }
            }

            /// <summary>
            /// Used by GetObject&lt;Builder&gt; when a Java setter returns a builder, so every
            /// setter result is wrapped through this constructor.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_ctor;
            [Register (".ctor", "()V", "")]
            public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle can already be set here when the base constructor was given one, for
                // example when Java creates the object and the managed peer is attached to it. In
                // that case no second Java object is created.
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType () != typeof (Builder)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                    return;
                }

                // Looks up the no-argument Java constructor once. StartCreateInstance allocates
                // the Java object and SetHandle takes over its local reference, after which
                // FinishCreateInstance runs the constructor. That order is needed because
                // FinishCreateInstance works on Handle, which is only set after SetHandle.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
            }

            static IntPtr id_additionalReason_Ljava_lang_String_;
            [Register ("additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;", "")]
            public unsafe Builder AdditionalReason (string p0)
            {
                if (id_additionalReason_Ljava_lang_String_ == IntPtr.Zero)
                    id_additionalReason_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;");
                // Turns the managed string into a new Java string local reference. The finally
                // block deletes it whether or not the Java call throws, so repeated setter calls
                // do not exhaust the local reference table.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // Builds a one-element argument array on the stack for the single Java
                    // parameter, which is why the method is marked unsafe.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Wraps whatever builder the Java setter returns and takes ownership of that
                    // local reference. This return value is what lets calls be chained.
                    return global::Java.Lang.Object.GetObject<Builder> (JNIEnv.CallObjectMethod (Handle, id_additionalReason_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_build;
            [Register ("build", "()Lcom/ixdara/vim/api/results/InputFailureResult;", "")]
            public InputFailureResult Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/results/InputFailureResult;");
                // Returns a managed InputFailureResult wrapper around the object that Java's build
                // produces. Its getters then read the values set on this builder through the Java
                // side.
                return global::Java.Lang.Object.GetObject<InputFailureResult> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
            }

            static IntPtr id_ecrId_Ljava_lang_String_;
            [Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;", "")]
            public unsafe Builder EcrId (string p0)
            {
                if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;");
                // Follows the same pattern as AdditionalReason. The temporary Java string for the
                // ECR id is freed in finally once the call returns or fails.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    return global::Java.Lang.Object.GetObject<Builder> (JNIEnv.CallObjectMethod (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
            [Register ("error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;", "")]
            public unsafe Builder Error (global::Com.Ixdara.Vim.Api.Common.FailureErrorType p0)
            {
                if (id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ == IntPtr.Zero)
                    id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ = JNIEnv.GetMethodID (class_ref, "error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;");
                JValue* __args = stackalloc JValue [1];
                // Passes the wrapper's existing Java object directly, so no temporary reference is
                // created and no try/finally cleanup is needed, unlike the string setters.
                __args [0] = new JValue (p0);
                return global::Java.Lang.Object.GetObject<Builder> (JNIEnv.CallObjectMethod (Handle, id_error_Lcom_ixdara_vim_api_common_FailureErrorType_, __args), JniHandleOwnership.TransferLocalRef);
            }

            static IntPtr id_inputType_Lcom_ixdara_vim_api_common_InputType_;
            [Register ("inputType", "(Lcom/ixdara/vim/api/common/InputType;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;", "")]
            public unsafe Builder InputType (global::Com.Ixdara.Vim.Api.Common.InputType p0)
            {
                if (id_inputType_Lcom_ixdara_vim_api_common_InputType_ == IntPtr.Zero)
                    id_inputType_Lcom_ixdara_vim_api_common_InputType_ = JNIEnv.GetMethodID (class_ref, "inputType", "(Lcom/ixdara/vim/api/common/InputType;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;");
                JValue* __args = stackalloc JValue [1];
                // Like Error, this passes the InputType wrapper's Java object directly and wraps
                // the returned builder.
                __args [0] = new JValue (p0);
                return global::Java.Lang.Object.GetObject<Builder> (JNIEnv.CallObjectMethod (Handle, id_inputType_Lcom_ixdara_vim_api_common_InputType_, __args), JniHandleOwnership.TransferLocalRef);
            }

            static IntPtr id_terminalId_Ljava_lang_String_;
            [Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;", "")]
            public unsafe Builder TerminalId (string p0)
            {
                if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
                    id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputFailureResult$Builder;");
                // Follows the same pattern as the other string setters. The terminal id string is
                // created as a local reference and deleted in finally after the Java call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    return global::Java.Lang.Object.GetObject<Builder> (JNIEnv.CallObjectMethod (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }
    }
}
