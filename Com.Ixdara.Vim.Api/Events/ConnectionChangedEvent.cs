/*
 * Exposes a Java connection-change event, its builder and its event-type enum to managed code
 * through JNI. Each ConnectionChangedEvent property looks up and caches a Java method ID, calls
 * the Java getter on the wrapped handle, and turns the returned reference into a managed string or
 * wrapper. The n_ callbacks run the other way: when Java calls a getter on the peer of a managed
 * subclass, they map the handle back to the managed object and hand its value to Java as a JNI
 * reference. Builder calls chain Java setter methods and end with Build, and
 * ConnectionChangedEventType reads constants and valueOf/values from the Java enum class.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events {

/// <summary>
/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, because the Java class
/// named here already exists and this type only binds to it.
/// </summary>
[Android.Runtime.Register("com/ixdara/vim/api/events/ConnectionChangedEvent", DoNotGenerateAcw=true)]
public class ConnectionChangedEvent : global::Java.Lang.Object {

	/// <summary>
	/// Holds the class reference cached by FindClass on first use; "new" hides the same-named
	/// member inherited from Java.Lang.Object.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		[Register ("getClass", "()Ljava/lang/Class;", "")]
		get {
			// FindClass fills java_class_handle the first time and returns the cached reference
			// afterwards, so later calls skip the class search.
			return JNIEnv.FindClass ("com/ixdara/vim/api/events/ConnectionChangedEvent", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType let the getters below tell whether this instance is exactly
	/// the bound type or a managed subclass of it.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (ConnectionChangedEvent); }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether the wrapper takes over the given JNI
	/// reference. No public constructor is declared, so managed code obtains instances from
	/// Builder.Build or from Java.
	/// </summary>
	protected ConnectionChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached so that every request for the getTerminalId handler reuses one delegate instead of
	/// creating a new one.
	/// </summary>
	static Delegate cb_getTerminalId;
#pragma warning disable 0169
	static Delegate GetGetTerminalIdHandler ()
	{
		// JNINativeWrapper wraps n_GetTerminalId so it can be called from native code; the handler
		// name in the Register attribute on TerminalId points to this method.
		if (cb_getTerminalId == null)
			cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
		return cb_getTerminalId;
	}

	/// <summary>
	/// Runs when Java calls getTerminalId on the peer of a managed subclass. DoNotTransfer is used
	/// because native__this belongs to the Java caller and must not be released here.
	/// </summary>
	static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewString copies the managed value into a new Java string local reference, which becomes
		// the value Java receives.
		return JNIEnv.NewString (__this.TerminalId);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getTerminalId, zero until the first read of TerminalId.
	/// </summary>
	static IntPtr id_getTerminalId;
	public virtual unsafe string TerminalId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent']/method[@name='getTerminalId' and count(parameter)=0]"
		[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
		get {
			// The ID is looked up on class_ref, the bound class, not on the runtime class of this
			// instance.
			if (id_getTerminalId == IntPtr.Zero)
				id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
			// GetType() here is Object.GetType, the runtime type. For an exact instance a virtual
			// call lets Java overrides apply; for a managed subclass the nonvirtual call runs the
			// Java implementation of ThresholdClass, so a managed override that reads
			// base.TerminalId is not routed back into itself through n_GetTerminalId. That branch
			// looks up the method ID on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the getTerminalInformation callback, created once on first request.
	/// </summary>
	static Delegate cb_getTerminalInformation;
#pragma warning disable 0169
	static Delegate GetGetTerminalInformationHandler ()
	{
		if (cb_getTerminalInformation == null)
			cb_getTerminalInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalInformation);
		return cb_getTerminalInformation;
	}

	/// <summary>
	/// Java-to-managed entry for getTerminalInformation; it reads the managed property and returns
	/// a new local reference to the result's Java peer.
	/// </summary>
	static IntPtr n_GetTerminalInformation (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.TerminalInformation);
	}
#pragma warning restore 0169

	static IntPtr id_getTerminalInformation;
	/// <summary>
	/// Same pattern as TerminalId; GetObject with TransferLocalRef takes over the returned local
	/// reference, and a zero handle from Java yields null.
	/// </summary>
	public virtual unsafe global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation TerminalInformation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent']/method[@name='getTerminalInformation' and count(parameter)=0]"
		[Register ("getTerminalInformation", "()Lcom/ixdara/vim/api/terminal_information/TerminalInformation;", "GetGetTerminalInformationHandler")]
		get {
			if (id_getTerminalInformation == IntPtr.Zero)
				id_getTerminalInformation = JNIEnv.GetMethodID (class_ref, "getTerminalInformation", "()Lcom/ixdara/vim/api/terminal_information/TerminalInformation;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation> (JNIEnv.CallObjectMethod  (Handle, id_getTerminalInformation), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalInformation", "()Lcom/ixdara/vim/api/terminal_information/TerminalInformation;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the getTimestamp callback.
	/// </summary>
	static Delegate cb_getTimestamp;
#pragma warning disable 0169
	static Delegate GetGetTimestampHandler ()
	{
		if (cb_getTimestamp == null)
			cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimestamp);
		return cb_getTimestamp;
	}

	/// <summary>
	/// Java-to-managed entry for getTimestamp on a managed subclass.
	/// </summary>
	static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Timestamp);
	}
#pragma warning restore 0169

	static IntPtr id_getTimestamp;
	/// <summary>
	/// Returns a Java.Util.Date wrapper, not a System.DateTime; any conversion is left to the
	/// caller.
	/// </summary>
	public virtual unsafe global::Java.Util.Date Timestamp {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent']/method[@name='getTimestamp' and count(parameter)=0]"
		[Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler")]
		get {
			if (id_getTimestamp == IntPtr.Zero)
				id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()Ljava/util/Date;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getTimestamp), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for the getType callback.
	/// </summary>
	static Delegate cb_getType;
#pragma warning disable 0169
	static Delegate GetGetTypeHandler ()
	{
		if (cb_getType == null)
			cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
		return cb_getType;
	}

	/// <summary>
	/// Handles the Java getType method, which maps to the Type property, not to Object.GetType.
	/// </summary>
	static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Type);
	}
#pragma warning restore 0169

	static IntPtr id_getType;
	/// <summary>
	/// The property is named Type while the getter body still calls GetType(), which resolves to
	/// the runtime-type method, not to this property.
	/// </summary>
	public virtual unsafe global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType Type {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/ixdara/vim/api/events/ConnectionChangedEventType;", "GetGetTypeHandler")]
		get {
			if (id_getType == IntPtr.Zero)
				id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/ixdara/vim/api/events/ConnectionChangedEventType;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/ixdara/vim/api/events/ConnectionChangedEventType;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Builder is sealed, so it has no managed subclasses and its methods call Java directly
	/// without the ThresholdType split used above.
	/// </summary>
	[Register ("com/ixdara/vim/api/events/ConnectionChangedEvent$Builder", DoNotGenerateAcw=true)]
	public sealed class Builder : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			[Register ("getClass", "()Ljava/lang/Class;", "")]
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/events/ConnectionChangedEvent$Builder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Builder); }
		}

		/// <summary>
		/// Wraps an existing Java Builder object; managed callers use the public constructor
		/// instead.
		/// </summary>
		internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the no-argument Java constructor, cached on first construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent.Builder']/constructor[@name='ConnectionChangedEvent.Builder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// The ()V signature takes no arguments, so the argument buffer is empty.
				var __args = stackalloc JValue [0];
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// StartCreateInstance allocates the Java object and SetHandle registers it before
				// FinishCreateInstance runs the Java constructor, so the managed peer is already
				// known if that constructor calls back into managed code.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for build, cached on first call.
		/// </summary>
		static IntPtr id_build;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent.Builder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/ixdara/vim/api/events/ConnectionChangedEvent;", "")]
		public unsafe global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/events/ConnectionChangedEvent;");
			try {
				// Calls Java build() on this builder and wraps the returned event, taking
				// ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the terminalId setter, cached on first call.
		/// </summary>
		static IntPtr id_terminalId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent.Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/ConnectionChangedEvent$Builder;", "")]
		public unsafe global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder TerminalId (string p0)
		{
			if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
				id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/ConnectionChangedEvent$Builder;");
			global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder __result;
			// The string is converted to a Java local reference that must be freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java method returns a Builder, which is wrapped and returned so calls can be
				// chained.
				__result = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder> (JNIEnv.CallObjectMethod (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally frees the string reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __result;
		}

		/// <summary>
		/// Method ID for the terminalInformation setter, cached on first call.
		/// </summary>
		static IntPtr id_terminalInformation_Lcom_ixdara_vim_api_terminal_information_TerminalInformation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent.Builder']/method[@name='terminalInformation' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.terminal_information.TerminalInformation']]"
		[Register ("terminalInformation", "(Lcom/ixdara/vim/api/terminal_information/TerminalInformation;)Lcom/ixdara/vim/api/events/ConnectionChangedEvent$Builder;", "")]
		public unsafe global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder TerminalInformation (global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation p0)
		{
			if (id_terminalInformation_Lcom_ixdara_vim_api_terminal_information_TerminalInformation_ == IntPtr.Zero)
				id_terminalInformation_Lcom_ixdara_vim_api_terminal_information_TerminalInformation_ = JNIEnv.GetMethodID (class_ref, "terminalInformation", "(Lcom/ixdara/vim/api/terminal_information/TerminalInformation;)Lcom/ixdara/vim/api/events/ConnectionChangedEvent$Builder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument is passed as its Java peer handle; no new local reference is
				// created, so nothing needs freeing.
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder> (JNIEnv.CallObjectMethod (Handle, id_terminalInformation_Lcom_ixdara_vim_api_terminal_information_TerminalInformation_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the timestamp setter, cached on first call.
		/// </summary>
		static IntPtr id_timestamp_Ljava_util_Date_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent.Builder']/method[@name='timestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("timestamp", "(Ljava/util/Date;)Lcom/ixdara/vim/api/events/ConnectionChangedEvent$Builder;", "")]
		public unsafe global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder Timestamp (global::Java.Util.Date p0)
		{
			if (id_timestamp_Ljava_util_Date_ == IntPtr.Zero)
				id_timestamp_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "timestamp", "(Ljava/util/Date;)Lcom/ixdara/vim/api/events/ConnectionChangedEvent$Builder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Date wrapper is passed by its Java handle, like the other object arguments.
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder> (JNIEnv.CallObjectMethod (Handle, id_timestamp_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the type setter, cached on first call.
		/// </summary>
		static IntPtr id_type_Lcom_ixdara_vim_api_events_ConnectionChangedEventType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEvent.Builder']/method[@name='type' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.ConnectionChangedEventType']]"
		[Register ("type", "(Lcom/ixdara/vim/api/events/ConnectionChangedEventType;)Lcom/ixdara/vim/api/events/ConnectionChangedEvent$Builder;", "")]
		public unsafe global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder Type (global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType p0)
		{
			if (id_type_Lcom_ixdara_vim_api_events_ConnectionChangedEventType_ == IntPtr.Zero)
				id_type_Lcom_ixdara_vim_api_events_ConnectionChangedEventType_ = JNIEnv.GetMethodID (class_ref, "type", "(Lcom/ixdara/vim/api/events/ConnectionChangedEventType;)Lcom/ixdara/vim/api/events/ConnectionChangedEvent$Builder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The enum constant is passed as its Java object handle.
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent.Builder> (JNIEnv.CallObjectMethod (Handle, id_type_Lcom_ixdara_vim_api_events_ConnectionChangedEventType_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

}

/// <summary>
/// Binds a Java enum; constants are read from Java static fields, not declared as managed values.
/// </summary>
[Register ("com/ixdara/vim/api/events/ConnectionChangedEventType", DoNotGenerateAcw=true)]
public sealed class ConnectionChangedEventType : global::Java.Lang.Enum {

	/// <summary>
	/// Field ID of the Closed constant, looked up once.
	/// </summary>
	static IntPtr Closed_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEventType']/field[@name='Closed']"
	[Register ("Closed")]
	public static global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType Closed {
		get {
			if (Closed_jfieldId == IntPtr.Zero)
				Closed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Closed", "Lcom/ixdara/vim/api/events/ConnectionChangedEventType;");
			// Each read of Closed fetches the static field from Java again; only the field ID is
			// cached.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Closed_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Field ID of the Reestablished constant, looked up once.
	/// </summary>
	static IntPtr Reestablished_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEventType']/field[@name='Reestablished']"
	[Register ("Reestablished")]
	public static global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType Reestablished {
		get {
			if (Reestablished_jfieldId == IntPtr.Zero)
				Reestablished_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Reestablished", "Lcom/ixdara/vim/api/events/ConnectionChangedEventType;");
			// Each read fetches the constant from Java, as Closed does.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Reestablished_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Class reference used by the constants and static methods above and below; C# member order
	/// does not affect which is resolved first.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		[Register ("getClass", "()Ljava/lang/Class;", "")]
		get {
			return JNIEnv.FindClass ("com/ixdara/vim/api/events/ConnectionChangedEventType", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (ConnectionChangedEventType); }
	}

	/// <summary>
	/// Wraps an existing Java enum object; constants are obtained from the static properties,
	/// ValueOf or Values.
	/// </summary>
	internal ConnectionChangedEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_valueOf_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/ConnectionChangedEventType;", "")]
	public static unsafe global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType ValueOf (string p0)
	{
		// valueOf is static, so a static method ID is looked up and the call goes to the class,
		// not to an instance.
		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/ConnectionChangedEventType;");
		global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType __result;
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Java's valueOf matches the name exactly and throws for a name that matches no
			// constant; that exception propagates out of this call.
			__result = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the string reference whether or not the lookup succeeded.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __result;
	}

	static IntPtr id_values;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='ConnectionChangedEventType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/ixdara/vim/api/events/ConnectionChangedEventType;", "")]
	public static unsafe global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType[] Values ()
	{
		if (id_values == IntPtr.Zero)
			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/events/ConnectionChangedEventType;");
		// Java's values() returns a new array in declaration order; GetArray takes over that array
		// reference and copies it into a managed array of wrappers.
		return (global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType[]) JNIEnv.GetArray ( JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEventType));
	}

}

}
