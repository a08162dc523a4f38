/*
 * Binds two Java types for transaction totals. TransactionTotal is read-only: each property getter
 * calls the matching Java getter. Its nested Builder is how a value is made: construct a Builder,
 * chain setter calls (each returns a wrapped Builder), then call Build to get the
 * TransactionTotal. TransactionTotalType exposes a Java enum's constants, with ValueOf and Values.
 * All these types share one pattern: class_ref resolves and caches the Java class, and method and
 * field IDs are cached in static fields on first use. The n_ callbacks let Java call back into
 * managed overrides of the TransactionTotal getters.
 */
using System;
using Android.Runtime;
using Com.Ixdara.Vim.Api.Common.Payment_instrument_data;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Ixdara.Vim.Api.Common.Transaction_totals
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal']"
	[Register ("com/ixdara/vim/api/common/transaction_totals/TransactionTotal", DoNotGenerateAcw=true)]
	public class TransactionTotal : global::Java.Lang.Object {
		/// <summary>
		/// Cached global handle for the Java class, filled by the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/transaction_totals/TransactionTotal", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and its .NET type. The
		/// getters compare GetType() against ThresholdType to choose between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionTotal); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this wrapper takes ownership
		/// of javaReference. Because it is protected, code outside subclasses gets instances from
		/// Builder.Build or other bound calls rather than by constructing one.
		/// </summary>
		protected TransactionTotal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached handler delegate for getCardBrand. It is created on the first request to
		/// GetGetCardBrandHandler and reused afterward.
		/// </summary>
		static Delegate cb_getCardBrand;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CardBrand, which is how the runtime finds this
		/// handler by name.
		/// </summary>
		static Delegate GetGetCardBrandHandler ()
		{
			if (cb_getCardBrand == null)
				cb_getCardBrand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardBrand);
			return cb_getCardBrand;
		}

		/// <summary>
		/// Called from Java when it invokes getCardBrand on an object whose managed type may
		/// override CardBrand. jnienv is the calling thread's JNI environment, and native__this is
		/// the Java object.
		/// </summary>
		static IntPtr n_GetCardBrand (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller, so the wrapper must
			// not delete it.
			global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which may be an override, and returns a new Java string
			// local reference to the Java caller.
			return JNIEnv.NewString (__this.CardBrand);
		}
#pragma warning restore 0169

		static IntPtr id_getCardBrand;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal']/method[@name='getCardBrand' and count(parameter)=0]"
		public virtual unsafe string CardBrand {
			[Register ("getCardBrand", "()Ljava/lang/String;", "GetGetCardBrandHandler")]
			get {
				// The method ID is resolved once against the bound class and reused. Only the
				// exact-type branch below uses this cached ID.
				if (id_getCardBrand == IntPtr.Zero)
					id_getCardBrand = JNIEnv.GetMethodID (class_ref, "getCardBrand", "()Ljava/lang/String;");
				// When the object is exactly TransactionTotal, a normal virtual call is made. For
				// a managed subclass, the call is non-virtual against ThresholdClass, so an
				// override that calls base.CardBrand reaches the Java implementation instead of
				// being dispatched back to itself through Java. That branch looks up the method ID
				// again on every call rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCardBrand), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCardBrand", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached handler delegate for getHostReconciliationId, built on first request and reused.
		/// </summary>
		static Delegate cb_getHostReconciliationId;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named in HostReconciliationId's Register attribute, creating it
		/// once.
		/// </summary>
		static Delegate GetGetHostReconciliationIdHandler ()
		{
			if (cb_getHostReconciliationId == null)
				cb_getHostReconciliationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostReconciliationId);
			return cb_getHostReconciliationId;
		}

		static IntPtr n_GetHostReconciliationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same steps as n_GetCardBrand: wrap the Java object without taking ownership, read
			// the managed property, and return a new Java string.
			return JNIEnv.NewString (__this.HostReconciliationId);
		}
