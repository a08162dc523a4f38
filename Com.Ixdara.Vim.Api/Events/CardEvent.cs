/*
 * Exposes the Java CardEvent class and its nested Builder to managed code over JNI. Each getter
 * and builder method looks up its Java method ID once, caches it in a static field, and calls
 * through the JNI handle of the wrapped Java object, turning returned local references into
 * managed strings or wrapper objects. The n_ callbacks run the other way: Java calls to getEcrId,
 * getTerminalId, getTimestamp or getType on a managed subclass reach them through the handler
 * named in each getter's Register attribute. A CardEvent is obtained from Builder.Build after the
 * setter methods have been called on a Builder, since CardEvent itself has no public constructor.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent']"
    [global::Android.Runtime.Register("com/ixdara/vim/api/events/CardEvent", DoNotGenerateAcw = true)]
    public class CardEvent : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference, filled in by the first FindClass call in class_ref and
        /// reused by every later lookup; new hides the base class field of the same name.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/events/CardEvent", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together choose the dispatch path in each getter below,
        /// where a virtual Java call is made only when the runtime type is exactly CardEvent.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CardEvent); }
        }

        /// <summary>
        /// Wraps an existing Java object, with transfer saying whether this wrapper takes over the
        /// given reference; this is the path by which a Java CardEvent handle, such as the one
        /// Builder.Build returns, becomes a managed object.
        /// </summary>
        protected CardEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static Delegate cb_getEcrId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first use and hands back the same one afterwards; the
		/// Register attribute on EcrId names this method, which is how the binding finds it.
		/// </summary>
		static Delegate GetGetEcrIdHandler ()
		{
			if (cb_getEcrId == null)
				cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
			return cb_getEcrId;
		}

		/// <summary>
		/// Entry point for Java calls to getEcrId on a managed subclass: the Java object is looked
		/// up without taking ownership, since Java still owns that reference, and the managed EcrId
		/// value goes back as a new Java string reference.
		/// </summary>
		static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
		{
			CardEvent __this = global::Java.Lang.Object.GetObject<CardEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EcrId);
		}
#pragma warning restore 0169

		static IntPtr id_getEcrId;
		public virtual unsafe string EcrId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent']/method[@name='getEcrId' and count(parameter)=0]"
			[Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
			get {
				if (id_getEcrId == IntPtr.Zero)
					id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
				// For a managed subclass the call is made nonvirtually on CardEvent's own
				// getEcrId, because a virtual call would dispatch back into the subclass override
				// through n_GetEcrId, so an override that calls base.EcrId would recurse.
				// TransferLocalRef lets GetString release the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTerminalId;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate scheme as the EcrId handler, for getTerminalId.
		/// </summary>
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId == null)
				cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
			return cb_getTerminalId;
		}

		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			CardEvent __this = global::Java.Lang.Object.GetObject<CardEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		static IntPtr id_getTerminalId;
		public virtual unsafe string TerminalId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent']/method[@name='getTerminalId' and count(parameter)=0]"
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
				// Same virtual or nonvirtual choice as EcrId, so an override calling
				// base.TerminalId reaches the Java implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// The managed Timestamp value is handed back to Java as a local reference to its Date
		/// object.
		/// </summary>
		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			CardEvent __this = global::Java.Lang.Object.GetObject<CardEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Timestamp);
		}
#pragma warning restore 0169

		static IntPtr id_getTimestamp;
		public virtual unsafe global::Java.Util.Date Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()Ljava/util/Date;");
				// GetObject wraps the returned java.util.Date reference and takes ownership of the
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getTimestamp), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			CardEvent __this = global::Java.Lang.Object.GetObject<CardEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CardEventType constant is returned to Java by its own handle as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public virtual unsafe global::Com.Ixdara.Vim.Api.Events.CardEventType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/ixdara/vim/api/events/CardEventType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/ixdara/vim/api/events/CardEventType;");
				// Returns the Java enum constant wrapped as CardEventType, using the same dispatch
				// rule as EcrId.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CardEventType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CardEventType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/ixdara/vim/api/events/CardEventType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/events/CardEvent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Builder keeps its own class handle, looked up by the nested class name
			/// CardEvent$Builder.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/events/CardEvent$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder, as happens when each fluent method below returns its
			/// result.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent.Builder']/constructor[@name='CardEvent.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set when the body runs, the Java object already exists,
				// so no second one is created.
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
					// Allocation and the Java constructor call are split: SetHandle binds the new
					// object to this wrapper between StartCreateInstance and FinishCreateInstance,
					// so the managed peer is known before the Java <init> runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/events/CardEvent;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Events.CardEvent Build ()
			{
				// Build calls the Java build method on whatever the setters have stored and wraps
				// the returned CardEvent, caching the method ID like the getters do.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/events/CardEvent;");
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Events.CardEvent> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_ecrId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent.Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CardEvent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Events.CardEvent.Builder EcrId (string p0)
			{
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CardEvent$Builder;");
				// The string is copied into a new Java string local reference, passed as the
				// single JValue argument, and deleted in finally so it is released even when the
				// Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The Java method returns a Builder, which lets calls be chained, for example
					// new Builder().EcrId(a).TerminalId(b).Build().
					var __rm = global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Events.CardEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_terminalId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent.Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CardEvent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Events.CardEvent.Builder TerminalId (string p0)
			{
				if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CardEvent$Builder;");
				// Same conversion, single argument and cleanup as EcrId.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rm = global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Events.CardEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_timestamp_Ljava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent.Builder']/method[@name='timestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("timestamp", "(Ljava/util/Date;)Lcom/ixdara/vim/api/events/CardEvent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Events.CardEvent.Builder Timestamp (global::Java.Util.Date p0)
			{
				if (id_timestamp_Ljava_util_Date_ == IntPtr.Zero)
					id_timestamp_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "timestamp", "(Ljava/util/Date;)Lcom/ixdara/vim/api/events/CardEvent$Builder;");
				// The Date is passed by its existing Java handle, so no local reference is created
				// here and none needs deleting.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __rm = global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Events.CardEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_timestamp_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			static IntPtr id_type_Lcom_ixdara_vim_api_events_CardEventType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEvent.Builder']/method[@name='type' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.CardEventType']]"
			[Register ("type", "(Lcom/ixdara/vim/api/events/CardEventType;)Lcom/ixdara/vim/api/events/CardEvent$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Events.CardEvent.Builder Type (global::Com.Ixdara.Vim.Api.Events.CardEventType p0)
			{
				if (id_type_Lcom_ixdara_vim_api_events_CardEventType_ == IntPtr.Zero)
					id_type_Lcom_ixdara_vim_api_events_CardEventType_ = JNIEnv.GetMethodID (class_ref, "type", "(Lcom/ixdara/vim/api/events/CardEventType;)Lcom/ixdara/vim/api/events/CardEvent$Builder;");
				// As with Timestamp, the enum constant's own handle is the argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __rm = global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Events.CardEvent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_type_Lcom_ixdara_vim_api_events_CardEventType_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}
	}
}
