/*
 * Wraps a Java payment-instrument object that has two read-only properties, CardData and
 * PaymentInstrumentType, plus a nested Builder that creates such objects. The property getters
 * call the Java getters through JNI. They use a virtual call when the instance is exactly this
 * managed type and a nonvirtual call otherwise. The static n_ callbacks, whose delegates the
 * handler methods supply, let Java call into managed overrides. Builder makes its own Java builder
 * object, passes each setter call on to Java, and Build wraps the finished Java object as a
 * PaymentInstrumentData. Each JNI method ID is looked up on first use and kept in a static field.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Payment_instrument_data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentData']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData", DoNotGenerateAcw=true)]
	public class PaymentInstrumentData : global::Java.Lang.Object {
		/// <summary>
		/// FindClass fills this in on the first class_ref read and reuses it afterwards.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters compare ThresholdType with GetType() to detect managed subclasses, and use
		/// ThresholdClass as the target of nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaymentInstrumentData); }
		}

		/// <summary>
		/// The constructor is protected, so instances come from wrapping existing Java references,
		/// as GetObject and Builder.Build do, or from subclasses.
		/// </summary>
		protected PaymentInstrumentData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// GetGetCardDataHandler creates this delegate once; keeping it in a static field means
		/// later requests get the same instance.
		/// </summary>
		static Delegate cb_getCardData;
		static IntPtr id_getCardData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentData']/method[@name='getCardData' and count(parameter)=0]"
		[Register ("getCardData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/CardData;", "GetGetCardDataHandler")]
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.CardData CardData {
			get {
				if (id_getCardData == IntPtr.Zero)
					id_getCardData = JNIEnv.GetMethodID (class_ref, "getCardData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/CardData;");
				// When the object is exactly PaymentInstrumentData, a normal virtual call is made.
				// For a managed subclass, the call is made nonvirtually on ThresholdClass so the
				// Java base getter runs; a virtual call could dispatch back into the managed
				// override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.CardData> (JNIEnv.CallObjectMethod (Handle, id_getCardData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.CardData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCardData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/CardData;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The CardData property's Register attribute names this method. It supplies the delegate
		/// that Java invokes when getCardData is called on the Java side of a managed subclass.
		/// </summary>
		static Delegate GetGetCardDataHandler ()
		{
			if (cb_getCardData == null)
				cb_getCardData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardData);
			return cb_getCardData;
		}

		static IntPtr n_GetCardData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller, so the
			// wrapper must not delete it.
			global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is read virtually, so a managed override runs. The result goes back as
			// a new local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.CardData);
		}

		static Delegate cb_getPaymentInstrumentType;
		static IntPtr id_getPaymentInstrumentType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentData']/method[@name='getPaymentInstrumentType' and count(parameter)=0]"
		[Register ("getPaymentInstrumentType", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;", "GetGetPaymentInstrumentTypeHandler")]
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType PaymentInstrumentType {
			get {
				if (id_getPaymentInstrumentType == IntPtr.Zero)
					id_getPaymentInstrumentType = JNIEnv.GetMethodID (class_ref, "getPaymentInstrumentType", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;");
				// Makes the same virtual-versus-nonvirtual choice as CardData, for the same
				// reason.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType> (JNIEnv.CallObjectMethod (Handle, id_getPaymentInstrumentType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentInstrumentType", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Does the same for getPaymentInstrumentType as GetGetCardDataHandler does for
		/// getCardData, keeping its delegate in cb_getPaymentInstrumentType.
		/// </summary>
		static Delegate GetGetPaymentInstrumentTypeHandler ()
		{
			if (cb_getPaymentInstrumentType == null)
				cb_getPaymentInstrumentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentInstrumentType);
			return cb_getPaymentInstrumentType;
		}

		static IntPtr n_GetPaymentInstrumentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands off the result the same way as n_GetCardData: whatever the managed property
			// returns goes back as a fresh local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.PaymentInstrumentType);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentData.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate from the outer class's handle; the nested Java class is named by its binary
			/// name, which uses '$'.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder reference, such as the one each setter's Java call
			/// returns.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentData.Builder']/constructor[@name='PaymentInstrumentData.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor received IntPtr.Zero, so a non-zero Handle here means a
				// handle was already attached and a second Java object must not be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The ID of the no-argument <init> is looked up once and reused by later
					// builders.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the Java object, and the handle is attached
					// before FinishCreateInstance runs the Java constructor, so Handle is already
					// set while that constructor executes.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentData.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData Build ()
			{
				// Invokes Java build on this builder's Handle and wraps the returned object,
				// taking over its local reference.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;");
				try {

					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_cardData_Lcom_ixdara_vim_api_common_payment_instrument_data_CardData_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentData.Builder']/method[@name='cardData' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.payment_instrument_data.CardData']]"
			[Register ("cardData", "(Lcom/ixdara/vim/api/common/payment_instrument_data/CardData;)Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData.Builder CardData (global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.CardData p0)
			{
				if (id_cardData_Lcom_ixdara_vim_api_common_payment_instrument_data_CardData_ == IntPtr.Zero)
					id_cardData_Lcom_ixdara_vim_api_common_payment_instrument_data_CardData_ = JNIEnv.GetMethodID (class_ref, "cardData", "(Lcom/ixdara/vim/api/common/payment_instrument_data/CardData;)Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument is passed as its Java object reference, in a one-element JNI
					// argument block on the stack.
					__args [0] = new JValue (p0);
					// The Java setter returns a builder reference, which is wrapped as a Builder
					// so calls can be chained, e.g. new
					// Builder().CardData(d).PaymentInstrumentType(PaymentInstrumentType.Card).Build().
					global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData.Builder> (JNIEnv.CallObjectMethod  (Handle, id_cardData_Lcom_ixdara_vim_api_common_payment_instrument_data_CardData_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			static IntPtr id_paymentInstrumentType_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentData.Builder']/method[@name='paymentInstrumentType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.payment_instrument_data.PaymentInstrumentType']]"
			[Register ("paymentInstrumentType", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;)Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData.Builder PaymentInstrumentType (global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType p0)
			{
				if (id_paymentInstrumentType_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentType_ == IntPtr.Zero)
					id_paymentInstrumentType_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentType_ = JNIEnv.GetMethodID (class_ref, "paymentInstrumentType", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;)Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// As with CardData, the Java setter receives the enum wrapper's Java
					// reference.
					__args [0] = new JValue (p0);
					// Whatever builder reference Java returns is wrapped, and the next chained
					// call runs on that returned handle.
					global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData.Builder> (JNIEnv.CallObjectMethod  (Handle, id_paymentInstrumentType_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentType_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

		}

	}
}