#pragma warning restore 0169

		static IntPtr id_getHostReconciliationId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal']/method[@name='getHostReconciliationId' and count(parameter)=0]"
		public virtual unsafe string HostReconciliationId {
			[Register ("getHostReconciliationId", "()Ljava/lang/String;", "GetGetHostReconciliationIdHandler")]
			get {
				if (id_getHostReconciliationId == IntPtr.Zero)
					id_getHostReconciliationId = JNIEnv.GetMethodID (class_ref, "getHostReconciliationId", "()Ljava/lang/String;");
				// Makes a virtual call for an exact TransactionTotal and a non-virtual call to the
				// Java implementation for managed subclasses, as CardBrand does.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHostReconciliationId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostReconciliationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler delegate for getPaymentCurrency, built once on demand like the other cb_ fields.
		/// </summary>
		static Delegate cb_getPaymentCurrency;
#pragma warning disable 0169
		static Delegate GetGetPaymentCurrencyHandler ()
		{
			if (cb_getPaymentCurrency == null)
				cb_getPaymentCurrency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentCurrency);
			return cb_getPaymentCurrency;
		}

		static IntPtr n_GetPaymentCurrency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the currency object's Java peer
			// for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.PaymentCurrency);
		}
#pragma warning restore 0169

		static IntPtr id_getPaymentCurrency;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal']/method[@name='getPaymentCurrency' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.CurrencyType PaymentCurrency {
			[Register ("getPaymentCurrency", "()Lcom/ixdara/vim/api/common/CurrencyType;", "GetGetPaymentCurrencyHandler")]
			get {
				// The signature string must match the Java method exactly, including the
				// CurrencyType class path, or the lookup fails.
				if (id_getPaymentCurrency == IntPtr.Zero)
					id_getPaymentCurrency = JNIEnv.GetMethodID (class_ref, "getPaymentCurrency", "()Lcom/ixdara/vim/api/common/CurrencyType;");
				// The returned Java object is wrapped as CurrencyType, and TransferLocalRef lets
				// the wrapper own and release the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (JNIEnv.CallObjectMethod  (Handle, id_getPaymentCurrency), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentCurrency", "()Lcom/ixdara/vim/api/common/CurrencyType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler delegate for getPaymentInstrumentType, built once on demand.
		/// </summary>
		static Delegate cb_getPaymentInstrumentType;
#pragma warning disable 0169
		static Delegate GetGetPaymentInstrumentTypeHandler ()
		{
			if (cb_getPaymentInstrumentType == null)
				cb_getPaymentInstrumentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentInstrumentType);
			return cb_getPaymentInstrumentType;
		}

		static IntPtr n_GetPaymentInstrumentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the instrument type's Java peer as a new local reference, as
			// n_GetPaymentCurrency does for the currency.
			return JNIEnv.ToLocalJniHandle (__this.PaymentInstrumentType);
		}
