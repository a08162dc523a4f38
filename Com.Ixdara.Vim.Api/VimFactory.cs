/*
 * Exposes the Java factory's static createVim to managed code. A VimConfig wrapper goes in, and
 * the Java object that comes back is wrapped as IVim, so a caller builds the config first and then
 * gets the VIM from this single call.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api']/class[@name='VimFactory']"
	/// <summary>
	/// Binds the Java factory that creates the VIM from its configuration.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/VimFactory", DoNotGenerateAcw=true)]
	public sealed class VimFactory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/VimFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VimFactory); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object owns it.
		/// </summary>
		internal VimFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the static method id after the first CreateVim call.
		/// </summary>
		static IntPtr id_createVim_Lcom_ixdara_vim_api_configuration_VimConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/class[@name='VimFactory']/method[@name='createVim' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.configuration.VimConfig']]"
		[Register ("createVim", "(Lcom/ixdara/vim/api/configuration/VimConfig;)Lcom/ixdara/vim/api/Vim;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.IVim CreateVim (global::Com.Ixdara.Vim.Api.Configuration.VimConfig p0)
		{
			// Uses GetStaticMethodID because createVim is static in Java and is called on the
			// class, not on an instance.
			if (id_createVim_Lcom_ixdara_vim_api_configuration_VimConfig_ == IntPtr.Zero)
				id_createVim_Lcom_ixdara_vim_api_configuration_VimConfig_ = JNIEnv.GetStaticMethodID (class_ref, "createVim", "(Lcom/ixdara/vim/api/configuration/VimConfig;)Lcom/ixdara/vim/api/Vim;");
			JValue* __args = stackalloc JValue [1];
			// Passes the config's Java reference as the single argument.
			__args [0] = new JValue (p0);
			// Calls createVim on the class and wraps the returned Vim as IVim, taking over the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVim> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createVim_Lcom_ixdara_vim_api_configuration_VimConfig_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
