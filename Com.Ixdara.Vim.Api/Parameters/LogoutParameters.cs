/*
 * Wraps the Java logout parameters and their Builder, so managed code can build them through JNI.
 * A caller creates a Builder, sets the cash register id with EcrId, which hands back a Builder for
 * chaining, and then calls Build to get the LogoutParameters wrapper. Each Java class is looked up
 * once and kept in its java_class_handle. Each Java method id is looked up on its first call and
 * kept in a static field.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Parameters {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LogoutParameters']"
	/// <summary>
	/// Binds the logout parameters: the cash register id, set through its Builder.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/LogoutParameters", DoNotGenerateAcw=true)]
	public sealed class LogoutParameters : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up, so later reads skip the
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// JNIEnv.FindClass fills java_class_handle on the first call and returns the kept
				// handle after that.
				return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/LogoutParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names the managed type that goes with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LogoutParameters); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// that reference over or leaves it with the caller.
		/// </summary>
		internal LogoutParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LogoutParameters.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/LogoutParameters$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Kept apart from the outer class's field of the same name, because the nested Builder
			/// is its own Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/LogoutParameters$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LogoutParameters.Builder']/constructor[@name='LogoutParameters.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when a Java instance is already attached, so a second Java
				// object is never created for it.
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

					// Looks up the no-argument constructor id once and reuses it for every later
					// Builder.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Creates the Java object and takes over its local reference, so Handle stays
					// valid after this call returns.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LogoutParameters.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/parameters/LogoutParameters;", "")]
			public global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters Build ()
			{
				// Looks up the id of build on the first call only.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/parameters/LogoutParameters;");
				// Wraps the object that Java returns, taking over its local reference, so the
				// caller gets a LogoutParameters without extra cleanup.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_ecrId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='LogoutParameters.Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LogoutParameters$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters.Builder EcrId (string p0)
			{
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/parameters/LogoutParameters$Builder;");
				// Turns the managed string into a Java string; it must be freed, which the finally
				// block does.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// build the one-slot argument array on the stack for the single String
					// parameter of ecrId.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string even when the call throws, so local references don't
					// pile up over many calls.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
