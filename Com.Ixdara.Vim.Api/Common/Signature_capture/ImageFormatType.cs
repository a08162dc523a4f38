/*
 * Exposes a Java enum to .NET: Png reads the static Java constant, ValueOf looks a constant up by
 * its name, and Values returns the constants. Each call goes through class_ref, which finds the
 * Java class once and caches it. Field and method IDs are looked up on first use and kept in
 * static fields. Java.Lang.Object.GetObject wraps each returned Java reference and takes ownership
 * of the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api.Common.Signature_capture
{

	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/signature_capture/ImageFormatType", DoNotGenerateAcw=true)]
	public sealed class ImageFormatType : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID for the PNG constant. IntPtr.Zero means it has not been looked up yet, so the
		/// first read of Png fills it.
		/// </summary>
		static IntPtr PNG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='ImageFormatType']/field[@name='PNG']"
		[Register ("PNG")]
		public static global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType Png {
			get {
				if (PNG_jfieldId == IntPtr.Zero)
					PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG", "Lcom/ixdara/vim/api/common/signature_capture/ImageFormatType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PNG_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so no DeleteLocalRef
				// is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle, so later reads reuse
				// it instead of searching again.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/signature_capture/ImageFormatType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageFormatType); }
		}

		internal ImageFormatType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='ImageFormatType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/signature_capture/ImageFormatType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/signature_capture/ImageFormatType;");
			// The .NET string becomes a new Java string. Its local reference is deleted in the
			// finally block even when valueOf throws, as it does for a name that matches no
			// constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='ImageFormatType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/signature_capture/ImageFormatType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/signature_capture/ImageFormatType;");
			// GetArray turns the returned Java array into a managed array of wrappers and releases
			// the array's local reference.
			return (global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType));
		}
	}
}
