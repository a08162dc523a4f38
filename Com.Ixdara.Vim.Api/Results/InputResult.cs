/*
 * Wraps a Java InputResult object for .NET code and exposes its device, ECR id, input and terminal
 * id as read-only properties that call the Java getters over JNI on each read. The nested Builder
 * wraps the Java builder: each setter passes one value to the Java side and returns a Builder
 * wrapper for chaining, and Build asks Java for the finished InputResult and wraps it. Method IDs,
 * class references and callback delegates are resolved lazily and kept in static fields shared by
 * every instance. The connector and n_ methods work the other way, letting Java call a managed
 * override of a getter and receive a JNI reference back.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputResult']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/InputResult", DoNotGenerateAcw=true)]
	public partial class InputResult : global::Java.Lang.Object {


		/// <summary>
		/// Nothing is stored on the .NET side; each read calls Java and wraps whatever getDevice
		/// returns at that moment.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.DeviceType Device {
			// Register ties this getter to Java's getDevice and its JNI signature, and names
			// GetGetDeviceHandler as the connector used when a managed subclass overrides the
			// property.
			[Register ("getDevice", "()Lcom/ixdara/vim/api/common/DeviceType;", "GetGetDeviceHandler")]
			get {
				// The method ID is looked up on the first read only and then reused from the
				// static field; IntPtr.Zero means it has not been resolved yet.
				if (id_getDevice == IntPtr.Zero)
					id_getDevice = JNIEnv.GetMethodID (class_ref, "getDevice", "()Lcom/ixdara/vim/api/common/DeviceType;");

				// An exact InputResult is called virtually. A managed subclass is called
				// nonvirtually on ThresholdClass so Java's own getDevice runs instead of
				// dispatching back into the override through n_GetDevice, which would loop; that
				// branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (JNIEnv.CallObjectMethod  (Handle, id_getDevice), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDevice", "()Lcom/ixdara/vim/api/common/DeviceType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java string arrives as a local reference that GetString turns into a .NET string;
		/// TransferLocalRef hands that reference over so it is released.
		/// </summary>
		public virtual unsafe string EcrId {
			[Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
			get {
				if (id_getEcrId == IntPtr.Zero)
					id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");

				// Same virtual or nonvirtual choice as Device, cached in id_getEcrId on the
				// exact-type path.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetObject wraps the returned Java object as Input and takes ownership of the local
		/// reference from the call.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Input Input {
			[Register ("getInput", "()Lcom/ixdara/vim/api/common/Input;", "GetGetInputHandler")]
			get {
				if (id_getInput == IntPtr.Zero)
					id_getInput = JNIEnv.GetMethodID (class_ref, "getInput", "()Lcom/ixdara/vim/api/common/Input;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Input> (JNIEnv.CallObjectMethod  (Handle, id_getInput), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Input> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInput", "()Lcom/ixdara/vim/api/common/Input;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read like EcrId: a virtual call for an exact InputResult, a nonvirtual call on
		/// ThresholdClass for a managed subclass.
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

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputResult']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/results/InputResult$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputResult']/class[@name='Builder']/constructor[@name='Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means this wrapper is already bound to a Java object, so no
				// second Java Builder is created.
				if (Handle != IntPtr.Zero)
					return;

				// A derived managed type is created from its own type so Java gets a matching peer
				// class; an exact Builder is created from the Java class and its no-argument
				// constructor.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
				} else {
					// The <init> method ID is resolved once and kept in id_ctor for later
					// constructions.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// SetHandle binds the new Java object to this wrapper before
					// FinishCreateInstance runs the Java constructor, so the pair is linked from
					// the start.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			}

			static IntPtr id_ctor;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputResult']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/results/InputResult;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.InputResult Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/results/InputResult;");
				try {
					// Asks the Java builder for its result and wraps the returned reference as an
					// InputResult, taking ownership of that local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_build;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputResult']/class[@name='Builder']/method[@name='device' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.DeviceType']]"
			[Register ("device", "(Lcom/ixdara/vim/api/common/DeviceType;)Lcom/ixdara/vim/api/results/InputResult$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.InputResult.Builder Device (global::Com.Ixdara.Vim.Api.Common.DeviceType p0)
			{
				if (id_device_Lcom_ixdara_vim_api_common_DeviceType_ == IntPtr.Zero)
					id_device_Lcom_ixdara_vim_api_common_DeviceType_ = JNIEnv.GetMethodID (class_ref, "device", "(Lcom/ixdara/vim/api/common/DeviceType;)Lcom/ixdara/vim/api/results/InputResult$Builder;");
				try {
					// The argument travels in a one-slot JValue array on the stack; JValue carries
					// the wrapper's existing handle, so unlike the string setters nothing needs
					// releasing afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The Java method's Builder reference is wrapped again so calls can be
					// chained.
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_device_Lcom_ixdara_vim_api_common_DeviceType_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_device_Lcom_ixdara_vim_api_common_DeviceType_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputResult']/class[@name='Builder']/method[@name='ercId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ercId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputResult$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.InputResult.Builder ErcId (string p0)
			{
				if (id_ercId_Ljava_lang_String_ == IntPtr.Zero)
					id_ercId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ercId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputResult$Builder;");
				// NewString copies p0 into a new Java string held as a local reference; the
				// finally block deletes it whether the call returns or throws, so repeated calls
				// do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.InputResult.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ercId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_ercId_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputResult']/class[@name='Builder']/method[@name='input' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.Input']]"
			[Register ("input", "(Lcom/ixdara/vim/api/common/Input;)Lcom/ixdara/vim/api/results/InputResult$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.InputResult.Builder Input (global::Com.Ixdara.Vim.Api.Common.Input p0)
			{
				// Passes the Input wrapper's handle the same way Device passes its argument, then
				// wraps the returned builder.
				if (id_input_Lcom_ixdara_vim_api_common_Input_ == IntPtr.Zero)
					id_input_Lcom_ixdara_vim_api_common_Input_ = JNIEnv.GetMethodID (class_ref, "input", "(Lcom/ixdara/vim/api/common/Input;)Lcom/ixdara/vim/api/results/InputResult$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_input_Lcom_ixdara_vim_api_common_Input_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_input_Lcom_ixdara_vim_api_common_Input_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='InputResult']/class[@name='Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputResult$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Results.InputResult.Builder TerminalId (string p0)
			{
				if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/InputResult$Builder;");
				// Same pattern as ErcId: a temporary Java string that is always deleted in
				// finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.InputResult.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_terminalId_Ljava_lang_String_;

			/// <summary>
			/// Holds the Java class reference that FindClass fills in on the first class_ref read
			/// and reuses afterwards, shared by all Builder wrappers.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/results/InputResult$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// .NET type this wrapper binds directly.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference, as GetObject does for setter results;
			/// transfer decides whether the wrapper takes over that reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		/// <summary>
		/// Created on first request and kept static, so the delegate is built once and stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate cb_getDevice;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Device and looked up by that name rather than called
		/// directly in this code.
		/// </summary>
		static Delegate GetGetDeviceHandler ()
		{
			if (cb_getDevice == null)
				cb_getDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDevice);
			return cb_getDevice;
		}

		static IntPtr n_GetDevice (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object without taking ownership, since the
			// reference belongs to the calling Java frame.
			global::Com.Ixdara.Vim.Api.Results.InputResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading Device runs any managed override; the result goes back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.Device);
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
			global::Com.Ixdara.Vim.Api.Results.InputResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The .NET string is copied into a new Java string whose local reference is returned
			// to the caller.
			return JNIEnv.NewString (__this.EcrId);
		}
#pragma warning restore 0169

		static Delegate cb_getInput;
#pragma warning disable 0169
		static Delegate GetGetInputHandler ()
		{
			if (cb_getInput == null)
				cb_getInput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInput);
			return cb_getInput;
		}

		static IntPtr n_GetInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.InputResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_GetDevice, but for the Input object.
			return JNIEnv.ToLocalJniHandle (__this.Input);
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
			global::Com.Ixdara.Vim.Api.Results.InputResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.InputResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_GetEcrId, but for the terminal id.
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		internal static IntPtr java_class_handle;
		/// <summary>
		/// new hides Java.Lang.Object's class_ref; the getters resolve InputResult's method IDs
		/// through this one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/results/InputResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// When GetType() equals ThresholdType the getters call Java virtually; any other type
		/// takes the nonvirtual path through ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InputResult); }
		}

		/// <summary>
		/// Wraps an existing Java InputResult, as GetObject does for Build's result; transfer
		/// decides whether the wrapper owns the reference.
		/// </summary>
		protected InputResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached method IDs for the getters above, shared by all instances; each stays zero until
		/// its getter first runs on the exact-type path.
		/// </summary>
		static IntPtr id_getDevice;
		static IntPtr id_getEcrId;
		static IntPtr id_getInput;
		static IntPtr id_getTerminalId;
	}
}
