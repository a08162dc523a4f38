/*
 * Wraps a Java communication error event and exposes its five getters as virtual managed
 * properties. Each property is set up the same way. A cached method ID serves managed-to-Java
 * calls. A cached delegate plus a static n_ callback let Java call into a managed subclass that
 * overrides the property. Reading a property calls the Java getter on this object's handle and
 * converts the result to a managed string or wrapper. Instances come from the builder's Build
 * method or from the runtime wrapping a Java reference through the protected constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events {
	/// <java-name>com/ixdara/vim/api/events/CommunicationErrorEvent</java-name>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/CommunicationErrorEvent", DoNotGenerateAcw=true)]
	public partial class CommunicationErrorEvent : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference filled on the first read of class_ref. Both class_ref and
		/// ThresholdClass return it.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/events/CommunicationErrorEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CommunicationErrorEvent); }
		}

		/// <summary>
		/// The runtime calls this when wrapping an existing Java event, including the reference
		/// Build returns with TransferLocalRef, which hands ownership of that reference to this
		/// wrapper.
		/// </summary>
		protected CommunicationErrorEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Delegate for Java-to-managed calls of getDetails. GetGetDetailsHandler creates it once
		/// and then reuses it, so it stays referenced.
		/// </summary>
		static Delegate? cb_getDetails;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method as its connector. The runtime calls it
		/// when registering native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetDetailsHandler ()
		{
			if (cb_getDetails == null)
				cb_getDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetails);
			return cb_getDetails;
		}

		static IntPtr n_GetDetails (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. The lookup
			// finds the managed object, so its Details runs, overridden or not.
			global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string local reference, which is the return
			// value of the Java call.
			return JNIEnv.NewString (__this.Details);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_getDetails;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent']/method[@name='getDetails' and count(parameter)=0]"
		public virtual unsafe string? Details {
			[Register ("getDetails", "()Ljava/lang/String;", "GetGetDetailsHandler")]
			get {
				if (id_getDetails == IntPtr.Zero)
					id_getDetails = JNIEnv.GetMethodID (class_ref, "getDetails", "()Ljava/lang/String;");
				// For the exact type, an ordinary virtual Java call is made. For a managed
				// subclass, a nonvirtual call to this class's getDetails is used instead. A
				// virtual call would dispatch to the subclass's Java override, which calls back
				// into the managed override, and that would recurse without end when the override
				// calls base.Details.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDetails), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDetails", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same connector arrangement as Details, here for getEcrId.
		/// </summary>
		static Delegate? cb_getEcrId;
#pragma warning disable 0169
		static Delegate GetGetEcrIdHandler ()
		{
			if (cb_getEcrId == null)
				cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
			return cb_getEcrId;
		}

		static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value is returned to Java as a new Java string.
			return JNIEnv.NewString (__this.EcrId);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_getEcrId;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent']/method[@name='getEcrId' and count(parameter)=0]"
		public virtual unsafe string? EcrId {
			[Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
			get {
				if (id_getEcrId == IntPtr.Zero)
					id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
				// Same exact-type test as Details. The nonvirtual branch keeps a base call from a
				// managed override from re-entering that override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same connector arrangement as Details, here for getTerminalId.
		/// </summary>
		static Delegate? cb_getTerminalId;
#pragma warning disable 0169
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId == null)
				cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
			return cb_getTerminalId;
		}

		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_getTerminalId;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent']/method[@name='getTerminalId' and count(parameter)=0]"
		public virtual unsafe string? TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
				// Virtual call for the exact type, nonvirtual otherwise, for the reason given at
				// Details.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same connector arrangement as Details, here for getTimestamp.
		/// </summary>
		static Delegate? cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a new local reference to the Date's Java
			// object, rather than the handle the wrapper keeps.
			return JNIEnv.ToLocalJniHandle (__this.Timestamp);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_getTimestamp;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent']/method[@name='getTimestamp' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date Timestamp {
			[Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()Ljava/util/Date;");
				// The Date comes back as a wrapper that takes ownership of the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getTimestamp), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same connector arrangement as Details, here for getType.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with Timestamp, the enum constant is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_getType;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CommunicationErrorEvent']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType Type {
			[Register ("getType", "()Lcom/ixdara/vim/api/events/CommunicationErrorType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/ixdara/vim/api/events/CommunicationErrorType;");
				// The returned Java enum constant is wrapped as CommunicationErrorType, and the
				// wrapper owns its local reference. The nonvirtual branch exists for the same
				// reason as in Details.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Events.CommunicationErrorType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/ixdara/vim/api/events/CommunicationErrorType;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
