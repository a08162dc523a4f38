/*
 * Wraps a Java enum of communication error kinds, giving managed code its constants and the
 * standard enum lookups. Each constant property resolves its static field ID once, reads the field
 * from the Java class, and wraps the returned reference. ValueOf and Values call the Java enum's
 * static valueOf and values methods through method IDs that are also resolved on first use and
 * then kept.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events
{
	/// <java-name>com/ixdara/vim/api/events/CommunicationErrorType</java-name>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/CommunicationErrorType", DoNotGenerateAcw=true)]
	public sealed partial class CommunicationErrorType : global::Java.Lang.Enum {
		/// <summary>
		/// Cache slot for the JNI class reference. The first read of class_ref fills it, and both
		/// the constants and the static methods below read through it.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/events/CommunicationErrorType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CommunicationErrorType); }
		}

		/// <summary>
		/// Wrappers are made only from references to existing Java constants, as the properties and
		/// methods below do.
		/// </summary>
		internal CommunicationErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static field ID for the Java constant, looked up the first time the property is read and
		/// reused afterwards.
		/// </summary>
		static IntPtr MessageRejectedByTerminal_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorType']/field[@name='MessageRejectedByTerminal']"
		[Register ("MessageRejectedByTerminal")]
		public static global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType MessageRejectedByTerminal {
			get {
				if (MessageRejectedByTerminal_jfieldId == IntPtr.Zero)
					MessageRejectedByTerminal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MessageRejectedByTerminal", "Lcom/ixdara/vim/api/events/CommunicationErrorType;");
				// Each read fetches the field again and returns a wrapper that takes over the new
				// local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MessageRejectedByTerminal_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SendMessageToTerminalFailed_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorType']/field[@name='SendMessageToTerminalFailed']"
		[Register ("SendMessageToTerminalFailed")]
		public static global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType SendMessageToTerminalFailed {
			get {
				if (SendMessageToTerminalFailed_jfieldId == IntPtr.Zero)
					SendMessageToTerminalFailed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SendMessageToTerminalFailed", "Lcom/ixdara/vim/api/events/CommunicationErrorType;");
				// Same as MessageRejectedByTerminal: cached field ID, then a fresh read wrapped
				// with ownership of the reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SendMessageToTerminalFailed_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		static IntPtr id_valueOf_Ljava_lang_String_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CommunicationErrorType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType ValueOf (string? p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CommunicationErrorType;");
			// The name is passed as a temporary Java string, which finally deletes. Java's valueOf
			// matches the exact constant name, so "SendMessageToTerminalFailed" yields that
			// constant. A name that matches no constant makes Java throw, and the exception
			// surfaces from this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static IntPtr id_values;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/events/CommunicationErrorType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/events/CommunicationErrorType;");
			// Java's values() returns the constants in declaration order as a new Java array.
			// GetArray copies it into a managed array of wrappers and takes ownership of the
			// array's local reference.
			var __rsval = (global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType));
			return __rsval;
		}
	}
}
