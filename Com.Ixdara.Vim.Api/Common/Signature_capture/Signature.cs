/*
 * Lets C# build a Java signature object through its Java builder. A caller creates a Builder,
 * chains ImageFormat, ImageData and Verified, and then calls Build to get the Signature. Each
 * chain call invokes the matching Java method on the builder's Handle and wraps the builder that
 * Java returns, so chaining continues on the object Java hands back. The outer Signature defines
 * only the JNI wrapping plumbing, and both classes look up their method IDs lazily and keep them
 * in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Signature_capture {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='Signature']"
	/// <summary>
	/// Binds a captured signature: image format, image data and whether it was verified, set through its Builder.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/signature_capture/Signature", DoNotGenerateAcw=true)]
	public sealed class Signature : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference for Signature; the nested Builder keeps its own cache because its
		/// Java class name is Signature$Builder.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/signature_capture/Signature", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Signature); }
		}

		/// <summary>
		/// Wraps an existing Java reference; Build produces its Signature results through this
		/// constructor.
		/// </summary>
		internal Signature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='Signature.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/signature_capture/Signature$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Kept separate from the outer class's cache because the JNI name here is the nested
			/// class Signature$Builder.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/common/signature_capture/Signature$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Holds the ID of the no-argument Java constructor, fetched on the first new Builder()
			/// and reused after that.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='Signature.Builder']/constructor[@name='Signature.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object exists and this wrapper is
				// attached to it, so no second Java object is created.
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

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its ()V constructor. The handle is set between the two steps, so the wrapper
					// owns the reference as soon as the object exists.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='Signature.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/common/signature_capture/Signature;", "")]
			public global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/signature_capture/Signature;");
				// Calls Java build() on whatever the chain calls set, and wraps the Signature that
				// Java returns in a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_imageData_arrayB;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='Signature.Builder']/method[@name='imageData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("imageData", "([B)Lcom/ixdara/vim/api/common/signature_capture/Signature$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature.Builder ImageData (byte[] p0)
			{
				if (id_imageData_arrayB == IntPtr.Zero)
					id_imageData_arrayB = JNIEnv.GetMethodID (class_ref, "imageData", "([B)Lcom/ixdara/vim/api/common/signature_capture/Signature$Builder;");
				// NewArray copies p0's bytes into a new Java byte[], and Java receives that array
				// in place of the .NET one.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature.Builder> (JNIEnv.CallObjectMethod  (Handle, id_imageData_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// This runs in finally, so it happens even when the call throws. The Java
					// array is first copied back into p0, so any writes Java made appear in the
					// caller's array, and then its local reference is freed. When p0 is null, both
					// steps are skipped.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			static IntPtr id_imageFormat_Lcom_ixdara_vim_api_common_signature_capture_ImageFormatType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='Signature.Builder']/method[@name='imageFormat' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.signature_capture.ImageFormatType']]"
			[Register ("imageFormat", "(Lcom/ixdara/vim/api/common/signature_capture/ImageFormatType;)Lcom/ixdara/vim/api/common/signature_capture/Signature$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature.Builder ImageFormat (global::Com.Ixdara.Vim.Api.Common.Signature_capture.ImageFormatType p0)
			{
				if (id_imageFormat_Lcom_ixdara_vim_api_common_signature_capture_ImageFormatType_ == IntPtr.Zero)
					id_imageFormat_Lcom_ixdara_vim_api_common_signature_capture_ImageFormatType_ = JNIEnv.GetMethodID (class_ref, "imageFormat", "(Lcom/ixdara/vim/api/common/signature_capture/ImageFormatType;)Lcom/ixdara/vim/api/common/signature_capture/Signature$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The ImageFormatType argument is passed as its Java reference, matching the
				// object parameter in the method signature.
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature.Builder> (JNIEnv.CallObjectMethod  (Handle, id_imageFormat_Lcom_ixdara_vim_api_common_signature_capture_ImageFormatType_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_verified_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.signature_capture']/class[@name='Signature.Builder']/method[@name='verified' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("verified", "(Z)Lcom/ixdara/vim/api/common/signature_capture/Signature$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature.Builder Verified (bool p0)
			{
				if (id_verified_Z == IntPtr.Zero)
					id_verified_Z = JNIEnv.GetMethodID (class_ref, "verified", "(Z)Lcom/ixdara/vim/api/common/signature_capture/Signature$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The bool crosses as a JNI boolean, matching the Z in the signature.
				__args [0] = new JValue (p0);
				// Returns the builder that Java hands back, wrapped anew, so calls can be chained.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature.Builder> (JNIEnv.CallObjectMethod  (Handle, id_verified_Z, __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
