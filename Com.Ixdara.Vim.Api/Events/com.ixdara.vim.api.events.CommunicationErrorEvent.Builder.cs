/*
 * Wraps the Java builder for communication error events so managed code can set each field through
 * JNI calls and then have Java build the event. The constructor creates the Java builder object
 * and attaches its handle. Each setter looks up its Java method ID on first use, converts its
 * argument to a JNI value, calls the Java method on that handle, and wraps the builder Java
 * returns. Setters return that wrapped builder so calls can be chained, and Build is called last
 * to obtain the CommunicationErrorEvent from the Java side. Method IDs live in static fields
 * shared by every instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events
{
	public partial class CommunicationErrorEvent
	{

		/// <summary>
		/// <para>Builder class to create instances of <c>CommunicationErrorEvent</c></para>
		/// </summary>
		[global::Android.Runtime.Register ("com/ixdara/vim/api/events/CommunicationErrorEvent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Cache slot for the JNI class reference. The first read of class_ref fills it through
			/// FindClass, and later reads reuse it. The new modifier hides the inherited field of
			/// the same name.
			/// </summary>
			internal new static IntPtr java_class_handle;
		
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/events/CommunicationErrorEvent$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			/// this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// The runtime uses this to wrap an existing Java builder. The transfer argument says
			/// whether the wrapper takes ownership of the passed reference, as it does for the
			/// TransferLocalRef results of Build and the setters.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer) {}
#pragma warning disable 0169
			/// <summary>
			/// Method ID of the Java no-argument constructor. It is resolved on the first
			/// construction and kept for all later ones.
			/// </summary>
			static IntPtr id_ctor;
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent.Builder']/constructor[@name='CommunicationErrorEvent.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes a zero handle, so construction normally continues. A
				// non-zero handle means a Java peer is already attached, and a second one must not
				// be created.
				if (Handle != IntPtr.Zero)
					return;

				// When the runtime type is not Builder itself, the Java instance is created from
				// the Java type registered for that runtime type rather than from this binding's
				// class.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Usual path: resolve the constructor ID once and allocate the Java object.
				// SetHandle takes ownership of the local reference before FinishCreateInstance
				// runs the constructor on it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
#pragma warning disable 0169
			static IntPtr id_build;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/events/CommunicationErrorEvent;", "")]
			public CommunicationErrorEvent Build ()
			{
				// build() is resolved once. Its result is handed to the new wrapper with
				// TransferLocalRef, so the local reference is released with that wrapper rather
				// than left behind.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/events/CommunicationErrorEvent;");
				return global::Java.Lang.Object.GetObject<CommunicationErrorEvent> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static IntPtr id_details_Ljava_lang_String_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent.Builder']/method[@name='details' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("details", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;", "")]
			public unsafe CommunicationErrorEvent.Builder Details (string? p0)
			{
				if (id_details_Ljava_lang_String_ == IntPtr.Zero)
					id_details_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "details", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;");
				// The managed string is copied into a new Java string whose local reference this
				// method owns. The finally block deletes it whether the call returns or throws, so
				// repeated setter calls do not fill the JNI local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java returns a builder, and wrapping it with TransferLocalRef gives that
					// reference to the returned wrapper. Callers use that wrapper to chain the
					// next setter.
					var __rsval = global::Java.Lang.Object.GetObject<CommunicationErrorEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_details_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static IntPtr id_ecrId_Ljava_lang_String_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent.Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;", "")]
			public unsafe CommunicationErrorEvent.Builder EcrId (string? p0)
			{
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;");
				// Same pattern as Details: a temporary Java string, a one-element argument array
				// on the stack, and cleanup in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rsval = global::Java.Lang.Object.GetObject<CommunicationErrorEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static IntPtr id_terminalId_Ljava_lang_String_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent.Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;", "")]
			public unsafe CommunicationErrorEvent.Builder TerminalId (string? p0)
			{
				if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;");
				// Same temporary-string pattern as Details. Only the Java method ID differs.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rsval = global::Java.Lang.Object.GetObject<CommunicationErrorEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static IntPtr id_timestamp_Ljava_util_Date_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent.Builder']/method[@name='timestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("timestamp", "(Ljava/util/Date;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;", "")]
			public unsafe CommunicationErrorEvent.Builder Timestamp (global::Java.Util.Date? p0)
			{
				if (id_timestamp_Ljava_util_Date_ == IntPtr.Zero)
					id_timestamp_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "timestamp", "(Ljava/util/Date;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;");
				// No temporary reference is created here. The JValue carries the handle of the
				// passed Date wrapper, so there is nothing to delete afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __rsval = global::Java.Lang.Object.GetObject<CommunicationErrorEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_timestamp_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}

#pragma warning disable 0169
			static IntPtr id_type_Lcom_ixdara_vim_api_events_CommunicationErrorType_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent.Builder']/method[@name='type' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.CommunicationErrorType']]"
			[Register ("type", "(Lcom/ixdara/vim/api/events/CommunicationErrorType;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;", "")]
			public unsafe CommunicationErrorEvent.Builder Type (global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType? p0)
			{
				if (id_type_Lcom_ixdara_vim_api_events_CommunicationErrorType_ == IntPtr.Zero)
					id_type_Lcom_ixdara_vim_api_events_CommunicationErrorType_ = JNIEnv.GetMethodID (class_ref, "type", "(Lcom/ixdara/vim/api/events/CommunicationErrorType;)Lcom/ixdara/vim/api/events/CommunicationErrorEvent$Builder;");
				// As in Timestamp, the enum wrapper's own handle is passed directly, so no finally
				// cleanup is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __rsval = global::Java.Lang.Object.GetObject<CommunicationErrorEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_type_Lcom_ixdara_vim_api_events_CommunicationErrorType_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
		}
	}
}
