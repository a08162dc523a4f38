/*
 * Exposes a Java enum of card track formats to C# as a wrapper class, reading each constant
 * through JNI static field lookups. All members share one cached class reference, and each field
 * or method keeps its own ID, looked up on first use and reused afterwards. Every property read
 * and every call reaches into the Java side anew, wrapping the returned handle as a managed
 * object. ValueOf converts a name to its constant, and Values returns them all as a managed array.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Sensitive_card_data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/sensitive_card_data/TrackFormatType", DoNotGenerateAcw=true)]
	public sealed class TrackFormatType : global::Java.Lang.Enum {
		/// <summary>
		/// Starts as zero and holds the JNI field ID for AAMVA once Aamva has been read; the other
		/// constants each use their own field of the same kind.
		/// </summary>
		static IntPtr AAMVA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']/field[@name='AAMVA']"
		[Register ("AAMVA")]
		public static global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType Aamva {
			get {
				// The lookup by name and type signature runs only while the cached ID is zero, so
				// every later read skips it and goes straight to fetching the field.
				if (AAMVA_jfieldId == IntPtr.Zero)
					AAMVA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AAMVA", "Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
				// Each read fetches the constant from the Java class again rather than caching the
				// wrapper, and gets back a local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AAMVA_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper lookup, which takes
				// over releasing it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy ID caching as for AAMVA, here for the CMC_7 constant behind Cmc7.
		/// </summary>
		static IntPtr CMC_7_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']/field[@name='CMC_7']"
		[Register ("CMC_7")]
		public static global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType Cmc7 {
			get {
				if (CMC_7_jfieldId == IntPtr.Zero)
					CMC_7_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CMC_7", "Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CMC_7_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for E_13B, filled on the first read of E13b.
		/// </summary>
		static IntPtr E_13B_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']/field[@name='E_13B']"
		[Register ("E_13B")]
		public static global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType E13b {
			get {
				if (E_13B_jfieldId == IntPtr.Zero)
					E_13B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "E_13B", "Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, E_13B_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ISO, filled on the first read of Iso.
		/// </summary>
		static IntPtr ISO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']/field[@name='ISO']"
		[Register ("ISO")]
		public static global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType Iso {
			get {
				if (ISO_jfieldId == IntPtr.Zero)
					ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISO", "Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for JIS_I; the property name JisI keeps the Java constant's suffix.
		/// </summary>
		static IntPtr JIS_I_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']/field[@name='JIS_I']"
		[Register ("JIS_I")]
		public static global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType JisI {
			get {
				if (JIS_I_jfieldId == IntPtr.Zero)
					JIS_I_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JIS_I", "Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JIS_I_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for JIS_II, filled on the first read of JisIi.
		/// </summary>
		static IntPtr JIS_II_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']/field[@name='JIS_II']"
		[Register ("JIS_II")]
		public static global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType JisIi {
			get {
				if (JIS_II_jfieldId == IntPtr.Zero)
					JIS_II_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JIS_II", "Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JIS_II_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class handle; class_ref passes it by ref so FindClass can fill it on
		/// first use and reuse it after.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field and method lookup in this class goes through this, so they all
				// depend on the class being found under this exact path.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/sensitive_card_data/TrackFormatType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base wrapper which Java class this type stands for, paired with ThresholdType
		/// below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrackFormatType); }
		}

		/// <summary>
		/// Internal, so callers cannot build instances; wrappers arise only from Java references
		/// that the runtime hands to GetObject, and transfer states who owns that handle.
		/// </summary>
		internal TrackFormatType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID for valueOf, filled on the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
			// Builds a Java string from p0 as a local reference, which must be freed by hand.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack is enough because valueOf takes a single
				// string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned local reference is handed to the wrapper lookup, as for the field
				// reads.
				global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if the call throws, so the Java string made above is always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for values, filled on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.sensitive_card_data']/class[@name='TrackFormatType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;", "")]
		public static global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
			// GetArray converts the returned Java array into a new managed array of wrappers and
			// releases the array's local reference, so each call gives the caller a fresh array.
			return (global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Sensitive_card_data.TrackFormatType));
		}

	}
}
