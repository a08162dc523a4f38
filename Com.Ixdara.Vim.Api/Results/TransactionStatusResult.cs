/*
 * Wraps a Java transaction-status result class and its nested builder so managed code can read
 * status fields and assemble new results. Each getter looks up a JNI method ID once, calls the
 * Java method on the wrapped handle, and converts the returned string, boolean or object reference
 * into a managed value. The static n_ callbacks and their handler factories let Java call back
 * into managed overrides of these members; the runtime finds each factory by the name given as the
 * third Register argument. Builder works the same way: its constructor creates the Java builder,
 * each setter passes one argument and returns a builder wrapper for chaining, and Build returns a
 * wrapped result.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results {

	/// <summary>
	///  <para>Holds status details corresponding to a transaction Ecr id. </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionStatusResult", DoNotGenerateAcw=true)]
	public class TransactionStatusResult : global::Java.Lang.Object {
		/// <summary>
		/// Cache slot for the Java class reference. FindClass fills it through the ref argument on
		/// first use, and later reads reuse the stored handle. The new modifier hides the base
		/// member of the same name so that this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below goes through this property, so the IDs are resolved against
		/// this exact Java class and not against a subclass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/results/TransactionStatusResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when the managed object is a subclass; each
		/// getter's branch relies on it together with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Getters compare GetType() with this value, and only an exact match may use a plain
		/// virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionStatusResult); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value
		/// decides whether this wrapper takes over the given reference (TransferLocalRef) or leaves
		/// it with the caller (DoNotTransfer).
		/// </summary>
		protected TransactionStatusResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate built by the factory below. Keeping it in a static field creates it
		/// once and keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getEcrId;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this factory; the runtime reaches it through the name in the
		/// Register attribute when a managed subclass overrides EcrId and Java must call that
		/// override.
		/// </summary>
		static Delegate GetGetEcrIdHandler ()
		{
			// Wraps n_GetEcrId in a delegate that can be registered as a JNI native method,
			// matching its (env, this) to object-reference shape.
			if (cb_getEcrId == null)
				cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
			return cb_getEcrId;
		}

		/// <summary>
		/// Java enters here with raw JNI pointers. The method finds the managed peer for
		/// native__this, reads its EcrId (which may be overridden), and returns a new Java string
		/// reference to the caller.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
		static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame. Taking
			// it over would delete a reference that this method does not own.
			TransactionStatusResult __this = global::Java.Lang.Object.GetObject<TransactionStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference becomes the Java return value, so it is handed over rather
			// than deleted here.
			return JNIEnv.NewString (__this.EcrId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first read of EcrId resolves it.
		/// </summary>
		static IntPtr id_getEcrId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult']/method[@name='getEcrId' and count(parameter)=0]"
		public virtual unsafe string EcrId {
			// Links the getter to Java getEcrId with the signature of a no-argument method that
			// returns String, and names the handler factory used for overrides.
			[global::Android.Runtime.Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
			get {
				// Resolved once against class_ref; every later read on any instance reuses the
				// cached ID.
				if (id_getEcrId == IntPtr.Zero)
					id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
				// Example: for a plain TransactionStatusResult the types match and a virtual call
				// is made. For a managed subclass that overrides EcrId, GetType() differs, so the
				// else branch calls the Java method nonvirtually on ThresholdClass. A virtual call
				// would dispatch back into the override, and an override calling base.EcrId would
				// then loop. The else branch looks up its method ID on every call without caching
				// it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the boolean callback below, built once by its factory.
		/// </summary>
		static Delegate cb_isTransactionSuccess;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on IsTransactionSuccess whenever a subclass
		/// override must be exposed to Java.
		/// </summary>
		static Delegate GetIsTransactionSuccessHandler ()
		{
			// The delegate shape returns bool directly, unlike the string getters, which return an
			// object reference.
			if (cb_isTransactionSuccess == null)
				cb_isTransactionSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransactionSuccess);
			return cb_isTransactionSuccess;
		}

		/// <summary>
		/// Reads the managed property from the peer and returns the bool as is. No JNI reference is
		/// created, so there is nothing to hand over or release.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isTransactionSuccess", "()Z", "GetIsTransactionSuccessHandler")]
		static bool n_IsTransactionSuccess (IntPtr jnienv, IntPtr native__this)
		{
			// The caller keeps its reference to the Java object; only a managed peer lookup
			// happens.
			TransactionStatusResult __this = global::Java.Lang.Object.GetObject<TransactionStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTransactionSuccess;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until IsTransactionSuccess is first read.
		/// </summary>
		static IntPtr id_isTransactionSuccess;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult']/method[@name='isTransactionSuccess' and count(parameter)=0]"
		public virtual unsafe bool IsTransactionSuccess {
			// The "()Z" signature means no arguments and a Java boolean result.
			[global::Android.Runtime.Register ("isTransactionSuccess", "()Z", "GetIsTransactionSuccessHandler")]
			get {
				// One-time lookup of the boolean getter on class_ref.
				if (id_isTransactionSuccess == IntPtr.Zero)
					id_isTransactionSuccess = JNIEnv.GetMethodID (class_ref, "isTransactionSuccess", "()Z");
				// CallBooleanMethod yields the Java boolean as a bool. Subclasses take the
				// nonvirtual branch for the same reason given for EcrId.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isTransactionSuccess);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransactionSuccess", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the ServiceId callback.
		/// </summary>
		static Delegate cb_getServiceId;
#pragma warning disable 0169
		/// <summary>
		/// Located by name from the Register attribute on ServiceId, not called from C#.
		/// </summary>
		static Delegate GetGetServiceIdHandler ()
		{
			// The same string-returning delegate shape as the EcrId callback.
			if (cb_getServiceId == null)
				cb_getServiceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceId);
			return cb_getServiceId;
		}

		/// <summary>
		/// Java-to-managed bridge for getServiceId on an overriding subclass; it returns a fresh
		/// Java string made from the managed value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
		static IntPtr n_GetServiceId (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not take ownership of the caller's reference.
			TransactionStatusResult __this = global::Java.Lang.Object.GetObject<TransactionStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string reference is handed to Java as the result and is not deleted here.
			return JNIEnv.NewString (__this.ServiceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until ServiceId is first read.
		/// </summary>
		static IntPtr id_getServiceId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult']/method[@name='getServiceId' and count(parameter)=0]"
		public virtual unsafe string ServiceId {
			// Binds the getter to Java getServiceId, which takes no arguments and returns a
			// String.
			[global::Android.Runtime.Register ("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
			get {
				// The method ID is looked up only on the first read.
				if (id_getServiceId == IntPtr.Zero)
					id_getServiceId = JNIEnv.GetMethodID (class_ref, "getServiceId", "()Ljava/lang/String;");
				// An exact type match calls virtually. Subclasses call the Java implementation
				// nonvirtually, and GetString takes over the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServiceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the TerminalId callback.
		/// </summary>
		static Delegate cb_getTerminalId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory by the name in the Register attribute on TerminalId.
		/// </summary>
		static Delegate GetGetTerminalIdHandler ()
		{
			// Built once and kept in the static field for later registrations.
			if (cb_getTerminalId == null)
				cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
			return cb_getTerminalId;
		}

		/// <summary>
		/// Lets Java obtain TerminalId from a managed override, returning it as a new Java string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller.
			TransactionStatusResult __this = global::Java.Lang.Object.GetObject<TransactionStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns ownership of the new string reference to Java.
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until TerminalId is first read.
		/// </summary>
		static IntPtr id_getTerminalId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult']/method[@name='getTerminalId' and count(parameter)=0]"
		public virtual unsafe string TerminalId {
			// Java getTerminalId: no arguments, String result.
			[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				// The lookup happens once; the ID is then shared by all instances.
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
				// The same virtual or nonvirtual choice as the other getters, keyed on whether the
				// runtime type is exactly this class.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the callback that returns the failure-result object.
		/// </summary>
		static Delegate cb_getTransactionFailureResult;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on TransactionFailureResult.
		/// </summary>
		static Delegate GetGetTransactionFailureResultHandler ()
		{
			// Wraps n_GetTransactionFailureResult in a delegate with the object-reference return
			// shape.
			if (cb_getTransactionFailureResult == null)
				cb_getTransactionFailureResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionFailureResult);
			return cb_getTransactionFailureResult;
		}

		/// <summary>
		/// Bridges Java getTransactionFailureResult to a managed override and returns the
		/// override's result as a Java reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getTransactionFailureResult", "()Lcom/ixdara/vim/api/results/TransactionFailureResult;", "GetGetTransactionFailureResultHandler")]
		static IntPtr n_GetTransactionFailureResult (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup only; the caller's reference is not taken over.
			TransactionStatusResult __this = global::Java.Lang.Object.GetObject<TransactionStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the managed wrapper's Java object,
			// which Java then owns as the return value.
			return JNIEnv.ToLocalJniHandle (__this.TransactionFailureResult);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until TransactionFailureResult is first read.
		/// </summary>
		static IntPtr id_getTransactionFailureResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult']/method[@name='getTransactionFailureResult' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult TransactionFailureResult {
			// The signature returns the Java TransactionFailureResult type and takes no arguments.
			[global::Android.Runtime.Register ("getTransactionFailureResult", "()Lcom/ixdara/vim/api/results/TransactionFailureResult;", "GetGetTransactionFailureResultHandler")]
			get {
				// Resolved once against class_ref.
				if (id_getTransactionFailureResult == IntPtr.Zero)
					id_getTransactionFailureResult = JNIEnv.GetMethodID (class_ref, "getTransactionFailureResult", "()Lcom/ixdara/vim/api/results/TransactionFailureResult;");
				// GetObject takes over the local reference returned by the call, and for a Java
				// object that already has a managed peer it may return that existing wrapper
				// instead of a new one.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (JNIEnv.CallObjectMethod  (Handle, id_getTransactionFailureResult), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactionFailureResult", "()Lcom/ixdara/vim/api/results/TransactionFailureResult;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the callback that returns the transaction-result object.
		/// </summary>
		static Delegate cb_getTransactionResult;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory by the name in the Register attribute on
		/// TransactionResult.
		/// </summary>
		static Delegate GetGetTransactionResultHandler ()
		{
			// Created once, then reused.
			if (cb_getTransactionResult == null)
				cb_getTransactionResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionResult);
			return cb_getTransactionResult;
		}

		/// <summary>
		/// Java-side entry point for a managed override of TransactionResult.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getTransactionResult", "()Lcom/ixdara/vim/api/results/TransactionResult;", "GetGetTransactionResultHandler")]
		static IntPtr n_GetTransactionResult (IntPtr jnienv, IntPtr native__this)
		{
			// The caller's reference to this object stays with the caller.
			TransactionStatusResult __this = global::Java.Lang.Object.GetObject<TransactionStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference belongs to Java once this method returns.
			return JNIEnv.ToLocalJniHandle (__this.TransactionResult);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until TransactionResult is first read.
		/// </summary>
		static IntPtr id_getTransactionResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult']/method[@name='getTransactionResult' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult TransactionResult {
			// Java getTransactionResult: no arguments, TransactionResult result.
			[global::Android.Runtime.Register ("getTransactionResult", "()Lcom/ixdara/vim/api/results/TransactionResult;", "GetGetTransactionResultHandler")]
			get {
				// A one-time method ID lookup.
				if (id_getTransactionResult == IntPtr.Zero)
					id_getTransactionResult = JNIEnv.GetMethodID (class_ref, "getTransactionResult", "()Lcom/ixdara/vim/api/results/TransactionResult;");
				// The wrapper takes ownership of the returned local reference. Subclasses use the
				// nonvirtual path on ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (JNIEnv.CallObjectMethod  (Handle, id_getTransactionResult), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactionResult", "()Lcom/ixdara/vim/api/results/TransactionResult;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the status-type callback.
		/// </summary>
		static Delegate cb_getTransactionStatusType;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on TransactionStatusType.
		/// </summary>
		static Delegate GetGetTransactionStatusTypeHandler ()
		{
			// Wraps n_GetTransactionStatusType in a delegate once and keeps it in the static
			// field.
			if (cb_getTransactionStatusType == null)
				cb_getTransactionStatusType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionStatusType);
			return cb_getTransactionStatusType;
		}

		/// <summary>
		/// Java entry for a managed override of TransactionStatusType; the status type comes from
		/// the common package rather than results.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getTransactionStatusType", "()Lcom/ixdara/vim/api/common/TransactionStatusType;", "GetGetTransactionStatusTypeHandler")]
		static IntPtr n_GetTransactionStatusType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer keeps the caller's reference intact.
			TransactionStatusResult __this = global::Java.Lang.Object.GetObject<TransactionStatusResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands a new local reference to the status-type object back to Java.
			return JNIEnv.ToLocalJniHandle (__this.TransactionStatusType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until TransactionStatusType is first read.
		/// </summary>
		static IntPtr id_getTransactionStatusType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult']/method[@name='getTransactionStatusType' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionStatusType TransactionStatusType {
			// The signature names the status type class in the common package as the return type.
			[global::Android.Runtime.Register ("getTransactionStatusType", "()Lcom/ixdara/vim/api/common/TransactionStatusType;", "GetGetTransactionStatusTypeHandler")]
			get {
				// Resolved against class_ref on the first read only.
				if (id_getTransactionStatusType == IntPtr.Zero)
					id_getTransactionStatusType = JNIEnv.GetMethodID (class_ref, "getTransactionStatusType", "()Lcom/ixdara/vim/api/common/TransactionStatusType;");
				// The choice is keyed on the exact runtime type, and in both branches GetObject
				// owns the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionStatusType> (JNIEnv.CallObjectMethod  (Handle, id_getTransactionStatusType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionStatusType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactionStatusType", "()Lcom/ixdara/vim/api/common/TransactionStatusType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The '$' in the registered name is how JNI spells a nested Java class. DoNotGenerateAcw
		/// means the runtime binds to the existing Java builder class instead of producing a Java
		/// wrapper for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionStatusResult$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The builder's own class-reference cache, separate from the outer class's cache,
			/// which it hides.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Builder method IDs are all resolved against this nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/results/TransactionStatusResult$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the builder's nonvirtual calls when the managed object is a Builder
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in every builder method to pick virtual or nonvirtual
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TransactionStatusResult.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder, for example the one a setter returns, following the
			/// given ownership rule.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The cached ID of the Java no-argument constructor, filled on the first direct
			/// construction.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult.Builder']/constructor[@name='TransactionStatusResult.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given IntPtr.Zero, so a nonzero handle here means a
				// Java instance is already bound to this peer. Creating another one would leave it
				// unreachable, so the constructor returns early.
				if (Handle != IntPtr.Zero)
					return;

				// The finally block is empty; the try only groups the two creation paths.
				try {
					// Example: for class MyBuilder : Builder, GetType() is MyBuilder, so this
					// branch creates an instance of MyBuilder's own Java type with the "()V"
					// signature, which lets Java see MyBuilder's overrides. A plain Builder skips
					// to the cached-constructor path.
					if (GetType () != typeof (Builder)) {
						// The handle is set from the allocated object before the constructor runs,
						// so callbacks made during construction can already find this managed
						// peer.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the already-registered object, completing
						// creation.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						// Returns so the exact-type path below does not create a second object.
						return;
					}
					// Resolve the constructor ID once; later plain Builder constructions reuse it.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates the Java builder and takes over its local reference as this
					// wrapper's handle.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Invokes the no-argument constructor on the allocated object, the second half
					// of the two-step creation.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the Build callback.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute on Build when a subclass overrides it.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Wraps n_Build in a delegate once, for registration as a native method.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java entry for a managed override of Build; the result is returned as a Java
			/// reference to the built object.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("build", "()Lcom/ixdara/vim/api/results/TransactionStatusResult;", "GetBuildHandler")]
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed builder peer without taking over the caller's reference.
				TransactionStatusResult.Builder __this = global::Java.Lang.Object.GetObject<TransactionStatusResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Build is invoked on the peer, so an override runs, and its result is handed to
				// Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until Build is first called.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/ixdara/vim/api/results/TransactionStatusResult;", "GetBuildHandler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult Build ()
			{
				// Looked up once against the builder's class_ref.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/results/TransactionStatusResult;");

				// An exact Builder uses a virtual call. Subclasses call the Java build
				// nonvirtually so that a managed override calling base.Build does not loop back
				// into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/ixdara/vim/api/results/TransactionStatusResult;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the ecrId setter callback, which takes one argument.
			/// </summary>
			static Delegate cb_ecrId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on the EcrId setter.
			/// </summary>
			static Delegate GetEcrId_Ljava_lang_String_Handler ()
			{
				// The delegate shape has three pointers: env, this, and the string argument.
				if (cb_ecrId_Ljava_lang_String_ == null)
					cb_ecrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EcrId_Ljava_lang_String_);
				return cb_ecrId_Ljava_lang_String_;
			}

			/// <summary>
			/// Lets Java call a managed override of the ecrId setter and returns the builder that
			/// the override produces.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetEcrId_Ljava_lang_String_Handler")]
			static IntPtr n_EcrId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup for the builder; the caller keeps its reference.
				TransactionStatusResult.Builder __this = global::Java.Lang.Object.GetObject<TransactionStatusResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java string argument to managed text without taking over the
				// caller's reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the override becomes a new local reference owned by the
				// Java caller.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EcrId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the EcrId setter is first called.
			/// </summary>
			static IntPtr id_ecrId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult.Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetEcrId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder EcrId (string p0)
			{
				// Resolved once; the signature takes a String and returns the builder type.
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;");
				// A Java copy of the argument is created as a local reference, and it must be
				// released after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Together with the finally block, this ensures the argument's reference is
				// deleted even if the Java call throws.
				try {
					// One argument slot on the stack, alive only for this call.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the Java string reference created above.
					__args [0] = new JValue (native_p0);
					// GetObject takes over the returned builder reference, which may map back to
					// this same managed wrapper if Java returns the same object.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference after either branch returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the serviceId setter callback.
			/// </summary>
			static Delegate cb_serviceId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this factory by the name in the Register attribute on the
			/// ServiceId setter.
			/// </summary>
			static Delegate GetServiceId_Ljava_lang_String_Handler ()
			{
				// Created once with the env, this and argument shape.
				if (cb_serviceId_Ljava_lang_String_ == null)
					cb_serviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ServiceId_Ljava_lang_String_);
				return cb_serviceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed bridge for an overriding serviceId setter.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetServiceId_Ljava_lang_String_Handler")]
			static IntPtr n_ServiceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The builder peer is found without taking ownership of the reference.
				TransactionStatusResult.Builder __this = global::Java.Lang.Object.GetObject<TransactionStatusResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string argument is read into managed text; the caller still owns its
				// reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The resulting builder is returned to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ServiceId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the ServiceId setter is first called.
			/// </summary>
			static IntPtr id_serviceId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult.Builder']/method[@name='serviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetServiceId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder ServiceId (string p0)
			{
				// One-time lookup of the String-taking setter that returns the builder.
				if (id_serviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_serviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;");
				// This temporary Java string must outlive the call and is deleted in the finally
				// block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try guarantees the cleanup below on every exit path.
				try {
					// A single stack slot for the one argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual dispatch for an exact Builder, nonvirtual dispatch for subclasses;
					// GetObject owns the returned reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_serviceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary argument string.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the terminalId setter callback.
			/// </summary>
			static Delegate cb_terminalId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Located by name from the Register attribute on the TerminalId setter.
			/// </summary>
			static Delegate GetTerminalId_Ljava_lang_String_Handler ()
			{
				// Built once and then reused from the static field.
				if (cb_terminalId_Ljava_lang_String_ == null)
					cb_terminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TerminalId_Ljava_lang_String_);
				return cb_terminalId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry point for a managed override of terminalId.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetTerminalId_Ljava_lang_String_Handler")]
			static IntPtr n_TerminalId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Looks up the managed builder for native__this; ownership stays with the caller.
				TransactionStatusResult.Builder __this = global::Java.Lang.Object.GetObject<TransactionStatusResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the argument string without taking over its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override's result is handed to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TerminalId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the TerminalId setter is first called.
			/// </summary>
			static IntPtr id_terminalId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult.Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetTerminalId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder TerminalId (string p0)
			{
				// Resolved once against the builder class.
				if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;");
				// A temporary Java string for the argument, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Cleanup of the argument reference happens whether the call returns or throws.
				try {
					// A stack slot that holds the one argument for the duration of the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Subclasses go through ThresholdClass nonvirtually; GetObject takes over the
					// returned builder reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for the callback that sets the failure result on the builder.
			/// </summary>
			static Delegate cb_transactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on TransactionFailure.
			/// </summary>
			static Delegate GetTransactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_Handler ()
			{
				// Created once; the delegate takes the argument as a raw object reference.
				if (cb_transactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_ == null)
					cb_transactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_);
				return cb_transactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_;
			}

			/// <summary>
			/// Lets Java call a managed override of transactionFailure with a failure-result
			/// object.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("transactionFailure", "(Lcom/ixdara/vim/api/results/TransactionFailureResult;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetTransactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_Handler")]
			static IntPtr n_TransactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The builder peer is found without taking over the caller's reference.
				TransactionStatusResult.Builder __this = global::Java.Lang.Object.GetObject<TransactionStatusResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps or finds the managed object for the argument; DoNotTransfer leaves the
				// argument's reference with the Java caller.
				global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The returned builder becomes a local reference owned by Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransactionFailure (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until TransactionFailure is first called.
			/// </summary>
			static IntPtr id_transactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult.Builder']/method[@name='transactionFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.TransactionFailureResult']]"
			[global::Android.Runtime.Register ("transactionFailure", "(Lcom/ixdara/vim/api/results/TransactionFailureResult;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetTransactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder TransactionFailure (global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult p0)
			{
				// A one-time lookup of the setter that takes a failure result.
				if (id_transactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_ == IntPtr.Zero)
					id_transactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_ = JNIEnv.GetMethodID (class_ref, "transactionFailure", "(Lcom/ixdara/vim/api/results/TransactionFailureResult;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;");
				// No temporary reference is created here: the argument is an existing Java-backed
				// object, so there is no try/finally cleanup.
				JValue* __args = stackalloc JValue [1];
				// JValue carries p0's existing Java handle; the caller keeps ownership of p0.
				__args [0] = new JValue (p0);
				// An exact Builder calls virtually, and a subclass calls the Java implementation
				// nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_transactionFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionFailure", "(Lcom/ixdara/vim/api/results/TransactionFailureResult;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the callback that sets the transaction result on the builder.
			/// </summary>
			static Delegate cb_transactionResult_Lcom_ixdara_vim_api_results_TransactionResult_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime looks this factory up by the name in the Register attribute on the
			/// TransactionResult setter.
			/// </summary>
			static Delegate GetTransactionResult_Lcom_ixdara_vim_api_results_TransactionResult_Handler ()
			{
				// The delegate is made once with the env, this and argument shape.
				if (cb_transactionResult_Lcom_ixdara_vim_api_results_TransactionResult_ == null)
					cb_transactionResult_Lcom_ixdara_vim_api_results_TransactionResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransactionResult_Lcom_ixdara_vim_api_results_TransactionResult_);
				return cb_transactionResult_Lcom_ixdara_vim_api_results_TransactionResult_;
			}

			/// <summary>
			/// Java entry for a managed override of the transactionResult setter.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("transactionResult", "(Lcom/ixdara/vim/api/results/TransactionResult;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetTransactionResult_Lcom_ixdara_vim_api_results_TransactionResult_Handler")]
			static IntPtr n_TransactionResult_Lcom_ixdara_vim_api_results_TransactionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup only; the reference is not taken over.
				TransactionStatusResult.Builder __this = global::Java.Lang.Object.GetObject<TransactionStatusResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Obtains the managed wrapper for the argument object while leaving its reference
				// with the caller.
				global::Com.Ixdara.Vim.Api.Results.TransactionResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's builder to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransactionResult (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the TransactionResult setter is first called.
			/// </summary>
			static IntPtr id_transactionResult_Lcom_ixdara_vim_api_results_TransactionResult_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult.Builder']/method[@name='transactionResult' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.TransactionResult']]"
			[global::Android.Runtime.Register ("transactionResult", "(Lcom/ixdara/vim/api/results/TransactionResult;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetTransactionResult_Lcom_ixdara_vim_api_results_TransactionResult_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder TransactionResult (global::Com.Ixdara.Vim.Api.Results.TransactionResult p0)
			{
				// Resolved once; the parameter is the Java TransactionResult type.
				if (id_transactionResult_Lcom_ixdara_vim_api_results_TransactionResult_ == IntPtr.Zero)
					id_transactionResult_Lcom_ixdara_vim_api_results_TransactionResult_ = JNIEnv.GetMethodID (class_ref, "transactionResult", "(Lcom/ixdara/vim/api/results/TransactionResult;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;");
				// A single argument slot; the argument needs no release because it is an existing
				// object handle.
				JValue* __args = stackalloc JValue [1];
				// Passes p0's handle; ownership stays with the caller.
				__args [0] = new JValue (p0);
				// GetObject takes over the builder reference returned by either branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_transactionResult_Lcom_ixdara_vim_api_results_TransactionResult_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionResult", "(Lcom/ixdara/vim/api/results/TransactionResult;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the status-type setter callback.
			/// </summary>
			static Delegate cb_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_;
#pragma warning disable 0169
			/// <summary>
			/// Found by name from the Register attribute on the TransactionStatusType setter.
			/// </summary>
			static Delegate GetTransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_Handler ()
			{
				// Built once and held in the static field.
				if (cb_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ == null)
					cb_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_);
				return cb_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_;
			}

			/// <summary>
			/// Lets Java reach a managed override of transactionStatusType, whose argument comes
			/// from the common package.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("transactionStatusType", "(Lcom/ixdara/vim/api/common/TransactionStatusType;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetTransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_Handler")]
			static IntPtr n_TransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The builder peer is found with DoNotTransfer, so the caller's reference is
				// untouched.
				TransactionStatusResult.Builder __this = global::Java.Lang.Object.GetObject<TransactionStatusResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Gets the managed wrapper for the status-type argument without taking over its
				// reference.
				global::Com.Ixdara.Vim.Api.Common.TransactionStatusType p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionStatusType> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The builder produced by the override is returned to Java as a new local
				// reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransactionStatusType (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the TransactionStatusType setter is first called.
			/// </summary>
			static IntPtr id_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionStatusResult.Builder']/method[@name='transactionStatusType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionStatusType']]"
			[global::Android.Runtime.Register ("transactionStatusType", "(Lcom/ixdara/vim/api/common/TransactionStatusType;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;", "GetTransactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder TransactionStatusType (global::Com.Ixdara.Vim.Api.Common.TransactionStatusType p0)
			{
				// A one-time lookup of the setter against the builder's class_ref.
				if (id_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ == IntPtr.Zero)
					id_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_ = JNIEnv.GetMethodID (class_ref, "transactionStatusType", "(Lcom/ixdara/vim/api/common/TransactionStatusType;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;");
				// One stack slot; no temporary reference is created, so no cleanup follows.
				JValue* __args = stackalloc JValue [1];
				// Carries the status-type object's existing handle into the call.
				__args [0] = new JValue (p0);
				// An exact Builder dispatches virtually and subclasses dispatch nonvirtually; the
				// returned builder wrapper owns its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallObjectMethod  (Handle, id_transactionStatusType_Lcom_ixdara_vim_api_common_TransactionStatusType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionStatusType", "(Lcom/ixdara/vim/api/common/TransactionStatusType;)Lcom/ixdara/vim/api/results/TransactionStatusResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
