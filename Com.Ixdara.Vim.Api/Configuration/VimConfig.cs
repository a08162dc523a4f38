/*
 * Lets C# build a Java VIM configuration through its Java builder. A caller creates a Builder,
 * chains LogLocation, LogLevel, DefaultCurrency and ConnectionBrokenDetection, and then calls
 * Build to get the VimConfig. Each chain call invokes the Java setter on the builder's Handle and
 * returns the builder that Java hands back, wrapped anew. The settings are held only by the Java
 * builder, and the C# wrappers keep nothing but their handles and the static caches of class
 * references and method IDs.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Configuration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/class[@name='VimConfig']"
	/// <summary>
	/// Binds the VIM configuration: log location and level, default currency and connection-broken detection, set through its Builder.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/configuration/VimConfig", DoNotGenerateAcw=true)]
	public sealed class VimConfig : global::Java.Lang.Object {
		/// <summary>
		/// Class reference for VimConfig, filled in by FindClass on the first access to class_ref
		/// and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/configuration/VimConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VimConfig); }
		}

		/// <summary>
		/// Wraps an existing Java reference; Build produces its VimConfig results through this
		/// constructor.
		/// </summary>
		internal VimConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/class[@name='VimConfig.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/configuration/VimConfig$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Kept separate from the outer cache because the nested Java class is
			/// VimConfig$Builder.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/configuration/VimConfig$Builder", ref java_class_handle);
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
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/class[@name='VimConfig.Builder']/constructor[@name='VimConfig.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object exists and this wrapper was
				// attached to it, so no further Java object is created.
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
					// The Java object is allocated first and its ()V constructor runs after
					// SetHandle, so the wrapper owns the local reference before construction
					// finishes.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/class[@name='VimConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/configuration/VimConfig;", "")]
			public global::Com.Ixdara.Vim.Api.Configuration.VimConfig Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/configuration/VimConfig;");
				// Calls Java build() on the builder's current settings and wraps the VimConfig
				// that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimConfig> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_connectionBrokenDetection_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/class[@name='VimConfig.Builder']/method[@name='connectionBrokenDetection' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("connectionBrokenDetection", "(Z)Lcom/ixdara/vim/api/configuration/VimConfig$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Configuration.VimConfig.Builder ConnectionBrokenDetection (bool p0)
			{
				// The method ID is looked up once; later calls reuse the static value.
				if (id_connectionBrokenDetection_Z == IntPtr.Zero)
					id_connectionBrokenDetection_Z = JNIEnv.GetMethodID (class_ref, "connectionBrokenDetection", "(Z)Lcom/ixdara/vim/api/configuration/VimConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The bool is passed as a JNI boolean, matching the Z in the signature.
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_connectionBrokenDetection_Z, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_defaultCurrency_Lcom_ixdara_vim_api_common_CurrencyType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/class[@name='VimConfig.Builder']/method[@name='defaultCurrency' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.CurrencyType']]"
			[Register ("defaultCurrency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/configuration/VimConfig$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Configuration.VimConfig.Builder DefaultCurrency (global::Com.Ixdara.Vim.Api.Common.CurrencyType p0)
			{
				if (id_defaultCurrency_Lcom_ixdara_vim_api_common_CurrencyType_ == IntPtr.Zero)
					id_defaultCurrency_Lcom_ixdara_vim_api_common_CurrencyType_ = JNIEnv.GetMethodID (class_ref, "defaultCurrency", "(Lcom/ixdara/vim/api/common/CurrencyType;)Lcom/ixdara/vim/api/configuration/VimConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The CurrencyType wrapper is passed as its Java reference, matching the object
				// parameter in the signature.
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_defaultCurrency_Lcom_ixdara_vim_api_common_CurrencyType_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_logLevel_Lcom_ixdara_vim_api_configuration_VimLogLevel_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/class[@name='VimConfig.Builder']/method[@name='logLevel' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.configuration.VimLogLevel']]"
			[Register ("logLevel", "(Lcom/ixdara/vim/api/configuration/VimLogLevel;)Lcom/ixdara/vim/api/configuration/VimConfig$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Configuration.VimConfig.Builder LogLevel (global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel p0)
			{
				if (id_logLevel_Lcom_ixdara_vim_api_configuration_VimLogLevel_ == IntPtr.Zero)
					id_logLevel_Lcom_ixdara_vim_api_configuration_VimLogLevel_ = JNIEnv.GetMethodID (class_ref, "logLevel", "(Lcom/ixdara/vim/api/configuration/VimLogLevel;)Lcom/ixdara/vim/api/configuration/VimConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The VimLogLevel argument is passed by its Java reference in the same way as
				// DefaultCurrency.
				__args [0] = new JValue (p0);
				// Returns the builder that Java hands back, wrapped anew, so the next setter can
				// be chained onto it.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_logLevel_Lcom_ixdara_vim_api_configuration_VimLogLevel_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_logLocation_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/class[@name='VimConfig.Builder']/method[@name='logLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("logLocation", "(Ljava/lang/String;)Lcom/ixdara/vim/api/configuration/VimConfig$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Configuration.VimConfig.Builder LogLocation (string p0)
			{
				if (id_logLocation_Ljava_lang_String_ == IntPtr.Zero)
					id_logLocation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logLocation", "(Ljava/lang/String;)Lcom/ixdara/vim/api/configuration/VimConfig$Builder;");
				// Creates a Java copy of the path string; this method owns its local reference
				// until the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// As with the other setters, the returned builder reference is handed to the
					// wrapper with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_logLocation_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// This runs in finally, so the Java string is released even when logLocation
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
