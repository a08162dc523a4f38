/*
 * Exposes a Java LoginFailureResult to .NET: the additional reason, ECR id, failure error type and
 * terminal id are each fetched by calling the matching Java getter through JNI whenever the
 * property is read. Instances are assembled through the nested Builder, whose setters each hand
 * one value to the Java builder and return a Builder wrapper, and whose Build wraps the finished
 * Java object. Class references, method IDs and callback delegates are cached in static fields for
 * all instances. The connector and n_ methods let Java reach managed overrides of the getters.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='LoginFailureResult']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/LoginFailureResult", DoNotGenerateAcw=true)]
	public partial class LoginFailureResult : global::Java.Lang.Object {


		/// <summary>
		/// Calls Java on every read; the returned local string reference is converted by GetString
		/// and released through TransferLocalRef.
		/// </summary>
		public virtual unsafe string AdditionalReason {
			// Links the property to Java's getAdditionalReason and to
			// GetGetAdditionalReasonHandler, the connector used when a managed subclass overrides
			// it.
			[Register ("getAdditionalReason", "()Ljava/lang/String;", "GetGetAdditionalReasonHandler")]
			get {
				// Resolved once into a static field; IntPtr.Zero marks an ID not yet looked up.
				if (id_getAdditionalReason == IntPtr.Zero)
					id_getAdditionalReason = JNIEnv.GetMethodID (class_ref, "getAdditionalReason", "()Ljava/lang/String;");

				// Only an exact LoginFailureResult is called virtually. A managed subclass is
				// called nonvirtually on ThresholdClass so Java's implementation runs instead of
				// re-entering the managed override through n_GetAdditionalReason; the method ID on
				// that path is looked up on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalReason), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdditionalReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup and dispatch as AdditionalReason, using id_getEcrId.
		/// </summary>
		public virtual unsafe string EcrId {
			[Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
			get {
				if (id_getEcrId == IntPtr.Zero)
					id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The returned Java object is wrapped as FailureErrorType by GetObject, which takes over
		/// the local reference.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.FailureErrorType Error {
			[Register ("getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;", "GetGetErrorHandler")]
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read like EcrId, with its own cached method ID.
		/// </summary>
		public virtual unsafe string TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='LoginFailureResult']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/results/LoginFailureResult$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='LoginFailureResult']/class[@name='Builder']/constructor[@name='Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already present the Java object exists and is kept; construction
				// stops here.
				if (Handle != IntPtr.Zero)
					return;

				// A derived managed type would be created from its own type to get a matching Java
				// peer; an exact Builder uses the Java class and its no-argument constructor.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
				} else {
					// The constructor's method ID is fetched once and kept in id_ctor.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// The new Java object is bound to this wrapper by SetHandle before
					// FinishCreateInstance runs its constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			}

			static IntPtr id_ctor;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='LoginFailureResult']/class[@name='Builder']/method[@name='additionalReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LoginFailureResult$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder AdditionalReason (string p0)
			{
				if (id_additionalReason_Ljava_lang_String_ == IntPtr.Zero)
					id_additionalReason_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LoginFailureResult$Builder;");
				// p0 becomes a temporary Java string; the finally block deletes that local
				// reference on both return and exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Wraps the Builder reference the Java setter returns so calls can be chained.
					global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_additionalReason_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_additionalReason_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='LoginFailureResult']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/results/LoginFailureResult;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.LoginFailureResult Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/results/LoginFailureResult;");
				try {
					// Wraps the Java result of build() as a LoginFailureResult, taking ownership
					// of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_build;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='LoginFailureResult']/class[@name='Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LoginFailureResult$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder EcrId (string p0)
			{
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LoginFailureResult$Builder;");
				// Same temporary-string handling as AdditionalReason: created before the call,
				// deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_ecrId_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='LoginFailureResult']/class[@name='Builder']/method[@name='error' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.FailureErrorType']]"
			[Register ("error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/LoginFailureResult$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder Error (global::Com.Ixdara.Vim.Api.Common.FailureErrorType p0)
			{
				if (id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ == IntPtr.Zero)
					id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ = JNIEnv.GetMethodID (class_ref, "error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/LoginFailureResult$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The FailureErrorType wrapper's handle goes into a single stack JValue slot;
					// no temporary reference is made, so finally has nothing to delete.
					__args [0] = new JValue (p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_error_Lcom_ixdara_vim_api_common_FailureErrorType_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_error_Lcom_ixdara_vim_api_common_FailureErrorType_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='LoginFailureResult']/class[@name='Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LoginFailureResult$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder TerminalId (string p0)
			{
				if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/LoginFailureResult$Builder;");
				// Converted and released the same way as the other string setters.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_terminalId_Ljava_lang_String_;

			/// <summary>
			/// Filled by FindClass on the first class_ref read and reused afterwards, shared by all
			/// Builder wrappers.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/results/LoginFailureResult$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// These tell the base which Java class and .NET type this wrapper binds directly.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference such as a setter's return value; transfer
			/// controls ownership of that reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		/// <summary>
		/// Kept static so the connector delegate is created once and stays alive while Java can
		/// call it.
		/// </summary>
		static Delegate cb_getAdditionalReason;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on AdditionalReason, not called
		/// directly in this code.
		/// </summary>
		static Delegate GetGetAdditionalReasonHandler ()
		{
			if (cb_getAdditionalReason == null)
				cb_getAdditionalReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalReason);
			return cb_getAdditionalReason;
		}

		static IntPtr n_GetAdditionalReason (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper is found with DoNotTransfer because the Java caller still owns
			// native__this.
			global::Com.Ixdara.Vim.Api.Results.LoginFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property runs any managed override; its string is returned to Java as a
			// new local string reference.
			return JNIEnv.NewString (__this.AdditionalReason);
		}
#pragma warning restore 0169

		static Delegate cb_getEcrId;
#pragma warning disable 0169
		static Delegate GetGetEcrIdHandler ()
		{
			if (cb_getEcrId == null)
				cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
			return cb_getEcrId;
		}

		static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.LoginFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_GetAdditionalReason, for the ECR id.
			return JNIEnv.NewString (__this.EcrId);
		}
#pragma warning restore 0169

		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.LoginFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error object goes back to Java as a new local reference rather than a string.
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		static Delegate cb_getTerminalId;
#pragma warning disable 0169
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId == null)
				cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
			return cb_getTerminalId;
		}

		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.LoginFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LoginFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_GetEcrId, for the terminal id.
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		internal static IntPtr java_class_handle;
		/// <summary>
		/// new hides the base class_ref so the getters resolve LoginFailureResult's method IDs
		/// against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/results/LoginFailureResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Getters compare GetType() with ThresholdType to choose between the virtual call and the
		/// nonvirtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginFailureResult); }
		}

		/// <summary>
		/// Wraps an existing Java LoginFailureResult, as GetObject does for Build's result;
		/// transfer decides whether the wrapper owns the reference.
		/// </summary>
		protected LoginFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Getter method IDs shared by all instances, each zero until its getter first runs on the
		/// exact-type path.
		/// </summary>
		static IntPtr id_getAdditionalReason;
		static IntPtr id_getEcrId;
		static IntPtr id_getError;
		static IntPtr id_getTerminalId;
	}
}