#pragma warning restore 0169

		static IntPtr id_getPaymentInstrumentType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal']/method[@name='getPaymentInstrumentType' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType PaymentInstrumentType {
			[Register ("getPaymentInstrumentType", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;", "GetGetPaymentInstrumentTypeHandler")]
			get {
				if (id_getPaymentInstrumentType == IntPtr.Zero)
					id_getPaymentInstrumentType = JNIEnv.GetMethodID (class_ref, "getPaymentInstrumentType", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;");
				// Makes the same virtual versus non-virtual choice as the other getters, here
				// wrapping the result as PaymentInstrumentType.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType> (JNIEnv.CallObjectMethod  (Handle, id_getPaymentInstrumentType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentInstrumentType", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getPaymentTotals. Like every handler in this class, its Func takes the JNI
		/// environment and the Java object and returns a JNI reference.
		/// </summary>
		static Delegate cb_getPaymentTotals;
#pragma warning disable 0169
		static Delegate GetGetPaymentTotalsHandler ()
		{
			if (cb_getPaymentTotals == null)
				cb_getPaymentTotals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentTotals);
			return cb_getPaymentTotals;
		}

		/// <summary>
		/// Called from Java for getPaymentTotals. It turns the managed list back into a Java list
		/// for the caller.
		/// </summary>
		static IntPtr n_GetPaymentTotals (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a java.util.List local reference the Java caller can
			// use.
			return JavaList<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.PaymentTotal>.ToLocalJniHandle (__this.PaymentTotals);
		}
#pragma warning restore 0169

		static IntPtr id_getPaymentTotals;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal']/method[@name='getPaymentTotals' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.PaymentTotal> PaymentTotals {
			[Register ("getPaymentTotals", "()Ljava/util/List;", "GetGetPaymentTotalsHandler")]
			get {
				// The Java signature only says java.util.List. The element type PaymentTotal comes
				// from the JavaList type argument on the managed side.
				if (id_getPaymentTotals == IntPtr.Zero)
					id_getPaymentTotals = JNIEnv.GetMethodID (class_ref, "getPaymentTotals", "()Ljava/util/List;");
				// FromJniHandle wraps the returned java.util.List as an IList of PaymentTotal and
				// takes over the local reference.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.PaymentTotal>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPaymentTotals), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.PaymentTotal>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentTotals", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java builder for TransactionTotal. Each setter calls the Java setter and wraps the
		/// Builder it returns, so calls can be chained before Build.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Kept separate from TransactionTotal's cached handle because this one holds the
			/// nested Java class TransactionTotal$Builder.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TransactionTotal.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder, such as the one a Java setter hands back.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal.Builder']/constructor[@name='TransactionTotal.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java instance is already attached to this object, so
				// the constructor returns without creating another one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass has its own Java type, so the instance is created from
					// GetType() with the no-argument signature instead of from
					// TransactionTotal$Builder.
					if (GetType () != typeof (TransactionTotal.Builder)) {
						// The Java object is allocated from the subclass type, and SetHandle takes
						// ownership of the local reference. FinishCreateInstance then runs the
						// no-argument constructor on it.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// For the exact Builder type, the no-argument Java constructor ID is looked up
					// once and cached.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the Java object and SetHandle owns its
					// reference. FinishCreateInstance then runs the constructor, so the order of
					// these two calls matters.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal Build ()
			{
				// Build's method ID is cached after the first call. There is no subclass branch
				// here because Builder is sealed, so GetType() always equals its own type.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal;");
				// Returns a wrapped TransactionTotal built by the Java builder from the values set
				// so far.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_cardBrand_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal.Builder']/method[@name='cardBrand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("cardBrand", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder CardBrand (string p0)
			{
				if (id_cardBrand_Ljava_lang_String_ == IntPtr.Zero)
					id_cardBrand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cardBrand", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;");
				// Java string for the brand. It is deleted in the finally block after the call,
				// even if the Java setter throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Wraps the Builder that Java returns, which is what lets callers chain
					// another setter.
					global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder> (JNIEnv.CallObjectMethod (Handle, id_cardBrand_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_hostReconciliationId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal.Builder']/method[@name='hostReconciliationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("hostReconciliationId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder HostReconciliationId (string p0)
			{
				if (id_hostReconciliationId_Ljava_lang_String_ == IntPtr.Zero)
					id_hostReconciliationId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hostReconciliationId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;");
				// Same as CardBrand(string): the id string lives as a Java local reference only
				// for the duration of the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder> (JNIEnv.CallObjectMethod (Handle, id_hostReconciliationId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_paymentCurrency_Lcom_ixdara_vim_api_common_CurrencyType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal.Builder']/method[@name='paymentCurrency' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.CurrencyType']]"
			[Register ("paymentCurrency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder PaymentCurrency (global::Com.Ixdara.Vim.Api.Common.CurrencyType p0)
			{
				if (id_paymentCurrency_Lcom_ixdara_vim_api_common_CurrencyType_ == IntPtr.Zero)
					id_paymentCurrency_Lcom_ixdara_vim_api_common_CurrencyType_ = JNIEnv.GetMethodID (class_ref, "paymentCurrency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;");
				// The JValue is built from p0 directly, so no local reference is created here and
				// there is nothing to delete afterward, unlike the string setters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder> (JNIEnv.CallObjectMethod (Handle, id_paymentCurrency_Lcom_ixdara_vim_api_common_CurrencyType_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_paymentInstrumentType_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal.Builder']/method[@name='paymentInstrumentType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.payment_instrument_data.PaymentInstrumentType']]"
			[Register ("paymentInstrumentType", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder PaymentInstrumentType (global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType p0)
			{
				if (id_paymentInstrumentType_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentType_ == IntPtr.Zero)
					id_paymentInstrumentType_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentType_ = JNIEnv.GetMethodID (class_ref, "paymentInstrumentType", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;");
				JValue* __args = stackalloc JValue [1];
				// As in PaymentCurrency, the object is passed through JValue without a temporary
				// reference.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder> (JNIEnv.CallObjectMethod (Handle, id_paymentInstrumentType_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentType_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_paymentTotals_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotal.Builder']/method[@name='paymentTotals' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.ixdara.vim.api.common.transaction_totals.PaymentTotal&gt;']]"
			[Register ("paymentTotals", "(Ljava/util/List;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder PaymentTotals (global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.PaymentTotal> p0)
			{
				if (id_paymentTotals_Ljava_util_List_ == IntPtr.Zero)
					id_paymentTotals_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "paymentTotals", "(Ljava/util/List;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotal$Builder;");
				// ToLocalJniHandle gives a java.util.List local reference for the managed list.
				// The finally block deletes that reference once the Java setter returns or throws.
				IntPtr native_p0 = JavaList<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.PaymentTotal>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotal.Builder> (JNIEnv.CallObjectMethod (Handle, id_paymentTotals_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotalType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/transaction_totals/TransactionTotalType", DoNotGenerateAcw=true)]
	public sealed class TransactionTotalType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for the CashAdvance constant, filled on the first read of the property. The
		/// other constants below follow the same lazy lookup.
		/// </summary>
		static IntPtr CashAdvance_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotalType']/field[@name='CashAdvance']"
		[Register ("CashAdvance")]
		public static global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType CashAdvance {
			get {
				if (CashAdvance_jfieldId == IntPtr.Zero)
					CashAdvance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashAdvance", "Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;");
				// Each read fetches the static field again and wraps it, and the wrapper owns the
				// local reference through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashAdvance_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Credit_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotalType']/field[@name='Credit']"
		[Register ("Credit")]
		public static global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType Credit {
			get {
				if (Credit_jfieldId == IntPtr.Zero)
					Credit_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Credit", "Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Credit_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Debit_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotalType']/field[@name='Debit']"
		[Register ("Debit")]
		public static global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType Debit {
			get {
				// Each constant has its own cached field ID, so looking up Debit does not fill the
				// IDs of the others.
				if (Debit_jfieldId == IntPtr.Zero)
					Debit_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Debit", "Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Debit_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ReverseCredit_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotalType']/field[@name='ReverseCredit']"
		[Register ("ReverseCredit")]
		public static global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType ReverseCredit {
			get {
				if (ReverseCredit_jfieldId == IntPtr.Zero)
					ReverseCredit_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReverseCredit", "Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ReverseCredit_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ReverseDebit_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotalType']/field[@name='ReverseDebit']"
		[Register ("ReverseDebit")]
		public static global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType ReverseDebit {
			get {
				if (ReverseDebit_jfieldId == IntPtr.Zero)
					ReverseDebit_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReverseDebit", "Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ReverseDebit_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached class handle shared by the constant getters, ValueOf and Values.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/transaction_totals/TransactionTotalType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionTotalType); }
		}

		/// <summary>
		/// Wraps a Java constant. Because it is internal, outside code gets instances from the
		/// constant properties, ValueOf or Values rather than by constructing one.
		/// </summary>
		internal TransactionTotalType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotalType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType ValueOf (string p0)
		{
			// Static method ID for valueOf, resolved once against the enum class.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;");
			// Java string for the constant name. It is deleted in the finally block even when
			// valueOf throws for a name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Static call on the enum class, with the result wrapped as TransactionTotalType.
				global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='TransactionTotalType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType[] Values ()
		{
			// Static method ID for values, cached like the other IDs.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/transaction_totals/TransactionTotalType;");
			// The Java values() returns a new array on each call. GetArray builds a managed
			// TransactionTotalType array from its elements and releases the Java array's local
			// reference.
			return (global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Transaction_totals.TransactionTotalType));
		}
	}
}
