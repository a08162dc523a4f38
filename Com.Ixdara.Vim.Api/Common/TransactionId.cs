/*
 * Wraps a Java transaction ID. Id reads the ID text through Java getId(). The static CreateNext
 * passes a string to Java createNext() and wraps the TransactionId that comes back. Both members
 * look up their JNI method IDs on first use and keep them in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='TransactionId']"
	/// <summary>
	/// Binds the Java transaction id: the id text, and CreateNext for the id that follows a given one.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/TransactionId", DoNotGenerateAcw=true)]
	public sealed class TransactionId : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/TransactionId", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionId); }
		}

		/// <summary>
		/// Wraps an existing Java reference; CreateNext builds its result through this constructor.
		/// </summary>
		internal TransactionId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='TransactionId']/method[@name='getId' and count(parameter)=0]"
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// Each read calls getId() again and converts the Java string to a .NET string,
				// releasing the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_createNext_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='TransactionId']/method[@name='createNext' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createNext", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TransactionId;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId CreateNext (string p0)
		{
			// Uses GetStaticMethodID because createNext belongs to the class rather than to an
			// instance.
			if (id_createNext_Ljava_lang_String_ == IntPtr.Zero)
				id_createNext_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createNext", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TransactionId;");
			// Turns the .NET string into a Java string whose local reference this method owns
			// until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The call goes to class_ref rather than a Handle, since a static method needs no
				// instance.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createNext_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs in finally, so the Java string is released whether the call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
