/*
 * Wraps the Java DisplayContent class and its nested Builder so managed code can assemble display
 * content and read it back through JNI. A caller creates a Builder, whose constructor makes the
 * matching Java object, and then chains the Format, Predefined, Signature and Text setters. Each
 * setter forwards its argument to the Java method and wraps the Builder that Java returns. Build
 * then yields a DisplayContent wrapper whose four virtual getters read the values from the Java
 * side. Both classes keep their Java class reference and their method IDs in static fields, which
 * are filled on first use and reused after that.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Display
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent']"
	[Register ("com/ixdara/vim/api/device_requests/display/DisplayContent", DoNotGenerateAcw=true)]
	public class DisplayContent : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/device_requests/display/DisplayContent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Holds the JNI ID of the Java no-argument constructor. It stays zero until the first
			/// Builder is created through the path below, and every later Builder reuses it.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent.Builder']/constructor[@name='DisplayContent.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, the constructor returns without creating a
				// second Java object for this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Builder)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
						return;
					}

					// The constructor ID is looked up only once. Later Builders reuse the stored
					// value.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the Java object, and SetHandle takes ownership
					// of the returned local reference. FinishCreateInstance then runs the Java
					// constructor on that same handle, so the constructor can only run after the
					// handle is set here.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Holds the Java Builder class reference that FindClass stores on the first read of
			/// class_ref. It is shared by every Builder instance and by the method ID lookups
			/// below.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Passing java_class_handle by ref lets FindClass store the class it finds.
					// The lookup by name therefore happens on the first read only, and later reads
					// return the stored reference.
					return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/display/DisplayContent$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the base wrapper which Java class this binding stands for. It returns the same
			/// cached class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Tells the base wrapper which managed type this binding stands for.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference instead of creating a new object. GetObject
			/// can use this constructor to wrap the Builder handles that the setters below receive
			/// from Java.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Holds the ID of the Java build method. It is looked up on the first call to Build.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/device_requests/display/DisplayContent;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/device_requests/display/DisplayContent;");
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Holds the ID of the Java format setter. It is zero until Format is first called.
			/// </summary>
			static IntPtr id_format_Lcom_ixdara_vim_api_device_requests_display_DisplayFormatType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent.Builder']/method[@name='format' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.device_requests.display.DisplayFormatType']]"
			[Register ("format", "(Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;)Lcom/ixdara/vim/api/device_requests/display/DisplayContent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder Format (global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType p0)
			{
				if (id_format_Lcom_ixdara_vim_api_device_requests_display_DisplayFormatType_ == IntPtr.Zero)
					id_format_Lcom_ixdara_vim_api_device_requests_display_DisplayFormatType_ = JNIEnv.GetMethodID (class_ref, "format", "(Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;)Lcom/ixdara/vim/api/device_requests/display/DisplayContent$Builder;");
				// The single argument is packed into a one-element JValue array on the stack. The
				// array lives only for this call and needs no freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local reference is wrapped with TransferLocalRef, so the Builder
				// wrapper becomes its owner.
				global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_format_Lcom_ixdara_vim_api_device_requests_display_DisplayFormatType_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Holds the ID of the Java predefined setter, cached after the first call.
			/// </summary>
			static IntPtr id_predefined_Lcom_ixdara_vim_api_common_content_ContentPredefined_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent.Builder']/method[@name='predefined' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.content.ContentPredefined']]"
			[Register ("predefined", "(Lcom/ixdara/vim/api/common/content/ContentPredefined;)Lcom/ixdara/vim/api/device_requests/display/DisplayContent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder Predefined (global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined p0)
			{
				if (id_predefined_Lcom_ixdara_vim_api_common_content_ContentPredefined_ == IntPtr.Zero)
					id_predefined_Lcom_ixdara_vim_api_common_content_ContentPredefined_ = JNIEnv.GetMethodID (class_ref, "predefined", "(Lcom/ixdara/vim/api/common/content/ContentPredefined;)Lcom/ixdara/vim/api/device_requests/display/DisplayContent$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_predefined_Lcom_ixdara_vim_api_common_content_ContentPredefined_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Holds the ID of the Java signature setter, cached after the first call.
			/// </summary>
			static IntPtr id_signature_Lcom_ixdara_vim_api_common_signature_capture_Signature_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent.Builder']/method[@name='signature' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.signature_capture.Signature']]"
			[Register ("signature", "(Lcom/ixdara/vim/api/common/signature_capture/Signature;)Lcom/ixdara/vim/api/device_requests/display/DisplayContent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder Signature (global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature p0)
			{
				if (id_signature_Lcom_ixdara_vim_api_common_signature_capture_Signature_ == IntPtr.Zero)
					id_signature_Lcom_ixdara_vim_api_common_signature_capture_Signature_ = JNIEnv.GetMethodID (class_ref, "signature", "(Lcom/ixdara/vim/api/common/signature_capture/Signature;)Lcom/ixdara/vim/api/device_requests/display/DisplayContent$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_signature_Lcom_ixdara_vim_api_common_signature_capture_Signature_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Holds the ID of the Java text setter, cached after the first call.
			/// </summary>
			static IntPtr id_text_Lcom_ixdara_vim_api_common_content_ContentText_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent.Builder']/method[@name='text' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.content.ContentText']]"
			[Register ("text", "(Lcom/ixdara/vim/api/common/content/ContentText;)Lcom/ixdara/vim/api/device_requests/display/DisplayContent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder Text (global::Com.Ixdara.Vim.Api.Common.Content.ContentText p0)
			{
				if (id_text_Lcom_ixdara_vim_api_common_content_ContentText_ == IntPtr.Zero)
					id_text_Lcom_ixdara_vim_api_common_content_ContentText_ = JNIEnv.GetMethodID (class_ref, "text", "(Lcom/ixdara/vim/api/common/content/ContentText;)Lcom/ixdara/vim/api/device_requests/display/DisplayContent$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_text_Lcom_ixdara_vim_api_common_content_ContentText_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

		/// <summary>
		/// Holds the class reference for Java DisplayContent. It is kept apart from the Builder's
		/// own reference and is filled on the first read of class_ref below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/display/DisplayContent", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters use ThresholdClass as the class for their non-virtual call when this object
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The getters compare GetType() with this value to decide between a plain virtual call and
		/// a non-virtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DisplayContent); }
		}

		/// <summary>
		/// This constructor is protected, so managed code cannot create a DisplayContent with new
		/// except from a subclass. Otherwise instances come from Builder.Build or from GetObject
		/// wrapping a returned reference.
		/// </summary>
		protected DisplayContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Caches the delegate that lets Java call getFormat into managed code. GetGetFormatHandler
		/// creates it once.
		/// </summary>
		static Delegate cb_getFormat;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on Format. It supplies the n_GetFormat
		/// callback, creating the delegate on the first request and returning the same one
		/// afterwards.
		/// </summary>
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
			return cb_getFormat;
		}

		/// <summary>
		/// Runs when Java calls getFormat on an object whose managed class overrides Format. It
		/// finds the managed wrapper without taking ownership of native__this, because that
		/// reference belongs to the caller. It then reads Format, which may be the override, and
		/// returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Format);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the ID of Java getFormat, used only in the plain virtual-call branch below.
		/// </summary>
		static IntPtr id_getFormat;
		public virtual unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType Format {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent']/method[@name='getFormat' and count(parameter)=0]"
			[Register ("getFormat", "()Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;", "GetGetFormatHandler")]
			get {
				if (id_getFormat == IntPtr.Zero)
					id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;");

				// When this object is exactly a DisplayContent, the getter makes a normal virtual
				// call. For a managed subclass it calls DisplayContent's own Java getFormat
				// non-virtually, so a subclass override that calls base.Format does not loop back
				// through n_GetFormat into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType> (JNIEnv.CallObjectMethod  (Handle, id_getFormat), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormat", "()Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java call getPredefined into managed code. It is created
		/// once by the handler below.
		/// </summary>
		static Delegate cb_getPredefined;
#pragma warning disable 0169
		static Delegate GetGetPredefinedHandler ()
		{
			if (cb_getPredefined == null)
				cb_getPredefined = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPredefined);
			return cb_getPredefined;
		}

		/// <summary>
		/// Mirrors n_GetFormat for getPredefined. It borrows the caller's reference to find the
		/// wrapper and returns a new local reference to Predefined.
		/// </summary>
		static IntPtr n_GetPredefined (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Predefined);
		}
#pragma warning restore 0169

		static IntPtr id_getPredefined;
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined Predefined {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent']/method[@name='getPredefined' and count(parameter)=0]"
			[Register ("getPredefined", "()Lcom/ixdara/vim/api/common/content/ContentPredefined;", "GetGetPredefinedHandler")]
			get {
				if (id_getPredefined == IntPtr.Zero)
					id_getPredefined = JNIEnv.GetMethodID (class_ref, "getPredefined", "()Lcom/ixdara/vim/api/common/content/ContentPredefined;");

				// Uses the same dispatch choice as Format. In the subclass branch the method ID is
				// looked up on every call instead of being read from id_getPredefined.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined> (JNIEnv.CallObjectMethod  (Handle, id_getPredefined), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPredefined", "()Lcom/ixdara/vim/api/common/content/ContentPredefined;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java call getSignature into managed code. It is created
		/// once by the handler below.
		/// </summary>
		static Delegate cb_getSignature;
#pragma warning disable 0169
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		/// <summary>
		/// Mirrors n_GetFormat for getSignature, returning a new local reference to the managed
		/// Signature value.
		/// </summary>
		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Signature);
		}
#pragma warning restore 0169

		static IntPtr id_getSignature;
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature Signature {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent']/method[@name='getSignature' and count(parameter)=0]"
			[Register ("getSignature", "()Lcom/ixdara/vim/api/common/signature_capture/Signature;", "GetGetSignatureHandler")]
			get {
				if (id_getSignature == IntPtr.Zero)
					id_getSignature = JNIEnv.GetMethodID (class_ref, "getSignature", "()Lcom/ixdara/vim/api/common/signature_capture/Signature;");

				// A plain DisplayContent takes the virtual call with the cached ID. A managed
				// subclass instead reaches the Java getSignature of ThresholdClass non-virtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature> (JNIEnv.CallObjectMethod  (Handle, id_getSignature), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignature", "()Lcom/ixdara/vim/api/common/signature_capture/Signature;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java call getText into managed code. It is created once by
		/// the handler below.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Mirrors n_GetFormat for getText. The wrapper is found with DoNotTransfer, and Text is
		/// returned as a fresh local reference.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Text);
		}
#pragma warning restore 0169

		static IntPtr id_getText;
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Content.ContentText Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayContent']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Lcom/ixdara/vim/api/common/content/ContentText;", "GetGetTextHandler")]
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Lcom/ixdara/vim/api/common/content/ContentText;");

				// Uses the same two-way dispatch as the other getters. The plain case calls
				// getText virtually, and the subclass case calls DisplayContent's own getText
				// non-virtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentText> (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentText> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getText", "()Lcom/ixdara/vim/api/common/content/ContentText;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
