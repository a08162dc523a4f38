/*
 * Gives managed code access to a Java failure-result object and to its nested builder, with every
 * member forwarding through JNI to the Java method of the same name. Each read-only property calls
 * one Java getter and turns the returned reference into a managed string, wrapper, list or bool.
 * The builder gathers values through chained setter calls, each handing back a builder, and Build
 * returns the finished result object. Both classes keep their Java class reference and method IDs
 * in static fields that are filled on first use and shared by all instances. The n_ callbacks let
 * Java call back into managed overrides when a managed subclass exists, and the non-virtual call
 * path keeps those overrides from recursing.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionFailureResult", DoNotGenerateAcw=true)]
	public class TransactionFailureResult : global::Java.Lang.Object {

		/// <summary>
		/// Cached global reference to the Java class. It stays zero until class_ref first runs, and
		/// then every instance of this type shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes the cache field by ref, so only the first access does the class lookup by its
		/// slash-separated JNI name. Later accesses return the stored handle, and every method ID
		/// lookup in this class starts from it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/results/TransactionFailureResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation is targeted when a call must skip virtual
		/// dispatch. Every getter below uses it on the subclass path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares GetType() against this value. A plain TransactionFailureResult
		/// matches and takes the virtual path. An instance of a managed subclass, for example class
		/// MyResult : TransactionFailureResult, does not match and takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionFailureResult); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value tells the wrapper whether it takes ownership of javaReference. This type
		/// has no public constructor, so managed code gets instances from Builder.Build, from Java,
		/// or through subclasses.
		/// </summary>
		protected TransactionFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the callback delegate for getAcquirerTransactionId. It is null until the handler
		/// below first runs, and then it is reused.
		/// </summary>
		static Delegate cb_getAcquirerTransactionId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AcquirerTransactionId names this handler. The runtime calls it
		/// when it binds native methods for a Java peer of a managed subclass, so that Java calls
		/// to getAcquirerTransactionId reach n_GetAcquirerTransactionId. CreateDelegate wraps the
		/// method so that a managed exception is passed back to Java instead of crossing JNI
		/// unhandled.
		/// </summary>
		static Delegate GetGetAcquirerTransactionIdHandler ()
		{
			if (cb_getAcquirerTransactionId == null)
				cb_getAcquirerTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcquirerTransactionId);
			return cb_getAcquirerTransactionId;
		}

		/// <summary>
		/// Entry point from Java into managed code. It finds the managed peer for native__this and
		/// reads the property virtually, so an override in a managed subclass supplies the value.
		/// </summary>
		static IntPtr n_GetAcquirerTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns the reference it passed in. Taking
			// ownership would release a reference the caller expects to keep.
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the wrapped TransactionId, which becomes the
			// Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AcquirerTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAcquirerTransactionId. It is zero until the first read on the
		/// exact type, and JNI keeps it valid while the class stays loaded.
		/// </summary>
		static IntPtr id_getAcquirerTransactionId;
		/// <summary>
		/// Reads the acquirer transaction id from the Java object and returns it as a managed
		/// TransactionId wrapper.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId AcquirerTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getAcquirerTransactionId' and count(parameter)=0]"
			[Register ("getAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetAcquirerTransactionIdHandler")]
			get {
				// Looks the ID up only once. This depends on class_ref, which starts the class
				// lookup on first use if it has not already happened.
				if (id_getAcquirerTransactionId == IntPtr.Zero)
					id_getAcquirerTransactionId = JNIEnv.GetMethodID (class_ref, "getAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				// On the exact type a normal virtual call is correct. For a subclass, a virtual
				// Java call would dispatch to the Java peer, then back into the managed override,
				// and an override that calls base would loop without end. The else branch calls
				// the Java implementation in ThresholdClass directly. It looks up the method ID
				// again on every call, because only the exact-type branch uses the cache.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallObjectMethod (Handle, id_getAcquirerTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getAdditionalReason, created lazily by the handler below.
		/// </summary>
		static Delegate cb_getAdditionalReason;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AdditionalReason. It builds the delegate on the first
		/// request and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetAdditionalReasonHandler ()
		{
			if (cb_getAdditionalReason == null)
				cb_getAdditionalReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalReason);
			return cb_getAdditionalReason;
		}

		/// <summary>
		/// Java-to-managed path for getAdditionalReason. It reads the possibly overridden managed
		/// property and gives the string back to Java.
		/// </summary>
		static IntPtr n_GetAdditionalReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string as a local reference. That reference is the value
			// returned to the Java caller, so it is not deleted here.
			return JNIEnv.NewString (__this.AdditionalReason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getAdditionalReason. It is shared by all instances and set on the
		/// first read on the exact type.
		/// </summary>
		static IntPtr id_getAdditionalReason;
		/// <summary>
		/// Returns the Java object's additional reason text as a managed string.
		/// </summary>
		public virtual unsafe string AdditionalReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getAdditionalReason' and count(parameter)=0]"
			[Register ("getAdditionalReason", "()Ljava/lang/String;", "GetGetAdditionalReasonHandler")]
			get {
				if (id_getAdditionalReason == IntPtr.Zero)
					id_getAdditionalReason = JNIEnv.GetMethodID (class_ref, "getAdditionalReason", "()Ljava/lang/String;");
				// GetString converts the returned Java string and, because of TransferLocalRef,
				// releases the local reference itself. No separate delete is needed on either
				// branch.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAdditionalReason), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdditionalReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getEcrId callback.
		/// </summary>
		static Delegate cb_getEcrId;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getEcrId callback delegate, creating it on the first call only.
		/// </summary>
		static Delegate GetGetEcrIdHandler ()
		{
			if (cb_getEcrId == null)
				cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
			return cb_getEcrId;
		}

		/// <summary>
		/// Lets Java read EcrId from a managed subclass. The peer is looked up without taking
		/// ownership of native__this.
		/// </summary>
		static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string reference for the Java caller.
			return JNIEnv.NewString (__this.EcrId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEcrId. It is zero until first needed.
		/// </summary>
		static IntPtr id_getEcrId;
		/// <summary>
		/// Reads EcrId from the Java object. It follows the same lookup, branch and string
		/// conversion steps as AdditionalReason.
		/// </summary>
		public virtual unsafe string EcrId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getEcrId' and count(parameter)=0]"
			[Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
			get {
				if (id_getEcrId == IntPtr.Zero)
					id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
				// The type check picks virtual dispatch for the exact type and a non-virtual call
				// for subclasses, so a subclass override that calls base cannot re-enter itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getEcrTransactionId callback.
		/// </summary>
		static Delegate cb_getEcrTransactionId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of EcrTransactionId. It creates the delegate
		/// once.
		/// </summary>
		static Delegate GetGetEcrTransactionIdHandler ()
		{
			if (cb_getEcrTransactionId == null)
				cb_getEcrTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrTransactionId);
			return cb_getEcrTransactionId;
		}

		/// <summary>
		/// Java calls this to obtain EcrTransactionId from a managed subclass peer. The result goes
		/// back as a local reference.
		/// </summary>
		static IntPtr n_GetEcrTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EcrTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEcrTransactionId. It is filled on first use on the exact type.
		/// </summary>
		static IntPtr id_getEcrTransactionId;
		/// <summary>
		/// Fetches the ECR transaction id as a TransactionId wrapper. TransferLocalRef gives the
		/// returned reference to GetObject, so the caller does not delete it.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId EcrTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getEcrTransactionId' and count(parameter)=0]"
			[Register ("getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetEcrTransactionIdHandler")]
			get {
				if (id_getEcrTransactionId == IntPtr.Zero)
					id_getEcrTransactionId = JNIEnv.GetMethodID (class_ref, "getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallObjectMethod (Handle, id_getEcrTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getError callback.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate that routes Java getError calls into n_GetError.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Returns the managed Error value to Java as a local reference, and reads it virtually so
		/// subclass overrides apply.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getError, looked up once through class_ref.
		/// </summary>
		static IntPtr id_getError;
		/// <summary>
		/// Returns the failure error as a FailureErrorType wrapper obtained from the Java getter.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.FailureErrorType Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;", "GetGetErrorHandler")]
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;");
				// For example, a plain TransactionFailureResult reads through the cached
				// id_getError. A managed subclass instance calls getError on ThresholdClass
				// directly, which runs the Java implementation.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallObjectMethod (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isOnline callback. Its delegate type returns bool instead of a
		/// handle.
		/// </summary>
		static Delegate cb_isOnline;
#pragma warning disable 0169
		/// <summary>
		/// The delegate signature Func&lt;IntPtr, IntPtr, bool&gt; matches a Java method with no
		/// arguments that returns a boolean.
		/// </summary>
		static Delegate GetIsOnlineHandler ()
		{
			if (cb_isOnline == null)
				cb_isOnline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnline);
			return cb_isOnline;
		}

		/// <summary>
		/// Returns the managed flag to Java as a plain value. No reference is created, so there is
		/// nothing to release.
		/// </summary>
		static bool n_IsOnline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOnline;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isOnline. Its signature ()Z marks a boolean return.
		/// </summary>
		static IntPtr id_isOnline;
		/// <summary>
		/// Reports the Java object's online flag.
		/// </summary>
		public virtual unsafe bool IsOnline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='isOnline' and count(parameter)=0]"
			[Register ("isOnline", "()Z", "GetIsOnlineHandler")]
			get {
				if (id_isOnline == IntPtr.Zero)
					id_isOnline = JNIEnv.GetMethodID (class_ref, "isOnline", "()Z");
				// CallBooleanMethod returns the value directly, so this getter has no reference
				// ownership step, unlike the object and string getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOnline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnline", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the getOriginalAcquirerTransactionId callback.
		/// </summary>
		static Delegate cb_getOriginalAcquirerTransactionId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on the first request and reuses it for later
		/// registrations.
		/// </summary>
		static Delegate GetGetOriginalAcquirerTransactionIdHandler ()
		{
			if (cb_getOriginalAcquirerTransactionId == null)
				cb_getOriginalAcquirerTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalAcquirerTransactionId);
			return cb_getOriginalAcquirerTransactionId;
		}

		/// <summary>
		/// Java-to-managed bridge that returns the overridable OriginalAcquirerTransactionId as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetOriginalAcquirerTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OriginalAcquirerTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOriginalAcquirerTransactionId. It is shared and lazily set.
		/// </summary>
		static IntPtr id_getOriginalAcquirerTransactionId;
		/// <summary>
		/// Returns the original acquirer transaction id as a TransactionId wrapper, using the same
		/// two-branch call as the other object getters.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId OriginalAcquirerTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getOriginalAcquirerTransactionId' and count(parameter)=0]"
			[Register ("getOriginalAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetOriginalAcquirerTransactionIdHandler")]
			get {
				if (id_getOriginalAcquirerTransactionId == IntPtr.Zero)
					id_getOriginalAcquirerTransactionId = JNIEnv.GetMethodID (class_ref, "getOriginalAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallObjectMethod (Handle, id_getOriginalAcquirerTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getPaymentInstrumentData callback.
		/// </summary>
		static Delegate cb_getPaymentInstrumentData;
#pragma warning disable 0169
		/// <summary>
		/// Handler the runtime resolves by the name given in the Register attribute on
		/// PaymentInstrumentData.
		/// </summary>
		static Delegate GetGetPaymentInstrumentDataHandler ()
		{
			if (cb_getPaymentInstrumentData == null)
				cb_getPaymentInstrumentData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentInstrumentData);
			return cb_getPaymentInstrumentData;
		}

		/// <summary>
		/// Reads PaymentInstrumentData from the managed peer and returns it to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPaymentInstrumentData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaymentInstrumentData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPaymentInstrumentData. It is zero until the first exact-type read.
		/// </summary>
		static IntPtr id_getPaymentInstrumentData;
		/// <summary>
		/// Returns the payment instrument data wrapper from the Java getter. Its type lives in the
		/// Payment_instrument_data namespace, which matches the Java package in the signature.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData PaymentInstrumentData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getPaymentInstrumentData' and count(parameter)=0]"
			[Register ("getPaymentInstrumentData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;", "GetGetPaymentInstrumentDataHandler")]
			get {
				if (id_getPaymentInstrumentData == IntPtr.Zero)
					id_getPaymentInstrumentData = JNIEnv.GetMethodID (class_ref, "getPaymentInstrumentData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData> (JNIEnv.CallObjectMethod (Handle, id_getPaymentInstrumentData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentInstrumentData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getReceipts callback.
		/// </summary>
		static Delegate cb_getReceipts;
#pragma warning disable 0169
		/// <summary>
		/// Produces the getReceipts callback delegate once and keeps it in cb_getReceipts.
		/// </summary>
		static Delegate GetGetReceiptsHandler ()
		{
			if (cb_getReceipts == null)
				cb_getReceipts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceipts);
			return cb_getReceipts;
		}

		/// <summary>
		/// Java expects a java.util.List from this callback. JavaList.ToLocalJniHandle turns the
		/// managed IList into a local reference to a Java list before it is returned.
		/// </summary>
		static IntPtr n_GetReceipts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.ToLocalJniHandle (__this.Receipts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getReceipts. Its signature returns a raw java.util.List, so the element
		/// type Receipt comes only from the managed declaration.
		/// </summary>
		static IntPtr id_getReceipts;
		/// <summary>
		/// Returns the receipts as a managed IList of Receipt, backed by the list reference from
		/// Java.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> Receipts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getReceipts' and count(parameter)=0]"
			[Register ("getReceipts", "()Ljava/util/List;", "GetGetReceiptsHandler")]
			get {
				if (id_getReceipts == IntPtr.Zero)
					id_getReceipts = JNIEnv.GetMethodID (class_ref, "getReceipts", "()Ljava/util/List;");
				// FromJniHandle wraps the returned java.util.List and takes ownership of the local
				// reference through TransferLocalRef. Items are exposed as Receipt wrappers.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getReceipts), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceipts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getServiceId callback.
		/// </summary>
		static Delegate cb_getServiceId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getServiceId callback delegate on its first call.
		/// </summary>
		static Delegate GetGetServiceIdHandler ()
		{
			if (cb_getServiceId == null)
				cb_getServiceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceId);
			return cb_getServiceId;
		}

		/// <summary>
		/// Returns the managed ServiceId to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetServiceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ServiceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getServiceId, cached after the first exact-type lookup.
		/// </summary>
		static IntPtr id_getServiceId;
		/// <summary>
		/// Reads ServiceId from the Java object as a managed string. GetString frees the local
		/// reference it receives.
		/// </summary>
		public virtual unsafe string ServiceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getServiceId' and count(parameter)=0]"
			[Register ("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
			get {
				if (id_getServiceId == IntPtr.Zero)
					id_getServiceId = JNIEnv.GetMethodID (class_ref, "getServiceId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getServiceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getTerminalId callback.
		/// </summary>
		static Delegate cb_getTerminalId;
#pragma warning disable 0169
		/// <summary>
		/// Handler that the Register attribute on TerminalId points to. It creates the delegate
		/// once.
		/// </summary>
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId == null)
				cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
			return cb_getTerminalId;
		}

		/// <summary>
		/// Java-to-managed bridge that returns TerminalId as a new Java string.
		/// </summary>
		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTerminalId, stored on first use.
		/// </summary>
		static IntPtr id_getTerminalId;
		/// <summary>
		/// Returns the terminal id string, picking the virtual or non-virtual call by comparing
		/// GetType() with ThresholdType.
		/// </summary>
		public virtual unsafe string TerminalId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getTerminalId' and count(parameter)=0]"
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getTerminalTransactionId callback.
		/// </summary>
		static Delegate cb_getTerminalTransactionId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getTerminalTransactionId callback delegate once.
		/// </summary>
		static Delegate GetGetTerminalTransactionIdHandler ()
		{
			if (cb_getTerminalTransactionId == null)
				cb_getTerminalTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalTransactionId);
			return cb_getTerminalTransactionId;
		}

		/// <summary>
		/// Returns the managed TerminalTransactionId to Java as a local reference, and reads it
		/// virtually so a subclass value is used.
		/// </summary>
		static IntPtr n_GetTerminalTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TerminalTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTerminalTransactionId. It is zero until first needed.
		/// </summary>
		static IntPtr id_getTerminalTransactionId;
		/// <summary>
		/// Returns the terminal transaction id as a TransactionId wrapper built from the Java
		/// getter's result.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId TerminalTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getTerminalTransactionId' and count(parameter)=0]"
			[Register ("getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetTerminalTransactionIdHandler")]
			get {
				if (id_getTerminalTransactionId == IntPtr.Zero)
					id_getTerminalTransactionId = JNIEnv.GetMethodID (class_ref, "getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallObjectMethod (Handle, id_getTerminalTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getTransactionType callback.
		/// </summary>
		static Delegate cb_getTransactionType;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getTransactionType callback delegate on the first request.
		/// </summary>
		static Delegate GetGetTransactionTypeHandler ()
		{
			if (cb_getTransactionType == null)
				cb_getTransactionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionType);
			return cb_getTransactionType;
		}

		/// <summary>
		/// Gives Java the managed TransactionType value as a local reference.
		/// </summary>
		static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransactionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTransactionType, filled once through class_ref.
		/// </summary>
		static IntPtr id_getTransactionType;
		/// <summary>
		/// Returns the transaction type as a TransactionType wrapper. It is the last of the
		/// read-only properties and follows the same pattern.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionType TransactionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult']/method[@name='getTransactionType' and count(parameter)=0]"
			[Register ("getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;", "GetGetTransactionTypeHandler")]
			get {
				if (id_getTransactionType == IntPtr.Zero)
					id_getTransactionType = JNIEnv.GetMethodID (class_ref, "getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionType> (JNIEnv.CallObjectMethod (Handle, id_getTransactionType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionFailureResult$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// The nested Builder keeps its own class handle, separate from the outer type's,
			/// because the two are different Java classes.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The dollar sign is the JNI form of a nested Java class name.
					return JNIEnv.FindClass ("com/ixdara/vim/api/results/TransactionFailureResult$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class that the Builder's non-virtual calls target when the instance is a
			/// managed subclass of Builder.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Each Builder method compares GetType() against this value to pick between a virtual
			/// and a non-virtual call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder, for example one that a setter hands back. The
			/// transfer value decides reference ownership.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the Java no-argument constructor. It is used only when the exact
			/// Builder type is being created.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/constructor[@name='TransactionFailureResult.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a handle is already bound to this wrapper, so the constructor
				// does not create a second Java object for the same peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass of Builder needs an instance of the Java class registered
					// for that subclass, not of the plain builder class. The overload that takes
					// GetType() and the ()V signature resolves that class.
					if (GetType () != typeof (Builder)) {
						// StartCreateInstance allocates the Java object. SetHandle binds it to
						// this wrapper before any Java constructor code runs, so callbacks made
						// during construction can find the managed peer.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java no-argument constructor on the object that was just
						// allocated, which finishes the two-step creation.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
						return;
					}

					// Exact Builder type: the cached constructor ID is looked up once and then
					// reused for later constructions.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Same allocate, bind, then construct order as the subclass branch, but
					// against class_ref and the cached constructor ID.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the acquirerTransactionId setter callback.
			/// </summary>
			static Delegate cb_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of the AcquirerTransactionId setter. It takes one
			/// extra IntPtr argument for the TransactionId and returns a builder handle.
			/// </summary>
			static Delegate GetAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Java calls this when a managed Builder subclass receives acquirerTransactionId. Both
			/// native__this and native_p0 stay owned by Java, hence DoNotTransfer on each.
			/// </summary>
			static IntPtr n_AcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.TransactionId p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the possibly overridden managed setter and returns the resulting builder
				// to Java as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AcquirerTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for acquirerTransactionId. The signature takes a TransactionId and returns
			/// the Builder, which lets the calls chain.
			/// </summary>
			static IntPtr id_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='acquirerTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("acquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder AcquirerTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
			{
				// Looks the ID up against the builder's own class_ref, not the outer class,
				// because the method belongs to the nested Java class.
				if (id_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "acquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				// A one-element argument array on the stack. It is freed when the method returns
				// and needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the wrapper's existing Java handle. No new reference is
				// created, so unlike the string setters this method has no try/finally.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
				// The Java method returns a builder reference. GetObject maps it to a managed
				// Builder, and TransferLocalRef lets the wrapper release that local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the additionalReason setter callback.
			/// </summary>
			static Delegate cb_additionalReason_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the additionalReason callback delegate once and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetAdditionalReason_Ljava_lang_String_Handler ()
			{
				if (cb_additionalReason_Ljava_lang_String_ == null)
					cb_additionalReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AdditionalReason_Ljava_lang_String_);
				return cb_additionalReason_Ljava_lang_String_;
			}

			/// <summary>
			/// Turns the Java string argument into a managed string and passes it to the
			/// overridable managed setter.
			/// </summary>
			static IntPtr n_AdditionalReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the argument reference with Java. GetString only reads it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AdditionalReason (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for additionalReason(String). It is zero until the first exact-type call.
			/// </summary>
			static IntPtr id_additionalReason_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='additionalReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetAdditionalReason_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder AdditionalReason (string p0)
			{
				if (id_additionalReason_Ljava_lang_String_ == IntPtr.Zero)
					id_additionalReason_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				// NewString creates a Java string local reference. This method owns that reference
				// and must release it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try makes sure the string reference is deleted even if the Java call or the
				// wrapping throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_additionalReason_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the argument's local reference once the call is done. Without this,
					// each call would leave one more entry in the thread's local reference table
					// until control returns to Java.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the build callback.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on Build. It creates the delegate once.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Lets Java call build on a managed Builder subclass. The TransactionFailureResult
			/// that comes back is returned as a local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for build. Its signature returns the outer TransactionFailureResult class,
			/// not the Builder.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/results/TransactionFailureResult;", "GetBuildHandler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/results/TransactionFailureResult;");
				// As with the setters, a subclass instance calls the Java build of ThresholdClass
				// directly, so an override of Build that calls base does not dispatch back to
				// itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/ixdara/vim/api/results/TransactionFailureResult;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the ecrId setter callback.
			/// </summary>
			static Delegate cb_ecrId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the ecrId callback delegate on the first request.
			/// </summary>
			static Delegate GetEcrId_Ljava_lang_String_Handler ()
			{
				if (cb_ecrId_Ljava_lang_String_ == null)
					cb_ecrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EcrId_Ljava_lang_String_);
				return cb_ecrId_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string argument without owning it and forwards it to the managed
			/// EcrId setter.
			/// </summary>
			static IntPtr n_EcrId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EcrId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for ecrId(String), cached once it has been looked up.
			/// </summary>
			static IntPtr id_ecrId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetEcrId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder EcrId (string p0)
			{
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				// The string argument becomes a local reference owned here. It is deleted in the
				// finally below after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the ecrId argument reference on both the normal and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the ecrTransactionId setter callback.
			/// </summary>
			static Delegate cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the ecrTransactionId callback delegate once.
			/// </summary>
			static Delegate GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Wraps both Java references without taking ownership and calls the overridable
			/// managed setter.
			/// </summary>
			static IntPtr n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.TransactionId p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EcrTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for ecrTransactionId, which takes a TransactionId and returns the Builder.
			/// </summary>
			static IntPtr id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='ecrTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder EcrTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
			{
				if (id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The wrapper's handle is passed as is. It is still owned by the wrapper, so
				// nothing is deleted afterwards.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the error setter callback.
			/// </summary>
			static Delegate cb_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on the Error setter. The delegate takes one
			/// object argument.
			/// </summary>
			static Delegate GetError_Lcom_ixdara_vim_api_common_FailureErrorType_Handler ()
			{
				if (cb_error_Lcom_ixdara_vim_api_common_FailureErrorType_ == null)
					cb_error_Lcom_ixdara_vim_api_common_FailureErrorType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Error_Lcom_ixdara_vim_api_common_FailureErrorType_);
				return cb_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
			}

			/// <summary>
			/// Maps the FailureErrorType argument to its managed wrapper and forwards the call to
			/// the managed Error setter.
			/// </summary>
			static IntPtr n_Error_Lcom_ixdara_vim_api_common_FailureErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.FailureErrorType p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Error (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for error(FailureErrorType), looked up once against the Builder class.
			/// </summary>
			static IntPtr id_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='error' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.FailureErrorType']]"
			[Register ("error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetError_Lcom_ixdara_vim_api_common_FailureErrorType_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder Error (global::Com.Ixdara.Vim.Api.Common.FailureErrorType p0)
			{
				if (id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ == IntPtr.Zero)
					id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ = JNIEnv.GetMethodID (class_ref, "error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the FailureErrorType wrapper's existing handle. It is not a new
				// reference, so no cleanup step follows.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_error_Lcom_ixdara_vim_api_common_FailureErrorType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the online setter callback. Its argument is a plain bool, not a
			/// handle.
			/// </summary>
			static Delegate cb_online_Z;
#pragma warning disable 0169
			/// <summary>
			/// The delegate type takes the bool directly, which matches the (Z) parameter in the
			/// Java signature.
			/// </summary>
			static Delegate GetOnline_ZHandler ()
			{
				if (cb_online_Z == null)
					cb_online_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Online_Z);
				return cb_online_Z;
			}

			/// <summary>
			/// The boolean arrives by value, so only native__this has to be mapped to its managed
			/// peer.
			/// </summary>
			static IntPtr n_Online_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Online (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for online(boolean), cached on first use.
			/// </summary>
			static IntPtr id_online_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='online' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("online", "(Z)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetOnline_ZHandler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder Online (bool p0)
			{
				if (id_online_Z == IntPtr.Zero)
					id_online_Z = JNIEnv.GetMethodID (class_ref, "online", "(Z)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// A bool JValue holds the value itself, with no reference to release.
				__args [0] = new JValue (p0);
				// Returns straight from each branch without a __ret local. The effect is the same
				// as the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_online_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "online", "(Z)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the originalAcquirerTransactionId setter callback.
			/// </summary>
			static Delegate cb_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the originalAcquirerTransactionId callback delegate once and reuses it.
			/// </summary>
			static Delegate GetOriginalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OriginalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Wraps the Java-owned TransactionId argument and returns the managed setter's builder
			/// to Java.
			/// </summary>
			static IntPtr n_OriginalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.TransactionId p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OriginalAcquirerTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for originalAcquirerTransactionId, set on the first exact-type call.
			/// </summary>
			static IntPtr id_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='originalAcquirerTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("originalAcquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetOriginalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder OriginalAcquirerTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
			{
				if (id_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "originalAcquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The TransactionId wrapper's handle goes straight into the argument array. No
				// reference is created here.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "originalAcquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the paymentInstrumentData setter callback.
			/// </summary>
			static Delegate cb_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_;
#pragma warning disable 0169
			/// <summary>
			/// Handler for the paymentInstrumentData registration. It creates the delegate on the
			/// first call.
			/// </summary>
			static Delegate GetPaymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_Handler ()
			{
				if (cb_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ == null)
					cb_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PaymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_);
				return cb_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_;
			}

			/// <summary>
			/// Maps the Java argument to a PaymentInstrumentData wrapper without taking ownership,
			/// then calls the managed setter.
			/// </summary>
			static IntPtr n_PaymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PaymentInstrumentData (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for paymentInstrumentData, cached once.
			/// </summary>
			static IntPtr id_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='paymentInstrumentData' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.payment_instrument_data.PaymentInstrumentData']]"
			[Register ("paymentInstrumentData", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetPaymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder PaymentInstrumentData (global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData p0)
			{
				if (id_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ == IntPtr.Zero)
					id_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ = JNIEnv.GetMethodID (class_ref, "paymentInstrumentData", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the wrapper's own handle, so this setter needs no try/finally.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "paymentInstrumentData", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the receipts setter callback.
			/// </summary>
			static Delegate cb_receipts_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the receipts callback delegate once.
			/// </summary>
			static Delegate GetReceipts_Ljava_util_List_Handler ()
			{
				if (cb_receipts_Ljava_util_List_ == null)
					cb_receipts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Receipts_Ljava_util_List_);
				return cb_receipts_Ljava_util_List_;
			}

			/// <summary>
			/// Java passes a java.util.List, which is exposed to the managed setter as an IList of
			/// Receipt.
			/// </summary>
			static IntPtr n_Receipts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// FromJniHandle with DoNotTransfer wraps the list while Java keeps ownership of
				// the argument reference.
				global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> p0 = JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Receipts (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for receipts(List). The Java signature carries no element type.
			/// </summary>
			static IntPtr id_receipts_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='receipts' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("receipts", "(Ljava/util/List;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetReceipts_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder Receipts (global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> p0)
			{
				if (id_receipts_Ljava_util_List_ == IntPtr.Zero)
					id_receipts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "receipts", "(Ljava/util/List;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				// Converts the managed list into a local reference to a Java list. This method
				// owns that reference and deletes it in the finally.
				IntPtr native_p0 = JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.ToLocalJniHandle (p0);
				// The try makes sure the list reference is released even if the Java call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_receipts_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "receipts", "(Ljava/util/List;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the list reference after the call, in the same way the string
					// setters release their argument.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the serviceId setter callback.
			/// </summary>
			static Delegate cb_serviceId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the serviceId callback delegate on the first request.
			/// </summary>
			static Delegate GetServiceId_Ljava_lang_String_Handler ()
			{
				if (cb_serviceId_Ljava_lang_String_ == null)
					cb_serviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ServiceId_Ljava_lang_String_);
				return cb_serviceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string argument without owning it and forwards it to the managed
			/// ServiceId setter.
			/// </summary>
			static IntPtr n_ServiceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ServiceId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for serviceId(String), stored after the first lookup.
			/// </summary>
			static IntPtr id_serviceId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='serviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetServiceId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder ServiceId (string p0)
			{
				if (id_serviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_serviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				// Creates a Java string local reference for the argument. It is released in the
				// finally once the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_serviceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the serviceId argument reference on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the terminalId setter callback.
			/// </summary>
			static Delegate cb_terminalId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the terminalId callback delegate.
			/// </summary>
			static Delegate GetTerminalId_Ljava_lang_String_Handler ()
			{
				if (cb_terminalId_Ljava_lang_String_ == null)
					cb_terminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TerminalId_Ljava_lang_String_);
				return cb_terminalId_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards a Java call to terminalId into the overridable managed setter, with the
			/// string converted but not owned.
			/// </summary>
			static IntPtr n_TerminalId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TerminalId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for terminalId(String). It is zero until the first exact-type call.
			/// </summary>
			static IntPtr id_terminalId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetTerminalId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder TerminalId (string p0)
			{
				if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				// Local reference for the string argument. It is owned by this call and deleted
				// below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the terminalId argument reference whether the call returns normally
					// or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the terminalTransactionId setter callback.
			/// </summary>
			static Delegate cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the terminalTransactionId callback delegate once.
			/// </summary>
			static Delegate GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Maps the Java-owned TransactionId argument and returns the managed setter's builder
			/// as a local reference.
			/// </summary>
			static IntPtr n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.TransactionId p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TerminalTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for terminalTransactionId, cached on first use against the Builder class.
			/// </summary>
			static IntPtr id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='terminalTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder TerminalTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
			{
				if (id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the wrapper's existing handle. There is no new reference to release.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the transactionType setter callback.
			/// </summary>
			static Delegate cb_transactionType_Lcom_ixdara_vim_api_common_TransactionType_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on the TransactionType setter. It builds the
			/// delegate once.
			/// </summary>
			static Delegate GetTransactionType_Lcom_ixdara_vim_api_common_TransactionType_Handler ()
			{
				if (cb_transactionType_Lcom_ixdara_vim_api_common_TransactionType_ == null)
					cb_transactionType_Lcom_ixdara_vim_api_common_TransactionType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransactionType_Lcom_ixdara_vim_api_common_TransactionType_);
				return cb_transactionType_Lcom_ixdara_vim_api_common_TransactionType_;
			}

			/// <summary>
			/// Wraps the TransactionType argument without owning it and calls the overridable
			/// managed setter.
			/// </summary>
			static IntPtr n_TransactionType_Lcom_ixdara_vim_api_common_TransactionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.TransactionType p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionType> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransactionType (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for transactionType(TransactionType), looked up once.
			/// </summary>
			static IntPtr id_transactionType_Lcom_ixdara_vim_api_common_TransactionType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionFailureResult.Builder']/method[@name='transactionType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionType']]"
			[Register ("transactionType", "(Lcom/ixdara/vim/api/common/TransactionType;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;", "GetTransactionType_Lcom_ixdara_vim_api_common_TransactionType_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder TransactionType (global::Com.Ixdara.Vim.Api.Common.TransactionType p0)
			{
				if (id_transactionType_Lcom_ixdara_vim_api_common_TransactionType_ == IntPtr.Zero)
					id_transactionType_Lcom_ixdara_vim_api_common_TransactionType_ = JNIEnv.GetMethodID (class_ref, "transactionType", "(Lcom/ixdara/vim/api/common/TransactionType;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The TransactionType wrapper's handle is used directly as the argument value.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_transactionType_Lcom_ixdara_vim_api_common_TransactionType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionType", "(Lcom/ixdara/vim/api/common/TransactionType;)Lcom/ixdara/vim/api/results/TransactionFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the builder wrapper that maps the Java method's return value, so calls
				// can continue to chain before Build.
				return __ret;
			}
		}
	}
}
