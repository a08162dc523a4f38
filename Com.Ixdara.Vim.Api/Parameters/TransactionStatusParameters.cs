/*
 * Wraps a Java parameters object with three readable values (an EcrId string, a ReferenceServiceId
 * string and a TransactionStatusType), plus a nested Builder whose setters and Build call the Java
 * methods of the same names. Each member resolves a Java class reference and a method ID on first
 * use and caches them in static fields. Calls on an instance of exactly the bound type dispatch
 * virtually. Calls on a managed subclass dispatch non-virtually against ThresholdClass. The static
 * handler and n_ method pairs are the reverse path: Java calls them when a managed subclass
 * overrides a member, and they forward to that override.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Parameters
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters']"
    [global::Android.Runtime.Register("com/ixdara/vim/api/parameters/TransactionStatusParameters", DoNotGenerateAcw = true)]
    public class TransactionStatusParameters : global::Java.Lang.Object
    {


        /// <summary>
        /// Cached global class reference, zero until class_ref first runs; each nested type keeps
        /// its own, so the outer class and Builder never share a handle.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup in this class goes through here, so the class is looked up only
        /// once per process and later reads reuse java_class_handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/TransactionStatusParameters", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, this decides the dispatch mode in every member below: when
        /// GetType() differs from ThresholdType, the Java method is called non-virtually on this
        /// class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared against GetType() in each member, so a managed subclass always takes the
        /// non-virtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (TransactionStatusParameters); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java reference that already exists; transfer says whether
        /// the wrapper takes over and later deletes that reference.
        /// </summary>
        protected TransactionStatusParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each cb_ field holds the delegate that Java invokes for an overridden getter. Each id_
        /// field holds the cached method ID used for calls from managed code. Both stay null or
        /// zero until first use.
        /// </summary>
        static Delegate cb_getEcrId;
        static IntPtr id_getEcrId;
        static Delegate cb_getReferenceServiceId;
        static IntPtr id_getReferenceServiceId;
        static Delegate cb_getTransactionStatusType;
        static IntPtr id_getTransactionStatusType;

        /// <summary>
        /// Named in the Register attribute on EcrId, so JNI registration calls it to get the
        /// callback; the delegate is created once and reused, which keeps it alive for as long as
        /// the type is loaded.
        /// </summary>
        static Delegate GetGetEcrIdHandler ()
        {
            if (cb_getEcrId == null)
                cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
            return cb_getEcrId;
        }

        /// <summary>
        /// Entry point when Java calls getEcrId on an object backed by a managed subclass.
        /// </summary>
        static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the caller still owns native__this; the wrapper must not
            // delete it.
            global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Marshals the managed string into a new Java string handle that is handed back to
            // Java as the return value.
            return JNIEnv.NewString (__this.EcrId);
        }

        public virtual unsafe string EcrId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters']/method[@name='getEcrId' and count(parameter)=0]"
            [Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
            get {
                // The ID is looked up on class_ref, not ThresholdClass, so a subclass can never
                // cache a method ID from a different class.
                if (id_getEcrId == IntPtr.Zero)
                    id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
                // The virtual call lets Java dispatch to an override. The else branch calls this
                // class's own implementation instead, so a managed override that calls base.EcrId
                // does not loop back into itself through Java. In that branch the method ID is
                // looked up again on every call.
                if (GetType () == ThresholdType)
                  return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
                else
                  return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy, once-only delegate creation as GetGetEcrIdHandler, for the ReferenceServiceId
        /// getter.
        /// </summary>
        static Delegate GetGetReferenceServiceIdHandler ()
        {
            if (cb_getReferenceServiceId == null)
                cb_getReferenceServiceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferenceServiceId);
            return cb_getReferenceServiceId;
        }

        /// <summary>
        /// Reverse call for getReferenceServiceId. It reaches the managed peer without taking
        /// ownership and returns a new Java string made from the override's result.
        /// </summary>
        static IntPtr n_GetReferenceServiceId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ReferenceServiceId);
        }

        public virtual unsafe string ReferenceServiceId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters']/method[@name='getReferenceServiceId' and count(parameter)=0]"
            [Register ("getReferenceServiceId", "()Ljava/lang/String;", "GetGetReferenceServiceIdHandler")]
            get {
                // Cached separately from id_getEcrId: each Java method needs its own ID even
                // though both share the ()Ljava/lang/String; signature.
                if (id_getReferenceServiceId == IntPtr.Zero)
                    id_getReferenceServiceId = JNIEnv.GetMethodID (class_ref, "getReferenceServiceId", "()Ljava/lang/String;");
                // Same virtual or non-virtual choice as EcrId. TransferLocalRef lets GetString
                // delete the local reference once the text is copied into a managed string.
                if (GetType () == ThresholdType)
                  return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReferenceServiceId), JniHandleOwnership.TransferLocalRef);
                else
                  return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferenceServiceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTransactionStatusTypeHandler ()
        {
            if (cb_getTransactionStatusType == null)
                cb_getTransactionStatusType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionStatusType);
            return cb_getTransactionStatusType;
        }

        /// <summary>
        /// Reverse call for getTransactionStatusType. The result is a Java object rather than a
        /// string, so it is returned as a local handle, not a new string.
        /// </summary>
        static IntPtr n_GetTransactionStatusType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TransactionStatusType);
        }

        /// <summary>
        /// Returns a managed wrapper around the Java TransactionStatusType instance that
        /// getTransactionStatusType yields.
        /// </summary>
        public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionStatusType TransactionStatusType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters']/method[@name='getTransactionStatusType' and count(parameter)=0]"
            [Register ("getTransactionStatusType", "()Lcom/ixdara/vim/api/common/TransactionStatusType;", "GetGetTransactionStatusTypeHandler")]
            get {
                if (id_getTransactionStatusType == IntPtr.Zero)
                    id_getTransactionStatusType = JNIEnv.GetMethodID (class_ref, "getTransactionStatusType", "()Lcom/ixdara/vim/api/common/TransactionStatusType;");
                // GetObject with TransferLocalRef takes ownership of the returned local reference,
                // so the caller does not delete it; the else branch is the non-virtual call used
                // for managed subclasses.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionStatusType> (JNIEnv.CallObjectMethod  (Handle, id_getTransactionStatusType), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionStatusType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactionStatusType", "()Lcom/ixdara/vim/api/common/TransactionStatusType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters.Builder']"
        [global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/TransactionStatusParameters$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object {

            /// <summary>
            /// Separate cached class handle for the nested Java class named with the $Builder
            /// suffix, which is a different class from the outer one.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/TransactionStatusParameters$Builder", ref java_class_handle);
                }
            }

            /// <summary>
            /// Dispatch for the Builder's own members depends on this, not on the outer class's
            /// threshold.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (TransactionStatusParameters.Builder); }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java Builder, including the object each
            /// setter and Build return when it is not already wrapped.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Method ID of the no-argument Java constructor, resolved only on the path for the
            /// exact Builder type.
            /// </summary>
            static IntPtr id_ctor;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters.Builder']/constructor[@name='TransactionStatusParameters.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The handle can already be set when Java created the object first and the runtime
                // is building its managed peer; making a second Java instance would orphan the
                // first.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // For a managed subclass, the Java instance must be of the subclass's own Java
                    // type so its overrides are reachable; here the type and the ()V signature are
                    // passed instead of a cached method ID.
                    if (GetType () != typeof (Builder)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "()V"),
                                JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Only the exact Builder type reaches this point, so the ID cached here always
                    // belongs to class_ref's constructor.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor),
                            JniHandleOwnership.TransferLocalRef);
                    // Construction is split in two: the start step allocates the Java object and
                    // SetHandle binds it to this wrapper, then the finish step runs the Java
                    // constructor on that bound handle.
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Callback delegates and method IDs for build and the three setters; the suffixes
            /// encode each parameter's Java type, which keeps the names distinct.
            /// </summary>
            static Delegate cb_build;
            static IntPtr id_build;
            static Delegate cb_ecrId_Ljava_lang_String_;
            static IntPtr id_ecrId_Ljava_lang_String_;
            static Delegate cb_referenceServiceId_Ljava_lang_String_;
            static IntPtr id_referenceServiceId_Ljava_lang_String_;
            static Delegate cb_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_;
            static IntPtr id_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_;

            /// <summary>
            /// Supplies the callback for build when a managed subclass overrides Build; created
            /// once on first request.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Reverse call for build, which forwards to the managed Build override.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The returned parameters object is converted into a local handle for Java, which
                // then owns that reference.
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/ixdara/vim/api/parameters/TransactionStatusParameters;", "GetBuildHandler")]
            public virtual unsafe global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters Build ()
            {
                // Build takes no arguments, so no argument buffer is needed, unlike the setters
                // below.
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/parameters/TransactionStatusParameters;");
                // Same dispatch split as the getters; the result is wrapped with TransferLocalRef,
                // so the wrapper owns the returned reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/ixdara/vim/api/parameters/TransactionStatusParameters;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Callback for the ecrId setter. Its delegate type has one more IntPtr than the getter
            /// callbacks, for the string argument.
            /// </summary>
            static Delegate GetEcrId_Ljava_lang_String_Handler ()
            {
                if (cb_ecrId_Ljava_lang_String_ == null)
                    cb_ecrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EcrId_Ljava_lang_String_);
                return cb_ecrId_Ljava_lang_String_;
            }

            /// <summary>
            /// Reverse call for ecrId: it unwraps the receiver and the string argument, calls the
            /// managed override, and returns the Builder it yields.
            /// </summary>
            static IntPtr n_EcrId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // DoNotTransfer because the Java string argument belongs to the caller; only its
                // text is copied.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                // The setter returns a Builder, so the result is converted back into a local
                // handle rather than a string.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EcrId (p0));
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters.Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;", "GetEcrId_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder EcrId (string p0)
            {
                // Resolved against class_ref with the full argument and return signature; a
                // signature that does not match the Java method would make the lookup fail.
                if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;");
                // The local string reference created here must live until the Java call returns,
                // which is why it is released in the finally block rather than earlier.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder __ret;
                    // One-slot argument buffer on the stack, matching the single parameter; it
                    // lives only for this call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Both branches pass the same buffer. The result is the Builder the Java
                    // method returns, wrapped so chained calls can continue on it.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    // Runs even when the Java call throws, so each call releases its own temporary
                    // string reference.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Callback for the referenceServiceId setter, created lazily in the same way as the
            /// ecrId one.
            /// </summary>
            static Delegate GetReferenceServiceId_Ljava_lang_String_Handler ()
            {
                if (cb_referenceServiceId_Ljava_lang_String_ == null)
                    cb_referenceServiceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReferenceServiceId_Ljava_lang_String_);
                return cb_referenceServiceId_Ljava_lang_String_;
            }

            /// <summary>
            /// Reverse call for referenceServiceId. The argument is copied out without taking
            /// ownership, and the returned Builder goes back to Java as a local handle.
            /// </summary>
            static IntPtr n_ReferenceServiceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReferenceServiceId (p0));
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters.Builder']/method[@name='referenceServiceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("referenceServiceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;", "GetReferenceServiceId_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder ReferenceServiceId (string p0)
            {
                // Has its own cached ID even though its signature matches ecrId's, because the
                // Java method name differs.
                if (id_referenceServiceId_Ljava_lang_String_ == IntPtr.Zero)
                    id_referenceServiceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "referenceServiceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;");
                // Same temporary string lifetime as in EcrId: created before the try block and
                // deleted in finally after the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder __ret;
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_referenceServiceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "referenceServiceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    // Releases the argument string; the returned Builder is not affected, since
                    // its reference was already transferred to the wrapper.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Callback for the transactionStatusType setter; it is registered under the connector
            /// name given in the Register attribute below.
            /// </summary>
            static Delegate GetTransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_Handler ()
            {
                if (cb_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ == null)
                    cb_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_);
                return cb_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_;
            }

            /// <summary>
            /// Reverse call for transactionStatusType: it unwraps the receiver and the status
            /// object, then forwards them to the managed override.
            /// </summary>
            static IntPtr n_TransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument is wrapped with DoNotTransfer, so the Java caller keeps its
                // reference and the wrapper never deletes it.
                global::Com.Ixdara.Vim.Api.Common.TransactionStatusType p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionStatusType> (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransactionStatusType (p0));
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='TransactionStatusParameters.Builder']/method[@name='transactionStatusType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionStatusType']]"
            [Register ("transactionStatusType", "(Lcom/ixdara/vim/api/common/TransactionStatusType;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;", "GetTransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_Handler")]
            public virtual unsafe global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder TransactionStatusType (global::Com.Ixdara.Vim.Api.Common.TransactionStatusType p0)
            {
                // The signature names the TransactionStatusType class, so the lookup depends on
                // that Java class being resolvable.
                if (id_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ == IntPtr.Zero)
                    id_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ = JNIEnv.GetMethodID (class_ref, "transactionStatusType", "(Lcom/ixdara/vim/api/common/TransactionStatusType;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;");
                global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder __ret;
                JValue* __args = stackalloc JValue [1];
                // The argument is already a wrapped Java object, so its handle goes straight into
                // the buffer. No temporary reference is created, so unlike the string setters this
                // method has no try/finally.
                __args [0] = new JValue (p0);
                // Same virtual or non-virtual dispatch as the other setters; the Java-side result
                // becomes a Builder wrapper that owns its reference.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionStatusType", "(Lcom/ixdara/vim/api/common/TransactionStatusType;)Lcom/ixdara/vim/api/parameters/TransactionStatusParameters$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Returns the Builder yielded by the Java call, which lets the setters be chained
                // before Build.
                return __ret;
            }

        }
    }
}
