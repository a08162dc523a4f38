/*
 * Exposes the Java enum com.ixdara.vim.api.common.InputType to .NET as a sealed Java.Lang.Enum
 * wrapper with one constant, Barcode, plus the enum's valueOf and values lookups. Every member
 * resolves the Java class through class_ref and caches its JNI field or method id in a static
 * IntPtr the first time it runs. Java objects come back as local references that the managed
 * wrapper takes over.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='InputType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/InputType", DoNotGenerateAcw=true)]
	public sealed class InputType : global::Java.Lang.Enum {
		/// <summary>
		/// Stays IntPtr.Zero until Barcode is first read, then holds the field id for every later
		/// read.
		/// </summary>
		static IntPtr Barcode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='InputType']/field[@name='Barcode']"
		[Register ("Barcode")]
		public static global::Com.Ixdara.Vim.Api.Common.InputType Barcode {
			get {
				if (Barcode_jfieldId == IntPtr.Zero)
					Barcode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Barcode", "Lcom/ixdara/vim/api/common/InputType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Barcode_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so no DeleteLocalRef
				// is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.InputType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class once and keeps the handle in java_class_handle;
				// every id lookup in this class goes through it.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/InputType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InputType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; there is no public constructor, so instances only come
		/// from the Java side through GetObject.
		/// </summary>
		internal InputType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='InputType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/InputType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.InputType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/InputType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Ixdara.Vim.Api.Common.InputType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.InputType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The Java string was created by this method, so it is freed here even when
				// valueOf throws, as Java does for a name matching no constant.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='InputType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/InputType;", "")]
		public static global::Com.Ixdara.Vim.Api.Common.InputType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/InputType;");
			// Java's values() returns a new array in declaration order; GetArray turns it into a
			// managed InputType[] and takes over its reference.
			return (InputType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.InputType));
		}

	}
}
