/*
 * Wraps a Java transaction-parameters object and its builders for managed code through JNI. A
 * caller creates a PurchaseBuilder, RefundBuilder or ReversalBuilder, or a Builder from a
 * TransactionType. Each chained setter calls the matching Java method and wraps the builder that
 * Java returns. Build then yields a TransactionParameters whose getters read values back from
 * Java. Each type caches its Java class handle and every member caches its JNI method ID in static
 * fields on first use. Each member also has a static n_ callback and a handler method, which let
 * Java reach a managed override of that member.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Math;
using Com.Ixdara.Vim.Api.Common;

namespace Com.Ixdara.Vim.Api.Parameters
{
    /// <summary>
    /// Maps this type to the existing Java class at that path. DoNotGenerateAcw means no Java
    /// wrapper class is produced for this type, because it only wraps instances of a class that
    /// Java already defines.
    /// </summary>
    [Register("com/ixdara/vim/api/parameters/TransactionParameters", DoNotGenerateAcw = true)]
    public class TransactionParameters : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI class reference. It stays IntPtr.Zero until class_ref is first read, then
        /// keeps the handle that FindClass stored through the ref parameter.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each cb_ field caches the delegate given to Java for a managed override of one getter,
        /// and each id_ field caches that getter's JNI method ID. Both start empty and are filled
        /// on first use, one pair per Java getter.
        /// </summary>
        static Delegate cb_getAmount;
        static IntPtr id_getAmount;
        static Delegate cb_getCashbackAmount;
        static IntPtr id_getCashbackAmount;
        static Delegate cb_getCurrency;
        static IntPtr id_getCurrency;
        static Delegate cb_getEcrId;
        static IntPtr id_getEcrId;
        static Delegate cb_getEcrToGatewayData;
        static IntPtr id_getEcrToGatewayData;
        static Delegate cb_getEcrTransactionId;
        static IntPtr id_getEcrTransactionId;
        /// <summary>
        /// The boolean getter keeps the Java name isForceOffline instead of a get prefix. Its
        /// lookup uses the signature ()Z, which returns a primitive rather than an object
        /// reference.
        /// </summary>
        static Delegate cb_isForceOffline;
        static IntPtr id_isForceOffline;
        static Delegate cb_getServiceId;
        static IntPtr id_getServiceId;
        static Delegate cb_getTerminalId;
        static IntPtr id_getTerminalId;
        static Delegate cb_getTerminalTransactionId;
        static IntPtr id_getTerminalTransactionId;
        static Delegate cb_getTransactionType;
        static IntPtr id_getTransactionType;

        /// <summary>
        /// Resolves the Java class by its slash-separated name through FindClass, which writes the
        /// handle into java_class_handle. After the first access no name lookup is repeated. Every
        /// method-ID lookup in this type runs against this class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/ixdara/vim/api/parameters/TransactionParameters", ref java_class_handle); }
        }

        /// <summary>
        /// Gives, together with ThresholdType, the dispatch rule that every member follows. This is
        /// the Java class whose own method body is called non-virtually when the runtime object is
        /// a managed subclass of this wrapper.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Every member compares this with GetType(). Equality means the object is exactly this
        /// wrapper, so a normal virtual Java call with the cached method ID is correct.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return typeof(TransactionParameters); }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java instance that already exists. transfer says whether
        /// the new wrapper takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected TransactionParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The getAmount Register attribute names this method as the connector. The runtime calls
        /// it when a managed subclass overrides Amount. The delegate around n_GetAmount is built
        /// once through JNINativeWrapper, so Java can invoke it, and is returned from the cache
        /// afterwards.
        /// </summary>
        static Delegate GetGetAmountHandler()
        {
            if (cb_getAmount == null)
                cb_getAmount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAmount));
            return cb_getAmount;
        }

        /// <summary>
        /// Java enters here when it calls getAmount on an object backed by a managed subclass. The
        /// method finds the managed peer without taking the caller's reference, reads the possibly
        /// overridden Amount, and returns a new local reference that the Java caller owns.
        /// </summary>
        static IntPtr n_GetAmount(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Amount);
        }

        /// <summary>
        /// The property is virtual so a subclass can override it, and Java reaches that override
        /// through the handler above. The value is a Java BigDecimal wrapper, not a .NET decimal.
        /// </summary>
        public virtual Java.Math.BigDecimal Amount
        {
            [Register("getAmount", "()Ljava/math/BigDecimal;", "GetGetAmountHandler")]
            get
            {
                // The method ID is fetched once and kept in the static field. Later reads skip the
                // lookup because the ID stays valid for the class.
                if (id_getAmount == IntPtr.Zero)
                    id_getAmount = JNIEnv.GetMethodID(class_ref, "getAmount", "()Ljava/math/BigDecimal;");
                // An exact TransactionParameters gets a virtual call. For example, if a subclass
                // MyParams overrides Amount and calls base, GetType() is MyParams, not
                // TransactionParameters, so the non-virtual call runs the Java class's own
                // getAmount and does not dispatch back into the override. That branch fetches the
                // method ID on every call instead of using the cache.
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getAmount)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAmount", "()Ljava/math/BigDecimal;"));
                // TransferLocalRef hands the local reference from the call to the wrapper lookup,
                // which releases it. Each read therefore leaves no JNI local reference behind.
                return GetObject<Java.Math.BigDecimal>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getCashbackAmount. It lazily builds and caches the delegate for
        /// n_GetCashbackAmount, like the Amount handler.
        /// </summary>
        static Delegate GetGetCashbackAmountHandler()
        {
            if (cb_getCashbackAmount == null)
                cb_getCashbackAmount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCashbackAmount));
            return cb_getCashbackAmount;
        }

        /// <summary>
        /// Calls back into the managed CashbackAmount, possibly an override, and returns its
        /// BigDecimal as a new local reference for the Java caller.
        /// </summary>
        static IntPtr n_GetCashbackAmount(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.CashbackAmount);
        }

        /// <summary>
        /// Uses the same cached-ID and dispatch pattern as Amount, backed by the Java method
        /// getCashbackAmount. Any conversion to a .NET number is left to the caller.
        /// </summary>
        public virtual Java.Math.BigDecimal CashbackAmount
        {
            [Register("getCashbackAmount", "()Ljava/math/BigDecimal;", "GetGetCashbackAmountHandler")]
            get
            {
                if (id_getCashbackAmount == IntPtr.Zero)
                    id_getCashbackAmount = JNIEnv.GetMethodID(class_ref, "getCashbackAmount", "()Ljava/math/BigDecimal;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getCashbackAmount)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCashbackAmount", "()Ljava/math/BigDecimal;"));
                return GetObject<Java.Math.BigDecimal>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCurrencyHandler()
        {
            if (cb_getCurrency == null)
                cb_getCurrency = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCurrency));
            return cb_getCurrency;
        }

        static IntPtr n_GetCurrency(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Currency);
        }

        /// <summary>
        /// Returns the Java CurrencyType object wrapped as a managed peer of that type. No
        /// conversion is applied to it.
        /// </summary>
        public virtual global::Com.Ixdara.Vim.Api.Common.CurrencyType Currency
        {
            [Register("getCurrency", "()Lcom/ixdara/vim/api/common/CurrencyType;", "GetGetCurrencyHandler")]
            get
            {
                if (id_getCurrency == IntPtr.Zero)
                    id_getCurrency = JNIEnv.GetMethodID(class_ref, "getCurrency", "()Lcom/ixdara/vim/api/common/CurrencyType;");
                // The exact-type check picks between the cached virtual call and a fresh
                // non-virtual lookup on the TransactionParameters class.
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getCurrency)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrency", "()Lcom/ixdara/vim/api/common/CurrencyType;"));
                return GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetEcrIdHandler()
        {
            if (cb_getEcrId == null)
                cb_getEcrId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEcrId));
            return cb_getEcrId;
        }

        /// <summary>
        /// String getters differ in the callback direction. The managed string is turned into a new
        /// Java string with NewString, and its local reference goes back to the Java caller.
        /// </summary>
        static IntPtr n_GetEcrId(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.EcrId);
        }

        /// <summary>
        /// The getter returns a .NET string copied out of the Java String. Later changes on the
        /// Java side are not reflected in a value already read.
        /// </summary>
        public virtual string EcrId
        {
            [Register("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
            get
            {
                if (id_getEcrId == IntPtr.Zero)
                    id_getEcrId = JNIEnv.GetMethodID(class_ref, "getEcrId", "()Ljava/lang/String;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getEcrId)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEcrId", "()Ljava/lang/String;"));
                // GetString with TransferLocalRef copies the Java string into a .NET string and
                // frees the local reference in the same step.
                return JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetEcrToGatewayDataHandler()
        {
            if (cb_getEcrToGatewayData == null)
                cb_getEcrToGatewayData = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEcrToGatewayData));
            return cb_getEcrToGatewayData;
        }

        /// <summary>
        /// Converts the managed EcrToGatewayData value into a new Java string for the Java caller,
        /// in the same way as n_GetEcrId.
        /// </summary>
        static IntPtr n_GetEcrToGatewayData(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.EcrToGatewayData);
        }

        /// <summary>
        /// Crosses the boundary as a Java String. This wrapper passes the content through without
        /// parsing or changing it.
        /// </summary>
        public virtual string EcrToGatewayData
        {
            [Register("getEcrToGatewayData", "()Ljava/lang/String;", "GetGetEcrToGatewayDataHandler")]
            get
            {
                if (id_getEcrToGatewayData == IntPtr.Zero)
                    id_getEcrToGatewayData = JNIEnv.GetMethodID(class_ref, "getEcrToGatewayData", "()Ljava/lang/String;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getEcrToGatewayData)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEcrToGatewayData", "()Ljava/lang/String;"));
                return JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetEcrTransactionIdHandler()
        {
            if (cb_getEcrTransactionId == null)
                cb_getEcrTransactionId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEcrTransactionId));
            return cb_getEcrTransactionId;
        }

        /// <summary>
        /// Returns the managed TransactionId peer's handle as a new local reference. An override in
        /// a subclass supplies the value that Java sees.
        /// </summary>
        static IntPtr n_GetEcrTransactionId(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.EcrTransactionId);
        }

        /// <summary>
        /// EcrTransactionId and TerminalTransactionId share the TransactionId type, but they map to
        /// separate Java getters, each with its own cached method ID.
        /// </summary>
        public virtual global::Com.Ixdara.Vim.Api.Common.TransactionId EcrTransactionId
        {
            [Register("getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetEcrTransactionIdHandler")]
            get
            {
                if (id_getEcrTransactionId == IntPtr.Zero)
                    id_getEcrTransactionId = JNIEnv.GetMethodID(class_ref, "getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getEcrTransactionId)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;"));
                return GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The delegate signature returns bool instead of IntPtr, because the Java method returns a
        /// primitive boolean.
        /// </summary>
        static Delegate GetIsForceOfflineHandler()
        {
            if (cb_isForceOffline == null)
                cb_isForceOffline = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsForceOffline));
            return cb_isForceOffline;
        }

        /// <summary>
        /// A boolean crosses JNI as a primitive, so this callback creates no reference and releases
        /// none.
        /// </summary>
        static bool n_IsForceOffline(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsForceOffline;
        }

        /// <summary>
        /// Follows the same virtual and non-virtual dispatch rule as the object getters.
        /// </summary>
        public virtual bool IsForceOffline
        {
            [Register("isForceOffline", "()Z", "GetIsForceOfflineHandler")]
            get
            {
                if (id_isForceOffline == IntPtr.Zero)
                    id_isForceOffline = JNIEnv.GetMethodID(class_ref, "isForceOffline", "()Z");
                // Written as an if because CallBooleanMethod returns bool directly, so no wrapper
                // or reference cleanup follows.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isForceOffline);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isForceOffline", "()Z"));
            }
        }

        static Delegate GetGetServiceIdHandler()
        {
            if (cb_getServiceId == null)
                cb_getServiceId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetServiceId));
            return cb_getServiceId;
        }

        static IntPtr n_GetServiceId(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ServiceId);
        }

        /// <summary>
        /// None of the builder classes below sets this value, so on the managed side it is only
        /// read from the Java object.
        /// </summary>
        public virtual string ServiceId
        {
            [Register("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
            get
            {
                if (id_getServiceId == IntPtr.Zero)
                    id_getServiceId = JNIEnv.GetMethodID(class_ref, "getServiceId", "()Ljava/lang/String;");
                // Uses the cached getServiceId ID for an exact TransactionParameters and a
                // per-call lookup for managed subclasses.
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getServiceId)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getServiceId", "()Ljava/lang/String;"));
                return JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTerminalIdHandler()
        {
            if (cb_getTerminalId == null)
                cb_getTerminalId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTerminalId));
            return cb_getTerminalId;
        }

        static IntPtr n_GetTerminalId(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.TerminalId);
        }

        /// <summary>
        /// Among the builders below, only ReversalBuilder has a terminalId setter.
        /// </summary>
        public virtual string TerminalId
        {
            [Register("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
            get
            {
                if (id_getTerminalId == IntPtr.Zero)
                    id_getTerminalId = JNIEnv.GetMethodID(class_ref, "getTerminalId", "()Ljava/lang/String;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getTerminalId)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTerminalId", "()Ljava/lang/String;"));
                return JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTerminalTransactionIdHandler()
        {
            if (cb_getTerminalTransactionId == null)
                cb_getTerminalTransactionId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTerminalTransactionId));
            return cb_getTerminalTransactionId;
        }

        /// <summary>
        /// Returns the overridden or default TerminalTransactionId as a local reference owned by
        /// the Java caller.
        /// </summary>
        static IntPtr n_GetTerminalTransactionId(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.TerminalTransactionId);
        }

        /// <summary>
        /// Can be set through RefundBuilder or ReversalBuilder. PurchaseBuilder has no setter for
        /// it.
        /// </summary>
        public virtual global::Com.Ixdara.Vim.Api.Common.TransactionId TerminalTransactionId
        {
            [Register("getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetTerminalTransactionIdHandler")]
            get
            {
                if (id_getTerminalTransactionId == IntPtr.Zero)
                    id_getTerminalTransactionId = JNIEnv.GetMethodID(class_ref, "getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getTerminalTransactionId)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;"));
                return GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTransactionTypeHandler()
        {
            if (cb_getTransactionType == null)
                cb_getTransactionType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTransactionType));
            return cb_getTransactionType;
        }

        static IntPtr n_GetTransactionType(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<TransactionParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.TransactionType);
        }

        /// <summary>
        /// None of the typed builders takes a TransactionType. The only managed code here that
        /// accepts one is the Builder constructors, which pass it to Java as a constructor
        /// argument.
        /// </summary>
        public virtual global::Com.Ixdara.Vim.Api.Common.TransactionType TransactionType
        {
            [Register("getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;", "GetGetTransactionTypeHandler")]
            get
            {
                if (id_getTransactionType == IntPtr.Zero)
                    id_getTransactionType = JNIEnv.GetMethodID(class_ref, "getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_getTransactionType)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;"));
                return GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionType>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the nested Java class TransactionParameters$Builder. It can be created directly
        /// from a TransactionType, with or without a TransactionId, and the three typed builders
        /// below derive from it.
        /// </summary>
        [Register("com/ixdara/vim/api/parameters/TransactionParameters$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Builder's own class-handle cache. Each derived builder declares a new one so that
            /// each type resolves its own Java class.
            /// </summary>
            internal static IntPtr java_class_handle;

            /// <summary>
            /// Holds one constructor method ID per Java constructor signature. Each is cached on
            /// first use by the managed constructor with the matching parameters.
            /// </summary>
            static IntPtr id_ctor_Lcom_ixdara_vim_api_common_TransactionType_;
            static IntPtr id_ctor_Lcom_ixdara_vim_api_common_TransactionType_Lcom_ixdara_vim_api_common_TransactionId_;
            /// <summary>
            /// Build's callback delegate and method ID, resolved against the Builder class. The
            /// derived builders keep separate copies resolved against their own classes.
            /// </summary>
            static Delegate cb_build;
            static IntPtr id_build;

            /// <summary>
            /// Resolves the Java class TransactionParameters$Builder. The dollar sign is how JNI
            /// names a nested class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/ixdara/vim/api/parameters/TransactionParameters$Builder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(Builder); }
            }

            /// <summary>
            /// Wraps an existing Java builder. The typed builders also chain to this constructor
            /// with IntPtr.Zero, which means Builder's creating constructors never run for them.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates the Java builder from a TransactionType. JValue passes the managed peer to
            /// Java as its JNI handle.
            /// </summary>
            [Register(".ctor", "(Lcom/ixdara/vim/api/common/TransactionType;)V", "")]
            public Builder(TransactionType p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            { 
                // A handle is already set when this managed object is being created as the peer of
                // an existing Java object. Returning here avoids creating a second Java instance.
                if (Handle != IntPtr.Zero)
                    return;

                // Argument order must match the constructor signature string, here a single
                // TransactionType.
                var args = new JValue[] { new JValue(p0) };
                // A managed subclass must instantiate its own Java peer class. Creation therefore
                // goes by GetType() and the signature string rather than by the cached Builder
                // constructor ID.
                if (GetType() != typeof(Builder))
                {
                    // Creation is split in two. StartCreateInstance allocates the Java object and
                    // SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
                    // constructor, so a call back into managed code during construction already
                    // finds this peer.
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/ixdara/vim/api/common/TransactionType;)V", args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lcom/ixdara/vim/api/common/TransactionType;)V", args);
                    return;
                }

                // For an exact Builder, the constructor ID is looked up once on the Builder class
                // and reused for later instances.
                if (id_ctor_Lcom_ixdara_vim_api_common_TransactionType_ == IntPtr.Zero)
                    id_ctor_Lcom_ixdara_vim_api_common_TransactionType_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/ixdara/vim/api/common/TransactionType;)V");
                // SetHandle takes the local reference with TransferLocalRef, so the wrapper owns
                // the reference and releases it as its lifetime requires.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_ixdara_vim_api_common_TransactionType_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_ixdara_vim_api_common_TransactionType_, args);
            }

            /// <summary>
            /// Works like the single-argument constructor but also passes a TransactionId. The
            /// longer signature selects the other Java constructor and its own cached ID.
            /// </summary>
            [Register(".ctor", "(Lcom/ixdara/vim/api/common/TransactionType;Lcom/ixdara/vim/api/common/TransactionId;)V", "")]
            public Builder(TransactionType p0, TransactionId p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            { 
                if (Handle != IntPtr.Zero)
                    return;

                // The two values go in the order of the signature, TransactionType first and
                // TransactionId second. Swapping them would not match the Java constructor.
                var args = new JValue[] { new JValue(p0), new JValue(p1) };
                // Subclass path: the two-argument signature string lets the Java peer class of the
                // subclass pick its matching constructor.
                if (GetType() != typeof(Builder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/ixdara/vim/api/common/TransactionType;Lcom/ixdara/vim/api/common/TransactionId;)V", args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lcom/ixdara/vim/api/common/TransactionType;Lcom/ixdara/vim/api/common/TransactionId;)V", args);
                    return;
                }

                // The ID for the two-argument constructor is cached separately from the
                // one-argument ID, because JNI identifies constructors by their full signature.
                if (id_ctor_Lcom_ixdara_vim_api_common_TransactionType_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
                    id_ctor_Lcom_ixdara_vim_api_common_TransactionType_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/ixdara/vim/api/common/TransactionType;Lcom/ixdara/vim/api/common/TransactionId;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_ixdara_vim_api_common_TransactionType_Lcom_ixdara_vim_api_common_TransactionId_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_ixdara_vim_api_common_TransactionType_Lcom_ixdara_vim_api_common_TransactionId_, args);
            }

            /// <summary>
            /// Connector for build. Java calls the returned delegate when a managed subclass of
            /// Builder overrides Build.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Build));
                return cb_build;
            }

            /// <summary>
            /// Runs the managed Build, possibly an override, and returns the resulting
            /// TransactionParameters as a new local reference for the Java caller.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                var self = GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Build());
            }

            /// <summary>
            /// Virtual, and overridden by each typed builder, which resolves build against its own
            /// Java class.
            /// </summary>
            [Register("build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;", "GetBuildHandler")]
            public virtual TransactionParameters Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;");
                // The exact-type check uses the cached Builder build ID. Subclasses call the
                // Builder class's Java build non-virtually.
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_build)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;"));
                // The returned reference is wrapped as TransactionParameters, and the built values
                // are then read through that object's getters.
                return GetObject<TransactionParameters>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Purchase builder with no constructor arguments. It has setters for amount,
        /// cashbackAmount, currency, ecrId, ecrToGatewayData, ecrTransactionId and forceOffline,
        /// and each setter returns a PurchaseBuilder. For example, new
        /// PurchaseBuilder().Amount(a).Currency(c).Build() makes one Java constructor call, two
        /// setter calls that each wrap the returned builder, and one build call.
        /// </summary>
        [Register("com/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder", DoNotGenerateAcw = true)]
        public class PurchaseBuilder : Builder
        {
            /// <summary>
            /// The new modifier hides Builder's field, so this type caches the PurchaseBuilder
            /// class handle separately. Sharing one field would mix the two classes' handles.
            /// </summary>
            internal static new IntPtr java_class_handle;

            /// <summary>
            /// ID of the no-argument Java constructor, filled by the public constructor on first
            /// use.
            /// </summary>
            static IntPtr id_ctor;
            /// <summary>
            /// The callbacks and method IDs below follow the same one-time caching. Their names
            /// append the JNI parameter type to the Java method name.
            /// </summary>
            static Delegate cb_amount_Ljava_math_BigDecimal_;
            static IntPtr id_amount_Ljava_math_BigDecimal_;
            static Delegate cb_build;
            static IntPtr id_build;
            static Delegate cb_cashbackAmount_Ljava_math_BigDecimal_;
            static IntPtr id_cashbackAmount_Ljava_math_BigDecimal_;
            static Delegate cb_currency_Lcom_ixdara_vim_api_common_CurrencyType_;
            static IntPtr id_currency_Lcom_ixdara_vim_api_common_CurrencyType_;
            static Delegate cb_ecrId_Ljava_lang_String_;
            static IntPtr id_ecrId_Ljava_lang_String_;
            static Delegate cb_ecrToGatewayData_Ljava_lang_String_;
            static IntPtr id_ecrToGatewayData_Ljava_lang_String_;
            static Delegate cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            static IntPtr id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            static Delegate cb_forceOffline_Z;
            static IntPtr id_forceOffline_Z;

            /// <summary>
            /// Also hidden with new. Builder's own members keep reading Builder's class_ref, while
            /// the members here resolve their methods on the PurchaseBuilder class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder", ref java_class_handle); }
            }

            /// <summary>
            /// Overridden so that the exact-type checks in this class compare against
            /// PurchaseBuilder. A managed subclass of PurchaseBuilder then gets non-virtual calls
            /// to this Java class's methods.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(PurchaseBuilder); }
            }

            /// <summary>
            /// Wraps an existing Java PurchaseBuilder and passes the reference and ownership
            /// straight to Builder's handle constructor.
            /// </summary>
            protected PurchaseBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public PurchaseBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // The Java constructor takes no arguments, so both creation paths receive an empty
                // argument array.
                var args = new JValue[0];
                // As in Builder, a subclass of PurchaseBuilder is instantiated through its own
                // type so that its Java peer class is the one created.
                if (GetType() != typeof(PurchaseBuilder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", args);
                    return;
                }

                // The no-argument constructor ID is looked up on the PurchaseBuilder class once
                // and reused.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
            }

            /// <summary>
            /// Connector for amount. The delegate takes the environment, the builder and the
            /// BigDecimal reference, and returns the builder reference.
            /// </summary>
            static Delegate GetAmount_Ljava_math_BigDecimal_Handler()
            {
                if (cb_amount_Ljava_math_BigDecimal_ == null)
                    cb_amount_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Amount_Ljava_math_BigDecimal_));
                return cb_amount_Ljava_math_BigDecimal_;
            }

            /// <summary>
            /// The argument reference belongs to the Java caller, so it is wrapped with
            /// DoNotTransfer and is not released here.
            /// </summary>
            static IntPtr n_Amount_Ljava_math_BigDecimal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<PurchaseBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Java.Math.BigDecimal>(native_p0, JniHandleOwnership.DoNotTransfer);
                // The builder that the managed Amount returns is sent back as a new local
                // reference, so a chained call on the Java side continues on that object.
                return JNIEnv.ToLocalJniHandle(self.Amount(p0));
            }

            /// <summary>
            /// Passes the BigDecimal to Java and wraps the builder that Java returns as a
            /// PurchaseBuilder. Chained calls continue on that returned wrapper.
            /// </summary>
            [Register("amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;", "GetAmount_Ljava_math_BigDecimal_Handler")]
            public virtual PurchaseBuilder Amount(Java.Math.BigDecimal p0)
            {
                if (id_amount_Ljava_math_BigDecimal_ == IntPtr.Zero)
                    id_amount_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID(class_ref, "amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;");
                // The BigDecimal is passed by its existing handle. No temporary reference is
                // created, so nothing needs releasing afterwards, unlike in the string setters.
                var args = new JValue[] { new JValue(p0) };
                // Uses the same exact-type rule, with PurchaseBuilder as ThresholdType, so only
                // subclasses of PurchaseBuilder take the non-virtual path.
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_amount_Ljava_math_BigDecimal_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;"), args);
                return GetObject<PurchaseBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// PurchaseBuilder keeps its own Build connector and delegate cache, so a Build
            /// override in a subclass of PurchaseBuilder routes through this class's callback.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Build));
                return cb_build;
            }

            /// <summary>
            /// Unwraps the Java receiver as a PurchaseBuilder before calling Build, so the override
            /// chain starts at this type.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                var self = GetObject<PurchaseBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Build());
            }

            /// <summary>
            /// Overrides Builder.Build and looks up build on the PurchaseBuilder class with its own
            /// cached ID. The result type is still TransactionParameters.
            /// </summary>
            [Register("build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;", "GetBuildHandler")]
            public override TransactionParameters Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_build)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;"));
                return GetObject<TransactionParameters>(value, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Connector for cashbackAmount. Among the builders here, only PurchaseBuilder has this
            /// setter.
            /// </summary>
            static Delegate GetCashbackAmount_Ljava_math_BigDecimal_Handler()
            {
                if (cb_cashbackAmount_Ljava_math_BigDecimal_ == null)
                    cb_cashbackAmount_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_CashbackAmount_Ljava_math_BigDecimal_));
                return cb_cashbackAmount_Ljava_math_BigDecimal_;
            }

            /// <summary>
            /// Wraps the Java caller's BigDecimal without taking ownership and forwards it to the
            /// managed CashbackAmount.
            /// </summary>
            static IntPtr n_CashbackAmount_Ljava_math_BigDecimal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<PurchaseBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Java.Math.BigDecimal>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.CashbackAmount(p0));
            }

            /// <summary>
            /// Sets the cashback amount on the Java builder. As with Amount, the value is a Java
            /// BigDecimal passed by its handle.
            /// </summary>
            [Register("cashbackAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;", "GetCashbackAmount_Ljava_math_BigDecimal_Handler")]
            public virtual PurchaseBuilder CashbackAmount(Java.Math.BigDecimal p0)
            {
                if (id_cashbackAmount_Ljava_math_BigDecimal_ == IntPtr.Zero)
                    id_cashbackAmount_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID(class_ref, "cashbackAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_cashbackAmount_Ljava_math_BigDecimal_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cashbackAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;"), args);
                return GetObject<PurchaseBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Connector for currency. It builds the delegate for the one-argument callback once
            /// and caches it.
            /// </summary>
            static Delegate GetCurrency_Lcom_ixdara_vim_api_common_CurrencyType_Handler()
            {
                if (cb_currency_Lcom_ixdara_vim_api_common_CurrencyType_ == null)
                    cb_currency_Lcom_ixdara_vim_api_common_CurrencyType_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Currency_Lcom_ixdara_vim_api_common_CurrencyType_));
                return cb_currency_Lcom_ixdara_vim_api_common_CurrencyType_;
            }

            /// <summary>
            /// Wraps the Java CurrencyType argument without taking ownership, then calls the
            /// managed Currency setter.
            /// </summary>
            static IntPtr n_Currency_Lcom_ixdara_vim_api_common_CurrencyType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<PurchaseBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Com.Ixdara.Vim.Api.Common.CurrencyType>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Currency(p0));
            }

            /// <summary>
            /// Passes the CurrencyType object to Java by its handle and wraps the builder that Java
            /// returns.
            /// </summary>
            [Register("currency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;", "GetCurrency_Lcom_ixdara_vim_api_common_CurrencyType_Handler")]
            public virtual PurchaseBuilder Currency(Com.Ixdara.Vim.Api.Common.CurrencyType p0)
            {
                if (id_currency_Lcom_ixdara_vim_api_common_CurrencyType_ == IntPtr.Zero)
                    id_currency_Lcom_ixdara_vim_api_common_CurrencyType_ = JNIEnv.GetMethodID(class_ref, "currency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_currency_Lcom_ixdara_vim_api_common_CurrencyType_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "currency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;"), args);
                return GetObject<PurchaseBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetEcrId_Ljava_lang_String_Handler()
            {
                if (cb_ecrId_Ljava_lang_String_ == null)
                    cb_ecrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EcrId_Ljava_lang_String_));
                return cb_ecrId_Ljava_lang_String_;
            }

            /// <summary>
            /// The string argument is copied into a .NET string. DoNotTransfer leaves the caller's
            /// reference for the caller to release.
            /// </summary>
            static IntPtr n_EcrId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<PurchaseBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.EcrId(p0));
            }

            /// <summary>
            /// String setter. The .NET string is first turned into a Java string, because JNI
            /// cannot pass a .NET string directly.
            /// </summary>
            [Register("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;", "GetEcrId_Ljava_lang_String_Handler")]
            public virtual PurchaseBuilder EcrId(string p0)
            {
                if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;");
                // Creates a local reference that this method owns and must release itself.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    // The JValue carries the Java string's handle, which stays valid until the
                    // finally block deletes it.
                    var args = new JValue[] { new JValue(native_p0) };
                    IntPtr value = GetType() == ThresholdType
                        ? JNIEnv.CallObjectMethod(Handle, id_ecrId_Ljava_lang_String_, args)
                        : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;"), args);
                    return GetObject<PurchaseBuilder>(value, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs on both normal return and exception, so each call releases its
                    // temporary Java string once the Java call has finished with it.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            static Delegate GetEcrToGatewayData_Ljava_lang_String_Handler()
            {
                if (cb_ecrToGatewayData_Ljava_lang_String_ == null)
                    cb_ecrToGatewayData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EcrToGatewayData_Ljava_lang_String_));
                return cb_ecrToGatewayData_Ljava_lang_String_;
            }

            /// <summary>
            /// Copies the incoming Java string into .NET and forwards it to the managed
            /// EcrToGatewayData setter.
            /// </summary>
            static IntPtr n_EcrToGatewayData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<PurchaseBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.EcrToGatewayData(p0));
            }

            /// <summary>
            /// Uses the same temporary Java string pattern as EcrId, and the content is passed
            /// unchanged.
            /// </summary>
            [Register("ecrToGatewayData", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;", "GetEcrToGatewayData_Ljava_lang_String_Handler")]
            public virtual PurchaseBuilder EcrToGatewayData(string p0)
            {
                if (id_ecrToGatewayData_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrToGatewayData_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "ecrToGatewayData", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;");
                // The local reference made here is released in the finally block below, whether or
                // not the Java call throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    var args = new JValue[] { new JValue(native_p0) };
                    IntPtr value = GetType() == ThresholdType
                        ? JNIEnv.CallObjectMethod(Handle, id_ecrToGatewayData_Ljava_lang_String_, args)
                        : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "ecrToGatewayData", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;"), args);
                    return GetObject<PurchaseBuilder>(value, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            static Delegate GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler()
            {
                if (cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
                    cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_));
                return cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            }

            /// <summary>
            /// Wraps the TransactionId argument without taking the caller's reference, then calls
            /// the managed setter.
            /// </summary>
            static IntPtr n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<PurchaseBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.EcrTransactionId(p0));
            }

            /// <summary>
            /// Sets ecrTransactionId on the Java builder, passing the TransactionId by its handle.
            /// </summary>
            [Register("ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;", "GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
            public virtual PurchaseBuilder EcrTransactionId(global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
            {
                if (id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
                    id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID(class_ref, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;"), args);
                return GetObject<PurchaseBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The delegate's bool parameter matches the Java primitive argument of forceOffline.
            /// </summary>
            static Delegate GetForceOffline_ZHandler()
            {
                if (cb_forceOffline_Z == null)
                    cb_forceOffline_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, IntPtr>(n_ForceOffline_Z));
                return cb_forceOffline_Z;
            }

            /// <summary>
            /// The flag arrives as a primitive, so only the receiver needs wrapping before the
            /// managed ForceOffline runs.
            /// </summary>
            static IntPtr n_ForceOffline_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var self = GetObject<PurchaseBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.ForceOffline(p0));
            }

            /// <summary>
            /// Sets the forceOffline flag on the Java builder. JValue carries the bool as a JNI
            /// boolean, so no reference is involved.
            /// </summary>
            [Register("forceOffline", "(Z)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;", "GetForceOffline_ZHandler")]
            public virtual PurchaseBuilder ForceOffline(bool p0)
            {
                if (id_forceOffline_Z == IntPtr.Zero)
                    id_forceOffline_Z = JNIEnv.GetMethodID(class_ref, "forceOffline", "(Z)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_forceOffline_Z, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "forceOffline", "(Z)Lcom/ixdara/vim/api/parameters/TransactionParameters$PurchaseBuilder;"), args);
                return GetObject<PurchaseBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Refund builder with the same structure as PurchaseBuilder. Its setters are amount,
        /// currency, ecrId, ecrToGatewayData, ecrTransactionId and terminalTransactionId, with no
        /// cashbackAmount or forceOffline, and each returns a RefundBuilder.
        /// </summary>
        [Register("com/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder", DoNotGenerateAcw = true)]
        public class RefundBuilder : Builder
        {
            /// <summary>
            /// Hidden per type, as in PurchaseBuilder, so RefundBuilder members resolve methods on
            /// the RefundBuilder Java class.
            /// </summary>
            internal static new IntPtr java_class_handle;

            static IntPtr id_ctor;
            static Delegate cb_amount_Ljava_math_BigDecimal_;
            static IntPtr id_amount_Ljava_math_BigDecimal_;
            static Delegate cb_build;
            static IntPtr id_build;
            static Delegate cb_currency_Lcom_ixdara_vim_api_common_CurrencyType_;
            static IntPtr id_currency_Lcom_ixdara_vim_api_common_CurrencyType_;
            static Delegate cb_ecrId_Ljava_lang_String_;
            static IntPtr id_ecrId_Ljava_lang_String_;
            static Delegate cb_ecrToGatewayData_Ljava_lang_String_;
            static IntPtr id_ecrToGatewayData_Ljava_lang_String_;
            static Delegate cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            static IntPtr id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            /// <summary>
            /// Callback and ID for terminalTransactionId, a setter that PurchaseBuilder does not
            /// have.
            /// </summary>
            static Delegate cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            static IntPtr id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;

            /// <summary>
            /// Resolves TransactionParameters$RefundBuilder and caches it in RefundBuilder's own
            /// java_class_handle.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Exact RefundBuilder instances make virtual calls, while subclasses call this class's
            /// Java methods non-virtually.
            /// </summary>
            protected override System.Type ThresholdType
            {
                get { return typeof(RefundBuilder); }
            }

            protected RefundBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public RefundBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var args = new JValue[0];
                // Subclass path: the Java peer of the managed subclass is created from its type
                // and the ()V signature.
                if (GetType() != typeof(RefundBuilder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", args);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
            }

            static Delegate GetAmount_Ljava_math_BigDecimal_Handler()
            {
                if (cb_amount_Ljava_math_BigDecimal_ == null)
                    cb_amount_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Amount_Ljava_math_BigDecimal_));
                return cb_amount_Ljava_math_BigDecimal_;
            }

            static IntPtr n_Amount_Ljava_math_BigDecimal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<RefundBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Java.Math.BigDecimal>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Amount(p0));
            }

            /// <summary>
            /// Differs from PurchaseBuilder's amount only in its return type. JNI signatures
            /// include the return type, so this ID is looked up on RefundBuilder and cannot be
            /// shared.
            /// </summary>
            [Register("amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;", "GetAmount_Ljava_math_BigDecimal_Handler")]
            public virtual RefundBuilder Amount(global::Java.Math.BigDecimal p0)
            {
                if (id_amount_Ljava_math_BigDecimal_ == IntPtr.Zero)
                    id_amount_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID(class_ref, "amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_amount_Ljava_math_BigDecimal_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;"), args);
                // Wraps the returned reference as RefundBuilder so chained calls keep the
                // refund-specific setters.
                return GetObject<RefundBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Build));
                return cb_build;
            }

            /// <summary>
            /// Calls the managed Build on the RefundBuilder peer and returns its result as a new
            /// local reference.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                var self = GetObject<RefundBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Build());
            }

            /// <summary>
            /// Overrides Build with its own lookup on the RefundBuilder class and its own cached
            /// ID.
            /// </summary>
            [Register("build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;", "GetBuildHandler")]
            public override TransactionParameters Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_build)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;"));
                return GetObject<TransactionParameters>(value, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetCurrency_Lcom_ixdara_vim_api_common_CurrencyType_Handler()
            {
                if (cb_currency_Lcom_ixdara_vim_api_common_CurrencyType_ == null)
                    cb_currency_Lcom_ixdara_vim_api_common_CurrencyType_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Currency_Lcom_ixdara_vim_api_common_CurrencyType_));
                return cb_currency_Lcom_ixdara_vim_api_common_CurrencyType_;
            }

            static IntPtr n_Currency_Lcom_ixdara_vim_api_common_CurrencyType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<RefundBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Currency(p0));
            }

            /// <summary>
            /// Passes the CurrencyType to the Java refund builder by its handle. The signature
            /// returns RefundBuilder.
            /// </summary>
            [Register("currency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;", "GetCurrency_Lcom_ixdara_vim_api_common_CurrencyType_Handler")]
            public virtual RefundBuilder Currency(global::Com.Ixdara.Vim.Api.Common.CurrencyType p0)
            {
                if (id_currency_Lcom_ixdara_vim_api_common_CurrencyType_ == IntPtr.Zero)
                    id_currency_Lcom_ixdara_vim_api_common_CurrencyType_ = JNIEnv.GetMethodID(class_ref, "currency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_currency_Lcom_ixdara_vim_api_common_CurrencyType_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "currency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;"), args);
                return GetObject<RefundBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetEcrId_Ljava_lang_String_Handler()
            {
                if (cb_ecrId_Ljava_lang_String_ == null)
                    cb_ecrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EcrId_Ljava_lang_String_));
                return cb_ecrId_Ljava_lang_String_;
            }

            static IntPtr n_EcrId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<RefundBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.EcrId(p0));
            }

            /// <summary>
            /// Uses the same Java string lifecycle as PurchaseBuilder.EcrId: create, pass, then
            /// delete in finally.
            /// </summary>
            [Register("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;", "GetEcrId_Ljava_lang_String_Handler")]
            public virtual RefundBuilder EcrId(string p0)
            {
                if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;");
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    var args = new JValue[] { new JValue(native_p0) };
                    IntPtr value = GetType() == ThresholdType
                        ? JNIEnv.CallObjectMethod(Handle, id_ecrId_Ljava_lang_String_, args)
                        : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;"), args);
                    return GetObject<RefundBuilder>(value, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the temporary Java string even if the Java call throws.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            static Delegate GetEcrToGatewayData_Ljava_lang_String_Handler()
            {
                if (cb_ecrToGatewayData_Ljava_lang_String_ == null)
                    cb_ecrToGatewayData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EcrToGatewayData_Ljava_lang_String_));
                return cb_ecrToGatewayData_Ljava_lang_String_;
            }

            static IntPtr n_EcrToGatewayData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<RefundBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.EcrToGatewayData(p0));
            }

            /// <summary>
            /// Converts the .NET string to a temporary Java string for the refund builder's
            /// ecrToGatewayData.
            /// </summary>
            [Register("ecrToGatewayData", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;", "GetEcrToGatewayData_Ljava_lang_String_Handler")]
            public virtual RefundBuilder EcrToGatewayData(string p0)
            {
                if (id_ecrToGatewayData_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrToGatewayData_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "ecrToGatewayData", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;");
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    var args = new JValue[] { new JValue(native_p0) };
                    IntPtr value = GetType() == ThresholdType
                        ? JNIEnv.CallObjectMethod(Handle, id_ecrToGatewayData_Ljava_lang_String_, args)
                        : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "ecrToGatewayData", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;"), args);
                    return GetObject<RefundBuilder>(value, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes the temporary string reference after the call so repeated setter
                    // calls do not accumulate local references.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            static Delegate GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler()
            {
                if (cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
                    cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_));
                return cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            }

            static IntPtr n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<RefundBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.EcrTransactionId(p0));
            }

            /// <summary>
            /// Sets ecrTransactionId on the refund builder, passing the TransactionId by its
            /// handle.
            /// </summary>
            [Register("ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;", "GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
            public virtual RefundBuilder EcrTransactionId(global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
            {
                if (id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
                    id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID(class_ref, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;"), args);
                return GetObject<RefundBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler()
            {
                if (cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
                    cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_));
                return cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            }

            /// <summary>
            /// Wraps the incoming TransactionId without taking ownership and forwards it to the
            /// managed TerminalTransactionId.
            /// </summary>
            static IntPtr n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<RefundBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.TerminalTransactionId(p0));
            }

            /// <summary>
            /// Sets the terminal-side TransactionId on the Java refund builder, passing the object
            /// by its handle.
            /// </summary>
            [Register("terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;", "GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
            public virtual RefundBuilder TerminalTransactionId(global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
            {
                if (id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
                    id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID(class_ref, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$RefundBuilder;"), args);
                return GetObject<RefundBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reversal builder whose setters are amount, ecrId, terminalId and terminalTransactionId
        /// only. It has no currency, cashbackAmount, ecrToGatewayData or ecrTransactionId setter,
        /// and each setter returns a ReversalBuilder.
        /// </summary>
        [Register("com/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder", DoNotGenerateAcw = true)]
        public class ReversalBuilder : Builder
        {
            /// <summary>
            /// ReversalBuilder's own class-handle cache, separate from Builder's and the other
            /// typed builders'.
            /// </summary>
            internal static new IntPtr java_class_handle;

            static IntPtr id_ctor;
            static Delegate cb_amount_Ljava_math_BigDecimal_;
            static IntPtr id_amount_Ljava_math_BigDecimal_;
            static Delegate cb_build;
            static IntPtr id_build;
            static Delegate cb_ecrId_Ljava_lang_String_;
            static IntPtr id_ecrId_Ljava_lang_String_;
            /// <summary>
            /// Callback and ID for terminalId, a setter that only this builder has.
            /// </summary>
            static Delegate cb_terminalId_Ljava_lang_String_;
            static IntPtr id_terminalId_Ljava_lang_String_;
            static Delegate cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            static IntPtr id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;

            /// <summary>
            /// Resolves TransactionParameters$ReversalBuilder for every method-ID lookup in this
            /// class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(ReversalBuilder); }
            }

            protected ReversalBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public ReversalBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var args = new JValue[0];
                // Subclasses of ReversalBuilder are instantiated by their own type so that their
                // Java peer class is created.
                if (GetType() != typeof(ReversalBuilder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", args);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
            }

            static Delegate GetAmount_Ljava_math_BigDecimal_Handler()
            {
                if (cb_amount_Ljava_math_BigDecimal_ == null)
                    cb_amount_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Amount_Ljava_math_BigDecimal_));
                return cb_amount_Ljava_math_BigDecimal_;
            }

            static IntPtr n_Amount_Ljava_math_BigDecimal_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<ReversalBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Java.Math.BigDecimal>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Amount(p0));
            }

            /// <summary>
            /// Sets amount on the reversal builder. Its signature returns ReversalBuilder, so the
            /// method ID is separate from the other builders' amount IDs.
            /// </summary>
            [Register("amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;", "GetAmount_Ljava_math_BigDecimal_Handler")]
            public virtual ReversalBuilder Amount(Java.Math.BigDecimal p0)
            {
                if (id_amount_Ljava_math_BigDecimal_ == IntPtr.Zero)
                    id_amount_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID(class_ref, "amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_amount_Ljava_math_BigDecimal_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "amount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;"), args);
                return GetObject<ReversalBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Build));
                return cb_build;
            }

            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                var self = GetObject<ReversalBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Build());
            }

            /// <summary>
            /// Overrides Build with a lookup on the ReversalBuilder class and a separately cached
            /// ID.
            /// </summary>
            [Register("build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;", "GetBuildHandler")]
            public override TransactionParameters Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;");
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_build)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "build", "()Lcom/ixdara/vim/api/parameters/TransactionParameters;"));
                return GetObject<TransactionParameters>(value, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetEcrId_Ljava_lang_String_Handler()
            {
                if (cb_ecrId_Ljava_lang_String_ == null)
                    cb_ecrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EcrId_Ljava_lang_String_));
                return cb_ecrId_Ljava_lang_String_;
            }

            static IntPtr n_EcrId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<ReversalBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.EcrId(p0));
            }

            /// <summary>
            /// Uses the same temporary Java string pattern for ecrId, with a ReversalBuilder return
            /// signature.
            /// </summary>
            [Register("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;", "GetEcrId_Ljava_lang_String_Handler")]
            public virtual ReversalBuilder EcrId(string p0)
            {
                if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
                    id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;");
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    var args = new JValue[] { new JValue(native_p0) };
                    IntPtr value = GetType() == ThresholdType
                        ? JNIEnv.CallObjectMethod(Handle, id_ecrId_Ljava_lang_String_, args)
                        : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;"), args);
                    return GetObject<ReversalBuilder>(value, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Releases the temporary string on every exit path.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            static Delegate GetTerminalId_Ljava_lang_String_Handler()
            {
                if (cb_terminalId_Ljava_lang_String_ == null)
                    cb_terminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_TerminalId_Ljava_lang_String_));
                return cb_terminalId_Ljava_lang_String_;
            }

            /// <summary>
            /// Copies the incoming Java string into .NET without taking the caller's reference,
            /// then calls the managed TerminalId setter.
            /// </summary>
            static IntPtr n_TerminalId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<ReversalBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.TerminalId(p0));
            }

            /// <summary>
            /// String setter for terminalId. It follows the same create, pass and release sequence
            /// as EcrId.
            /// </summary>
            [Register("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;", "GetTerminalId_Ljava_lang_String_Handler")]
            public virtual ReversalBuilder TerminalId(string p0)
            {
                if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
                    id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;");
                // The Java string created here is owned by this method until the finally block
                // deletes it.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    var args = new JValue[] { new JValue(native_p0) };
                    IntPtr value = GetType() == ThresholdType
                        ? JNIEnv.CallObjectMethod(Handle, id_terminalId_Ljava_lang_String_, args)
                        : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;"), args);
                    return GetObject<ReversalBuilder>(value, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the temporary Java string after the call, including when the call
                    // throws.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            static Delegate GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler()
            {
                if (cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
                    cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_));
                return cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
            }

            static IntPtr n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var self = GetObject<ReversalBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<Com.Ixdara.Vim.Api.Common.TransactionId>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.TerminalTransactionId(p0));
            }

            /// <summary>
            /// Sets the terminal-side TransactionId on the reversal builder. The object is passed
            /// by its handle, so nothing needs releasing.
            /// </summary>
            [Register("terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;", "GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
            public virtual ReversalBuilder TerminalTransactionId(Com.Ixdara.Vim.Api.Common.TransactionId p0)
            {
                if (id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
                    id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID(class_ref, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;");
                var args = new JValue[] { new JValue(p0) };
                IntPtr value = GetType() == ThresholdType
                    ? JNIEnv.CallObjectMethod(Handle, id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, args)
                    : JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/parameters/TransactionParameters$ReversalBuilder;"), args);
                // Wraps the returned reference as a ReversalBuilder so the chain can continue to
                // Build.
                return GetObject<ReversalBuilder>(value, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
