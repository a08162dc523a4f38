/*
 * Lets .NET code assemble login parameters through a Java builder reached over JNI. A Builder is
 * constructed on the Java side, and each setter sends one value to the matching Java method and
 * returns the Builder that Java hands back. Build then asks Java for the finished LoginParameters.
 * The managed wrappers store no values; all state lives in the Java objects, so in new
 * Builder().EcrId(x).SoftwareName(y).Build() each value crosses to Java at the moment it is
 * passed. Method IDs are resolved on first use and kept in static fields that every instance
 * shares.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Parameters {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters']"
	/// <summary>
	/// Binds the login parameters: the cash register software, its id, serial, capabilities and language, set through its Builder.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/LoginParameters", DoNotGenerateAcw=true)]
	public sealed class LoginParameters : global::Java.Lang.Object {
		/// <summary>
		/// Zero until the first access to class_ref. FindClass then fills it through the ref
		/// parameter and returns the kept reference on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/LoginParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper represents. Here both are LoginParameters.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginParameters); }
		}

		/// <summary>
		/// The only constructor is internal and adopts an existing reference, so outside this
		/// assembly a LoginParameters is obtained through Builder.Build.
		/// </summary>
		internal LoginParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/LoginParameters$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The $ in the class name is the JVM binary form of the nested Java class
			/// LoginParameters.Builder. The lookup runs once and the result is kept here.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/LoginParameters$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Used when GetObject wraps a Builder reference returned from Java, such as the result
			/// of a setter call, for which no managed wrapper exists yet.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor method ID for the no-argument Java constructor. It is resolved by the
			/// first new Builder() and reused afterwards.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/constructor[@name='LoginParameters.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is nonzero only if the runtime attached a Java object to this wrapper
				// before the constructor body ran. In that case no second Java object is created.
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
					// StartCreateInstance yields the new Java object's local reference, and
					// SetHandle hands it to this wrapper with TransferLocalRef.
					// FinishCreateInstance then completes construction on that Handle with the ()V
					// constructor, so these two calls must stay in this order.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Call Build after the setters. They feed the Java builder, not this wrapper, so only
			/// values already sent to Java can appear in the result.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/parameters/LoginParameters;", "")]
			public global::Com.Ixdara.Vim.Api.Parameters.LoginParameters Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/parameters/LoginParameters;");
				// Wraps whatever LoginParameters the Java build() returns and takes over the local
				// reference. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each setter below keeps its method ID in its own static field. The field is filled
			/// on the setter's first call and shared by all Builder instances.
			/// </summary>
			static IntPtr id_addEcrCapability_Lcom_ixdara_vim_api_common_EcrCapabilitiesType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/method[@name='addEcrCapability' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.EcrCapabilitiesType']]"
			[Register ("addEcrCapability", "(Lcom/ixdara/vim/api/common/EcrCapabilitiesType;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder AddEcrCapability (global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType p0)
			{
				if (id_addEcrCapability_Lcom_ixdara_vim_api_common_EcrCapabilitiesType_ == IntPtr.Zero)
					id_addEcrCapability_Lcom_ixdara_vim_api_common_EcrCapabilitiesType_ = JNIEnv.GetMethodID (class_ref, "addEcrCapability", "(Lcom/ixdara/vim/api/common/EcrCapabilitiesType;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;");
				// The argument is passed as the wrapper's existing Java reference, so unlike the
				// string setters there is no local reference to create or delete.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns the Builder that the Java method hands back. When that is the same Java
				// object, GetObject yields this same wrapper, which is what lets calls be chained.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addEcrCapability_Lcom_ixdara_vim_api_common_EcrCapabilitiesType_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_ecrId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder EcrId (string p0)
			{
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;");
				// NewString makes a Java copy of p0 as a JNI local reference. A null p0 reaches
				// Java as null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A single-slot argument array on the stack, matching the single String
					// parameter in the method descriptor.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string's local reference whether the call returns or throws. JNI
					// local references are limited per native frame, so repeated setter calls
					// would otherwise use them up.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_ecrLanguage_Lcom_ixdara_vim_api_common_LanguageType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/method[@name='ecrLanguage' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.LanguageType']]"
			[Register ("ecrLanguage", "(Lcom/ixdara/vim/api/common/LanguageType;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder EcrLanguage (global::Com.Ixdara.Vim.Api.Common.LanguageType p0)
			{
				if (id_ecrLanguage_Lcom_ixdara_vim_api_common_LanguageType_ == IntPtr.Zero)
					id_ecrLanguage_Lcom_ixdara_vim_api_common_LanguageType_ = JNIEnv.GetMethodID (class_ref, "ecrLanguage", "(Lcom/ixdara/vim/api/common/LanguageType;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;");
				// Passes the LanguageType the same way as AddEcrCapability, by using the wrapper's
				// reference directly.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrLanguage_Lcom_ixdara_vim_api_common_LanguageType_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_ecrSerial_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/method[@name='ecrSerial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrSerial", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder EcrSerial (string p0)
			{
				if (id_ecrSerial_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrSerial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrSerial", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;");
				// Same string passing as EcrId: create a local reference, call, and delete it in
				// finally. Only the method ID differs.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrSerial_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_softwareManufacturer_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/method[@name='softwareManufacturer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("softwareManufacturer", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder SoftwareManufacturer (string p0)
			{
				if (id_softwareManufacturer_Ljava_lang_String_ == IntPtr.Zero)
					id_softwareManufacturer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "softwareManufacturer", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;");
				// The manufacturer string is converted and released exactly as in EcrId, so a null
				// value also reaches Java as null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_softwareManufacturer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_softwareName_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/method[@name='softwareName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("softwareName", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder SoftwareName (string p0)
			{
				if (id_softwareName_Ljava_lang_String_ == IntPtr.Zero)
					id_softwareName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "softwareName", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;");
				// Same conversion as the other string setters. The finally block below releases
				// the local reference even if the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_softwareName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_softwareVersion_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LoginParameters.Builder']/method[@name='softwareVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("softwareVersion", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder SoftwareVersion (string p0)
			{
				if (id_softwareVersion_Ljava_lang_String_ == IntPtr.Zero)
					id_softwareVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "softwareVersion", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LoginParameters$Builder;");
				// Same pattern as the other string setters. The returned wrapper follows the
				// chaining rule described for AddEcrCapability.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_softwareVersion_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
