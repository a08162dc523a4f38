/*
 * Gives .NET code access to a Java enum: four constants (HybridCard, LinkedCard, LoyaltyCard,
 * NoCard), lookup by name, and the full list of values. Every member works through JNI against one
 * class reference, class_ref, which is found on first use. Each constant getter and each static
 * method looks up its JNI field or method ID on first call, stores it in a static field and reuses
 * it afterwards. Java references that come back are passed to Java.Lang.Object.GetObject or
 * JNIEnv.GetArray, which return managed IdentificationSupportType wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Loyalty
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationSupportType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/loyalty/IdentificationSupportType", DoNotGenerateAcw=true)]
	public sealed class IdentificationSupportType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationSupportType']/field[@name='HybridCard']"
		[Register ("HybridCard")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType HybridCard {
			get {
				// A field ID stays valid while the class is loaded, so it is looked up only on
				// first access; IntPtr.Zero means it has not been looked up yet.
				if (HybridCard_jfieldId == IntPtr.Zero)
					HybridCard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HybridCard", "Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HybridCard_jfieldId);
				// TransferLocalRef gives the wrapper ownership of the local reference from
				// GetStaticObjectField, so the getter does not delete that reference itself.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr HybridCard_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationSupportType']/field[@name='LinkedCard']"
		[Register ("LinkedCard")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType LinkedCard {
			get {
				if (LinkedCard_jfieldId == IntPtr.Zero)
					LinkedCard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LinkedCard", "Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;");
				// Only the field ID is cached: every read asks Java for the static field again and
				// wraps the result.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LinkedCard_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr LinkedCard_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationSupportType']/field[@name='LoyaltyCard']"
		[Register ("LoyaltyCard")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType LoyaltyCard {
			get {
				if (LoyaltyCard_jfieldId == IntPtr.Zero)
					LoyaltyCard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoyaltyCard", "Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LoyaltyCard_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr LoyaltyCard_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationSupportType']/field[@name='NoCard']"
		[Register ("NoCard")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType NoCard {
			get {
				if (NoCard_jfieldId == IntPtr.Zero)
					NoCard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoCard", "Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NoCard_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr NoCard_jfieldId;

		/// <summary>
		/// FindClass fills this in on the first class_ref call and returns it on later calls.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, method lookup and call in this type goes through this reference, so
		/// the Java class is found when first needed rather than when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/loyalty/IdentificationSupportType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IdentificationSupportType); }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does in the getters; transfer says
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		internal IdentificationSupportType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationSupportType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;");
			// The managed string is copied into a new Java string, and this method owns that local
			// reference and must release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf matches exact constant names, so "NoCard" returns NoCard. A
				// name that matches no constant makes Java throw IllegalArgumentException, which
				// reaches the caller as a managed exception instead of a null result.
				global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// This runs on every path, including when valueOf throws, so the Java string's
				// local reference is always freed; the result wrapper already owns its own
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationSupportType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;");
			try {
				// Java's values() returns a new array on each call. GetArray takes over that
				// array's local reference and copies the elements into a new managed array of
				// wrappers.
				return (global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType));
			} finally {
			}
		}

	}
}
