/*
 * Wraps a Java result class and its nested builder so managed code can build a card-info failure
 * result and read its values back. Every call goes through JNI: a caller creates a Builder, chains
 * the seven setters (each forwards to the Java method and returns a Builder wrapper), then calls
 * Build to get a CardInfoFailureResult wrapping the Java object, whose seven getters read the
 * values back. Class handles, method IDs and callback delegates live in static fields, filled
 * lazily on first use and shared by all instances. The n_ methods and Get…Handler methods serve
 * the opposite direction, when Java code calls into a managed subclass that overrides a member.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/CardInfoFailureResult", DoNotGenerateAcw=true)]
	public class CardInfoFailureResult : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference cached by FindClass; it stays zero until class_ref is
		/// first read, and `new` hides the base field of the same name so this class keeps its own
		/// cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Reading this passes java_class_handle by ref, so the class lookup happens on the first
		/// access and later accesses reuse the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/results/CardInfoFailureResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base type uses this Java class for nonvirtual calls when the instance is a managed
		/// subclass, so the Java implementation of this class is reached directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every getter compares GetType() with this value to decide between an ordinary virtual
		/// JNI call and a nonvirtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CardInfoFailureResult); }
		}

		/// <summary>
		/// Used when an existing Java object has to be wrapped; transfer states whether this
		/// wrapper takes over and later frees the given reference or leaves it with the caller.
		/// </summary>
		protected CardInfoFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached marshalling delegate for getAdditionalReason; null until the handler is first
		/// requested, then reused.
		/// </summary>
		static Delegate cb_getAdditionalReason;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AdditionalReason, so the runtime calls it when a
		/// managed subclass must be reachable from Java; the delegate is built only once.
		/// </summary>
		static Delegate GetGetAdditionalReasonHandler ()
		{
			if (cb_getAdditionalReason == null)
				cb_getAdditionalReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalReason);
			return cb_getAdditionalReason;
		}

		/// <summary>
		/// Entry point when Java calls getAdditionalReason on a managed subclass. native__this is
		/// looked up with DoNotTransfer because the reference still belongs to the Java caller, and
		/// the result is a fresh Java string returned as a local reference.
		/// </summary>
		static IntPtr n_GetAdditionalReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AdditionalReason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getAdditionalReason; zero means it has not been resolved yet.
		/// </summary>
		static IntPtr id_getAdditionalReason;
		/// <summary>
		/// Reads the reason string from the wrapped Java object; the returned Java string is turned
		/// into a managed string and its local reference is released by GetString because of
		/// TransferLocalRef.
		/// </summary>
		public virtual unsafe string AdditionalReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult']/method[@name='getAdditionalReason' and count(parameter)=0]"
			[Register ("getAdditionalReason", "()Ljava/lang/String;", "GetGetAdditionalReasonHandler")]
			get {
				// The lookup is deferred to first use and then kept in the static field, so later
				// reads skip GetMethodID.
				if (id_getAdditionalReason == IntPtr.Zero)
					id_getAdditionalReason = JNIEnv.GetMethodID (class_ref, "getAdditionalReason", "()Ljava/lang/String;");
				// For a managed subclass, say MyResult deriving from this class, GetType() is
				// MyResult and differs from ThresholdType, so the nonvirtual path calls the Java
				// implementation directly; a virtual call would reach the Java override that
				// routes back into the managed override and could loop. That path resolves the
				// method ID on every call instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalReason), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdditionalReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getEcrId callback; created on first request.
		/// </summary>
		static Delegate cb_getEcrId;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute on EcrId; builds the delegate once and returns the
		/// same instance afterwards.
		/// </summary>
		static Delegate GetGetEcrIdHandler ()
		{
			if (cb_getEcrId == null)
				cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
			return cb_getEcrId;
		}

		/// <summary>
		/// Java-to-managed bridge for getEcrId: wraps the caller's reference without taking
		/// ownership, reads the managed EcrId and returns it as a new local Java string.
		/// </summary>
		static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EcrId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEcrId, zero until first use.
		/// </summary>
		static IntPtr id_getEcrId;
		public virtual unsafe string EcrId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult']/method[@name='getEcrId' and count(parameter)=0]"
			[Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
			get {
				// Same lazy lookup as the other getters; the ID is valid for class_ref and reused
				// on later reads.
				if (id_getEcrId == IntPtr.Zero)
					id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
				// Exact-type instances use the cached ID with a virtual call; subclasses take the
				// nonvirtual call on ThresholdClass to avoid re-entering a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getEcrTransactionId callback.
		/// </summary>
		static Delegate cb_getEcrTransactionId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call only; the getter's Register attribute names this
		/// method.
		/// </summary>
		static Delegate GetGetEcrTransactionIdHandler ()
		{
			if (cb_getEcrTransactionId == null)
				cb_getEcrTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrTransactionId);
			return cb_getEcrTransactionId;
		}

		/// <summary>
		/// Unlike the string callbacks, this returns an object, so ToLocalJniHandle hands Java a
		/// local reference to the TransactionId's own Java object instead of creating a new string.
		/// </summary>
		static IntPtr n_GetEcrTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EcrTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEcrTransactionId.
		/// </summary>
		static IntPtr id_getEcrTransactionId;
		/// <summary>
		/// Returns a TransactionId wrapper for the Java object the getter yields; GetObject takes
		/// over the returned local reference because of TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId EcrTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult']/method[@name='getEcrTransactionId' and count(parameter)=0]"
			[Register ("getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetEcrTransactionIdHandler")]
			get {
				// Resolved once against class_ref with the object return signature, then cached.
				if (id_getEcrTransactionId == IntPtr.Zero)
					id_getEcrTransactionId = JNIEnv.GetMethodID (class_ref, "getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				// Same exact-type test as the string getters; only the value conversion differs,
				// using GetObject instead of GetString.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallObjectMethod  (Handle, id_getEcrTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getError callback.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getError callback delegate on first request; later requests return the cached
		/// one.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Bridge for Java calls into an overriding managed Error getter; the FailureErrorType
		/// result goes back as a local reference to its Java object.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getError; zero until first read of Error.
		/// </summary>
		static IntPtr id_getError;
		/// <summary>
		/// Reads the FailureErrorType object from the wrapped Java result and wraps it as a managed
		/// FailureErrorType.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.FailureErrorType Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;", "GetGetErrorHandler")]
			get {
				// Lazy lookup keyed by name and signature; a signature mismatch with the Java
				// class would make GetMethodID fail here.
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;");
				// Picks virtual dispatch for the exact type and nonvirtual dispatch on
				// ThresholdClass for subclasses, as in every getter of this class.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getError", "()Lcom/ixdara/vim/api/common/FailureErrorType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getServiceId callback.
		/// </summary>
		static Delegate cb_getServiceId;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getServiceId delegate, creating it on the first call.
		/// </summary>
		static Delegate GetGetServiceIdHandler ()
		{
			if (cb_getServiceId == null)
				cb_getServiceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceId);
			return cb_getServiceId;
		}

		/// <summary>
		/// Converts the managed ServiceId of an overriding subclass into a new Java string for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetServiceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ServiceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getServiceId.
		/// </summary>
		static IntPtr id_getServiceId;
		/// <summary>
		/// Reads the service identifier string from the Java object; the local reference to the
		/// returned Java string is released by GetString.
		/// </summary>
		public virtual unsafe string ServiceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult']/method[@name='getServiceId' and count(parameter)=0]"
			[Register ("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
			get {
				// Resolved once, then reused by every later read on the exact-type path.
				if (id_getServiceId == IntPtr.Zero)
					id_getServiceId = JNIEnv.GetMethodID (class_ref, "getServiceId", "()Ljava/lang/String;");
				// Exact type uses the cached ID; subclasses look the method up on ThresholdClass
				// each time and call it nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServiceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTerminalId callback.
		/// </summary>
		static Delegate cb_getTerminalId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getTerminalId callback delegate once and hands back the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId == null)
				cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
			return cb_getTerminalId;
		}

		/// <summary>
		/// Java-to-managed bridge for getTerminalId; the reference to this is not taken over and
		/// the string result is created fresh for Java.
		/// </summary>
		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getTerminalId.
		/// </summary>
		static IntPtr id_getTerminalId;
		/// <summary>
		/// Reads the terminal identifier string through JNI on each access; nothing is cached on
		/// the managed side besides the method ID.
		/// </summary>
		public virtual unsafe string TerminalId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult']/method[@name='getTerminalId' and count(parameter)=0]"
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				// First access resolves and stores the ID; later accesses skip the lookup.
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
				// Same dispatch rule: virtual call for the exact type, nonvirtual call on
				// ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTerminalTransactionId callback.
		/// </summary>
		static Delegate cb_getTerminalTransactionId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getTerminalTransactionId delegate on first request only.
		/// </summary>
		static Delegate GetGetTerminalTransactionIdHandler ()
		{
			if (cb_getTerminalTransactionId == null)
				cb_getTerminalTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalTransactionId);
			return cb_getTerminalTransactionId;
		}

		/// <summary>
		/// Hands the overriding managed value back to Java as a local reference to the
		/// TransactionId's Java object.
		/// </summary>
		static IntPtr n_GetTerminalTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TerminalTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getTerminalTransactionId.
		/// </summary>
		static IntPtr id_getTerminalTransactionId;
		/// <summary>
		/// Returns the terminal-side TransactionId, wrapping the Java object returned by the
		/// getter; each read makes a new JNI call.
		/// </summary>
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId TerminalTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult']/method[@name='getTerminalTransactionId' and count(parameter)=0]"
			[Register ("getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetTerminalTransactionIdHandler")]
			get {
				// Resolved with the TransactionId return signature and kept for later reads.
				if (id_getTerminalTransactionId == IntPtr.Zero)
					id_getTerminalTransactionId = JNIEnv.GetMethodID (class_ref, "getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				// Exact-type instances call virtually with the cached ID; subclasses call the Java
				// implementation nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallObjectMethod  (Handle, id_getTerminalTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/results/CardInfoFailureResult$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder's own cached class reference, separate from the outer class's field because
			/// it names the nested Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The nested Java class is named with the `$Builder` suffix; FindClass stores
					// the result in java_class_handle on first use.
					return JNIEnv.FindClass ("com/ixdara/vim/api/results/CardInfoFailureResult$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual calls when a managed subclass of Builder is in use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in every builder method to choose virtual or nonvirtual
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder; the runtime also uses it when a builder method
			/// returns a builder with no managed wrapper yet.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached constructor ID for the no-argument Java constructor; zero until the first
			/// exact-type Builder is created.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/constructor[@name='CardInfoFailureResult.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle here means the Java object already exists and this managed
				// object is only being attached to it, so creating another Java instance must be
				// skipped.
				if (Handle != IntPtr.Zero)
					return;

				// The finally block holds nothing to release because this constructor passes no
				// arguments.
				try {
					// A managed subclass needs a Java object of its own registered type, not of
					// the base builder class, so creation goes through the subclass type with
					// signature "()V".
					if (GetType () != typeof (Builder)) {
						// StartCreateInstance allocates the Java object for the subclass type and
						// SetHandle takes over the returned local reference.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), 
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the allocated object; returning here keeps
						// the exact-type path below from creating a second instance.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact-type path: the constructor ID is looked up once and cached for later
					// Builder instances.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates a Java builder of exactly the nested class and binds this wrapper
					// to it.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					// Invokes the no-argument constructor on the new object, finishing the
					// two-step creation.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the additionalReason setter callback.
			/// </summary>
			static Delegate cb_additionalReason_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by the Register attribute on AdditionalReason(string); builds the
			/// delegate once.
			/// </summary>
			static Delegate GetAdditionalReason_Ljava_lang_String_Handler ()
			{
				if (cb_additionalReason_Ljava_lang_String_ == null)
					cb_additionalReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AdditionalReason_Ljava_lang_String_);
				return cb_additionalReason_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls additionalReason on a managed Builder subclass: wraps
			/// both references without taking ownership, calls the managed method and returns its
			/// builder as a local reference.
			/// </summary>
			static IntPtr n_AdditionalReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string argument is read with DoNotTransfer because its reference belongs to
				// the Java caller and is not freed here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed method returns a builder, so its Java object is handed back as a
				// local reference for chaining on the Java side.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AdditionalReason (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for additionalReason, shared by all Builder instances.
			/// </summary>
			static IntPtr id_additionalReason_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/method[@name='additionalReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;", "GetAdditionalReason_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder AdditionalReason (string p0)
			{
				// Resolved once with the full parameter and return signature, then reused.
				if (id_additionalReason_Ljava_lang_String_ == IntPtr.Zero)
					id_additionalReason_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;");
				// Creates a local Java string for p0; it must live until the call returns and is
				// freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// JNI takes arguments as a JValue array; one slot is enough for the single
					// parameter, and stackalloc keeps it off the heap for the duration of the
					// call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __ret;
				// Exact-type builders call virtually with the cached ID; subclasses call the Java
				// implementation nonvirtually on ThresholdClass to avoid re-entering a managed
				// override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_additionalReason_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "additionalReason", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
				} finally {
					// Releases the local string reference whether the call returned or threw, so
					// repeated setter calls do not pile up local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the build callback.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on Build; creates the delegate on first request.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Lets Java call build on a managed Builder subclass; the managed result is returned
			/// as a local reference to its Java object.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for build.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/results/CardInfoFailureResult;", "GetBuildHandler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult Build ()
			{
				// Lazy lookup, as with the setters; the ID belongs to the nested builder class.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/results/CardInfoFailureResult;");
				// Same dispatch rule as the setters; Build takes no arguments, so no JValue array
				// or cleanup is needed.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/ixdara/vim/api/results/CardInfoFailureResult;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for the ecrId setter callback.
			/// </summary>
			static Delegate cb_ecrId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the ecrId callback delegate once and returns it on later requests.
			/// </summary>
			static Delegate GetEcrId_Ljava_lang_String_Handler ()
			{
				if (cb_ecrId_Ljava_lang_String_ == null)
					cb_ecrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EcrId_Ljava_lang_String_);
				return cb_ecrId_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge from Java into an overriding managed EcrId(string); the argument string is
			/// copied into managed form without freeing the caller's reference.
			/// </summary>
			static IntPtr n_EcrId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EcrId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the ecrId setter.
			/// </summary>
			static IntPtr id_ecrId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;", "GetEcrId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder EcrId (string p0)
			{
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;");
				// Local Java string for the argument, freed in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __ret;
				// Exact type uses the cached ID; subclasses reach the Java implementation through
				// a nonvirtual call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
				} finally {
					// Frees the argument's local reference on both the normal and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the ecrTransactionId setter callback.
			/// </summary>
			static Delegate cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the ecrTransactionId callback delegate, creating it on first call.
			/// </summary>
			static Delegate GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Bridge for Java calls into an overriding managed EcrTransactionId(TransactionId);
			/// the argument is wrapped with DoNotTransfer since the caller keeps ownership.
			/// </summary>
			static IntPtr n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// An object argument is mapped to a managed TransactionId wrapper instead of being
				// converted like a string.
				global::Com.Ixdara.Vim.Api.Common.TransactionId p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EcrTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the ecrTransactionId setter.
			/// </summary>
			static IntPtr id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/method[@name='ecrTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;", "GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder EcrTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
			{
				if (id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;");
				// No new local reference is created for an object argument, so this setter has no
				// try/finally cleanup, unlike the string setters.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Java handle already held by the p0 wrapper.
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __ret;
				// Same virtual or nonvirtual choice as every other builder method.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the error setter callback.
			/// </summary>
			static Delegate cb_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the error callback delegate once; the Register attribute on
			/// Error(FailureErrorType) names this method.
			/// </summary>
			static Delegate GetError_Lcom_ixdara_vim_api_common_FailureErrorType_Handler ()
			{
				if (cb_error_Lcom_ixdara_vim_api_common_FailureErrorType_ == null)
					cb_error_Lcom_ixdara_vim_api_common_FailureErrorType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Error_Lcom_ixdara_vim_api_common_FailureErrorType_);
				return cb_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
			}

			/// <summary>
			/// Lets Java call error on a managed subclass; the FailureErrorType argument is wrapped
			/// without taking over the caller's reference.
			/// </summary>
			static IntPtr n_Error_Lcom_ixdara_vim_api_common_FailureErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.FailureErrorType p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.FailureErrorType> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Error (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the error setter.
			/// </summary>
			static IntPtr id_error_Lcom_ixdara_vim_api_common_FailureErrorType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/method[@name='error' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.FailureErrorType']]"
			[Register ("error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;", "GetError_Lcom_ixdara_vim_api_common_FailureErrorType_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder Error (global::Com.Ixdara.Vim.Api.Common.FailureErrorType p0)
			{
				if (id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ == IntPtr.Zero)
					id_error_Lcom_ixdara_vim_api_common_FailureErrorType_ = JNIEnv.GetMethodID (class_ref, "error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;");
				// One argument slot; the value is the existing handle of the p0 wrapper, so no
				// reference has to be freed afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __ret;
				// Exact-type builders use the cached ID; subclasses call the Java implementation
				// nonvirtually.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_error_Lcom_ixdara_vim_api_common_FailureErrorType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "error", "(Lcom/ixdara/vim/api/common/FailureErrorType;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the serviceId setter callback.
			/// </summary>
			static Delegate cb_serviceId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the serviceId callback delegate, creating it on the first request.
			/// </summary>
			static Delegate GetServiceId_Ljava_lang_String_Handler ()
			{
				if (cb_serviceId_Ljava_lang_String_ == null)
					cb_serviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ServiceId_Ljava_lang_String_);
				return cb_serviceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge for Java calls into an overriding managed ServiceId(string); the resulting
			/// builder goes back as a local reference.
			/// </summary>
			static IntPtr n_ServiceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ServiceId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the serviceId setter.
			/// </summary>
			static IntPtr id_serviceId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/method[@name='serviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;", "GetServiceId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder ServiceId (string p0)
			{
				if (id_serviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_serviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;");
				// Local Java string for the argument; it has to stay valid until the JNI call
				// completes and is deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __ret;
				// Same dispatch choice as the other setters.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_serviceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
				} finally {
					// Frees the argument string's local reference even when the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the terminalId setter callback.
			/// </summary>
			static Delegate cb_terminalId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the terminalId delegate once and returns the cached instance afterwards.
			/// </summary>
			static Delegate GetTerminalId_Ljava_lang_String_Handler ()
			{
				if (cb_terminalId_Ljava_lang_String_ == null)
					cb_terminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TerminalId_Ljava_lang_String_);
				return cb_terminalId_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge from Java into an overriding managed TerminalId(string); the string argument
			/// is read without freeing the caller's reference.
			/// </summary>
			static IntPtr n_TerminalId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TerminalId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the terminalId setter.
			/// </summary>
			static IntPtr id_terminalId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;", "GetTerminalId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder TerminalId (string p0)
			{
				if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;");
				// Local Java string for the argument, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __ret;
				// Exact type uses a virtual call with the cached ID; subclasses call nonvirtually
				// on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
				} finally {
					// Deletes the local string reference on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the terminalTransactionId setter callback.
			/// </summary>
			static Delegate cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the terminalTransactionId callback delegate, creating it only once.
			/// </summary>
			static Delegate GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Bridge for Java calls into an overriding managed
			/// TerminalTransactionId(TransactionId); both references stay owned by the Java caller.
			/// </summary>
			static IntPtr n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixdara.Vim.Api.Common.TransactionId p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TerminalTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the terminalTransactionId setter.
			/// </summary>
			static IntPtr id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoFailureResult$Builder']/method[@name='terminalTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;", "GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder TerminalTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId p0)
			{
				if (id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;");
				// As with the other object setter, the argument reuses p0's existing handle, so no
				// cleanup block is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder __ret;
				// Same exact-type test as the rest of the builder: virtual call with the cached
				// ID, otherwise a nonvirtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallObjectMethod (Handle, id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/CardInfoFailureResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}
	}
}
