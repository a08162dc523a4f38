/*
 * Wraps a Java Input object that carries a barcode and an input type, and lets C# subclasses
 * override its two getters. Each getter calls the Java method, caching the method ID. The matching
 * Get…Handler and n_… methods form the reverse path: Java calls back into the managed property, so
 * a C# override is what Java sees. Input.Builder is the way to create one: construct a builder,
 * chain Barcode and InputType, then call Build to get the Java-created Input wrapped as a managed
 * object.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common
{
	[Register ("com/ixdara/vim/api/common/Input", DoNotGenerateAcw = true)]
	public class Input : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Callback delegates, created once by their Get…Handler methods and reused for every
		/// Java-to-managed call.
		/// </summary>
		static Delegate cb_getBarcode;
		static IntPtr id_getBarcode;
		static Delegate cb_getInputType;
		static IntPtr id_getInputType;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/ixdara/vim/api/common/Input", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Input); }
		}

		protected Input (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Named as the connector in the Register attribute on the Barcode getter. It returns the
		/// delegate Java uses when a managed subclass overrides Barcode.
		/// </summary>
		static Delegate GetGetBarcodeHandler ()
		{
			if (cb_getBarcode == null)
				cb_getBarcode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetBarcode));
			return cb_getBarcode;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java "this" without taking ownership
		/// (DoNotTransfer), because that reference belongs to the JNI caller. It reads the virtual
		/// property so an override runs, then returns the result to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetBarcode (IntPtr jnienv, IntPtr native__this)
		{
			Input self = Java.Lang.Object.GetObject<Input> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ((IJavaObject) self.Barcode);
		}

		public virtual Barcode Barcode {
			[Register ("getBarcode", "()Lcom/ixdara/vim/api/common/Barcode;", "GetGetBarcodeHandler")]
			get {
				if (id_getBarcode == IntPtr.Zero)
					id_getBarcode = JNIEnv.GetMethodID (class_ref, "getBarcode", "()Lcom/ixdara/vim/api/common/Barcode;");
				IntPtr result;
				// For an exact Input, a normal virtual call is enough. For a subclass, the
				// nonvirtual call runs the Java Input implementation directly, so a managed
				// override that calls base does not dispatch back through the callback into
				// itself.
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getBarcode);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBarcode", "()Lcom/ixdara/vim/api/common/Barcode;"));
				// The wrapper takes ownership of the returned local reference.
				return Java.Lang.Object.GetObject<Barcode> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetInputTypeHandler ()
		{
			if (cb_getInputType == null)
				cb_getInputType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetInputType));
			return cb_getInputType;
		}

		/// <summary>
		/// Mirrors n_GetBarcode: it borrows "this" and returns the overridden InputType as a local
		/// handle.
		/// </summary>
		static IntPtr n_GetInputType (IntPtr jnienv, IntPtr native__this)
		{
			Input self = Java.Lang.Object.GetObject<Input> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ((IJavaObject) self.InputType);
		}

		public virtual InputType InputType {
			[Register ("getInputType", "()Lcom/ixdara/vim/api/common/InputType;", "GetGetInputTypeHandler")]
			get {
				if (id_getInputType == IntPtr.Zero)
					id_getInputType = JNIEnv.GetMethodID (class_ref, "getInputType", "()Lcom/ixdara/vim/api/common/InputType;");
				IntPtr result;
				// Uses the same dispatch split as Barcode, so a base call from a managed override
				// reaches the Java implementation.
				if (GetType () == ThresholdType)
					result = JNIEnv.CallObjectMethod (Handle, id_getInputType);
				else
					result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputType", "()Lcom/ixdara/vim/api/common/InputType;"));
				return Java.Lang.Object.GetObject<InputType> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The only way shown to create an Input from C#. Each setter returns the builder for
		/// chaining, and Build produces the Input.
		/// </summary>
		[Register ("com/ixdara/vim/api/common/Input$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static IntPtr id_barcode_Lcom_ixdara_vim_api_common_Barcode_;
			static IntPtr id_build;
			static IntPtr id_inputType_Lcom_ixdara_vim_api_common_InputType_;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/ixdara/vim/api/common/Input$Builder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Input.Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The base constructor starts with no handle. If a handle is already set, the wrapper
			/// is bound to an existing Java object and nothing more is created.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Input.Builder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// StartCreateInstance and FinishCreateInstance allocate the object and then run
				// the Java no-argument constructor, with the handle stored in between, so the
				// wrapper already holds the reference when the constructor runs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			[Register ("barcode", "(Lcom/ixdara/vim/api/common/Barcode;)Lcom/ixdara/vim/api/common/Input$Builder;", "")]
			public Input.Builder Barcode (Barcode p0)
			{
				if (id_barcode_Lcom_ixdara_vim_api_common_Barcode_ == IntPtr.Zero)
					id_barcode_Lcom_ixdara_vim_api_common_Barcode_ = JNIEnv.GetMethodID (class_ref, "barcode", "(Lcom/ixdara/vim/api/common/Barcode;)Lcom/ixdara/vim/api/common/Input$Builder;");
				// The argument is passed as a Java object reference; the return value is the
				// builder Java hands back, wrapped again for chaining.
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_barcode_Lcom_ixdara_vim_api_common_Barcode_, new JValue ((IJavaObject) p0));
				return Java.Lang.Object.GetObject<Input.Builder> (result, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("build", "()Lcom/ixdara/vim/api/common/Input;", "")]
			public Input Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/Input;");
				// Calls the Java build method and wraps the resulting Input, owning its local
				// reference.
				return Java.Lang.Object.GetObject<Input> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("inputType", "(Lcom/ixdara/vim/api/common/InputType;)Lcom/ixdara/vim/api/common/Input$Builder;", "")]
			public Input.Builder InputType (InputType p0)
			{
				if (id_inputType_Lcom_ixdara_vim_api_common_InputType_ == IntPtr.Zero)
					id_inputType_Lcom_ixdara_vim_api_common_InputType_ = JNIEnv.GetMethodID (class_ref, "inputType", "(Lcom/ixdara/vim/api/common/InputType;)Lcom/ixdara/vim/api/common/Input$Builder;");
				// Sets the input type the same way Barcode sets the barcode, returning the builder
				// for the next call.
				IntPtr result = JNIEnv.CallObjectMethod (Handle, id_inputType_Lcom_ixdara_vim_api_common_InputType_, new JValue ((IJavaObject) p0));
				return Java.Lang.Object.GetObject<Input.Builder> (result, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
