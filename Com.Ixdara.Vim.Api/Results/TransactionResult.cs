/*
 * Exposes the Java class com.ixdara.vim.api.results.TransactionResult and its nested Builder to
 * .NET by forwarding every member over JNI to the Java object behind the wrapper. Managed code
 * fills a Builder through chained setter calls, each returning a Builder wrapper, and Build then
 * yields a TransactionResult whose read-only properties read the fields back from Java. Each
 * member has three parts that work together: a lazily cached method ID, a managed member that
 * calls into Java, and a connector with an n_ callback that Java uses when a managed subclass
 * overrides the member. The class handles and method IDs are static, so all instances share them
 * and each is filled on the first call that needs it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Common.Payment_instrument_data;

namespace Com.Ixdara.Vim.Api.Results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionResult", DoNotGenerateAcw=true)]
	public class TransactionResult : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It starts at zero,
		/// FindClass fills it through the ref parameter on the first lookup, and every later lookup
		/// reuses it. The getters in this class and the method ID lookups below all reach the Java
		/// class through class_ref, which reads this field.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Internal rather than private so that other binding code in the assembly can resolve the
		/// same Java class. The nested Builder does not use it; it keeps its own class handle and
		/// class_ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass takes the slash-separated JNI form of the class name, not the dotted
				// Java form, and it returns the cached handle when java_class_handle is already
				// non-zero.
				return JNIEnv.FindClass ("com/ixdara/vim/api/results/TransactionResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base class which Java class this wrapper binds. The getters
		/// pass it to the CallNonvirtual* calls, so a managed subclass still reaches this Java
		/// class's implementation and not an override further down the Java hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every getter compares GetType() with this value to choose its dispatch path. It must
		/// name exactly this class. If it named anything else, instances of TransactionResult
		/// itself would take the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionResult); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a TransactionResult handle that already exists
		/// in Java, for example the one Builder.Build returns through GetObject. The transfer
		/// argument tells the wrapper whether it takes over the incoming reference. No public
		/// constructor is declared, so managed code gets instances from calls such as
		/// Builder.Build.
		/// </summary>
		protected TransactionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate that Java calls when a managed subclass overrides
		/// AcquirerTransactionId. Keeping it in a static field stops the garbage collector from
		/// reclaiming a delegate that native code may still call.
		/// </summary>
		static Delegate cb_getAcquirerTransactionId;
#pragma warning disable 0169
		static Delegate GetGetAcquirerTransactionIdHandler ()
		{
			// The delegate is created on the first request only. A concurrent first request can
			// build a second wrapper; either one serves, and the field keeps the last one
			// assigned.
			if (cb_getAcquirerTransactionId == null)
				cb_getAcquirerTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcquirerTransactionId);
			return cb_getAcquirerTransactionId;
		}

		/// <summary>
		/// Entry point for Java-to-managed calls. jnienv is the JNI environment and native__this is
		/// the Java object. The method finds the managed peer, reads its AcquirerTransactionId
		/// (which may be a subclass override), and hands the result back as a new local reference
		/// that Java then owns.
		/// </summary>
		static IntPtr n_GetAcquirerTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI caller's frame and
			// must not be released here. The trailing ! only silences the nullable warning; it
			// does not check for null at runtime.
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null TransactionId becomes IntPtr.Zero, which Java receives as null.
			return JNIEnv.ToLocalJniHandle (__this.AcquirerTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the jmethodID of getAcquirerTransactionId on this class. A method ID stays valid
		/// while its class is loaded, so it is looked up once and reused by every instance.
		/// </summary>
		static IntPtr id_getAcquirerTransactionId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getAcquirerTransactionId' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId AcquirerTransactionId {
			// Binds this getter to the Java method getAcquirerTransactionId with the JNI signature
			// "takes nothing, returns TransactionId". The handler name ties it to
			// GetGetAcquirerTransactionIdHandler when a managed subclass overrides the property.
			[Register ("getAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetAcquirerTransactionIdHandler")]
			get {
				// The ID is looked up lazily on the first call through class_ref. Two threads may
				// both look it up, but for the same class and method JNI returns the same ID.
				if (id_getAcquirerTransactionId == IntPtr.Zero)
					id_getAcquirerTransactionId = JNIEnv.GetMethodID (class_ref, "getAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				// An exact TransactionResult instance makes a virtual call, so Java's normal
				// dispatch applies. A managed subclass instead calls this Java class's method
				// nonvirtually: if an override calls base.AcquirerTransactionId, a virtual call
				// would go back through Java into that override and recurse forever. In that
				// branch the method ID is looked up on every call rather than read from the cache.
				// GetObject with TransferLocalRef releases the returned local reference, and it
				// yields null when Java returns null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(JNIEnv.CallObjectMethod  (Handle, id_getAcquirerTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the callback delegate for ApprovalCode. It follows the same lazy pattern as the
		/// other cb_ fields and is held statically so it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getApprovalCode;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ApprovalCode names this connector; the runtime looks it up and
		/// invokes it only when it registers a managed override.
		/// </summary>
		static Delegate GetGetApprovalCodeHandler ()
		{
			if (cb_getApprovalCode == null)
				cb_getApprovalCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApprovalCode);
			return cb_getApprovalCode;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ApprovalCode. The .NET string the
		/// override returns must be turned into a Java string before it can cross back to Java.
		/// </summary>
		static IntPtr n_GetApprovalCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh java.lang.String local reference for the caller; a null
			// .NET string gives IntPtr.Zero, which Java sees as null.
			return JNIEnv.NewString (__this.ApprovalCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID of getApprovalCode, which returns a java.lang.String.
		/// </summary>
		static IntPtr id_getApprovalCode;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getApprovalCode' and count(parameter)=0]"
		public virtual unsafe string ApprovalCode {
			// The signature "()Ljava/lang/String;" makes the getter return a Java string, which
			// the body turns into a .NET string.
			[Register ("getApprovalCode", "()Ljava/lang/String;", "GetGetApprovalCodeHandler")]
			get {
				// Filled on the first read of ApprovalCode on any instance and then reused.
				if (id_getApprovalCode == IntPtr.Zero)
					id_getApprovalCode = JNIEnv.GetMethodID (class_ref, "getApprovalCode", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, deletes the local reference CallObjectMethod returned. A null
				// Java result gives a null .NET string. The branch choice follows the same rule as
				// AcquirerTransactionId: a virtual call for exact instances, a nonvirtual call for
				// subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApprovalCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApprovalCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for AuthenticationMethod overrides. It is filled on first use by
		/// GetGetAuthenticationMethodHandler.
		/// </summary>
		static Delegate cb_getAuthenticationMethod;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the getAuthenticationMethod registration. The delegate type
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; matches the JNI shape: environment, receiver, object
		/// result.
		/// </summary>
		static Delegate GetGetAuthenticationMethodHandler ()
		{
			if (cb_getAuthenticationMethod == null)
				cb_getAuthenticationMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthenticationMethod);
			return cb_getAuthenticationMethod;
		}

		/// <summary>
		/// Returns the managed override's AuthenticationMethodType to Java. The value is an
		/// existing Java-backed wrapper, so only its handle is passed back.
		/// </summary>
		static IntPtr n_GetAuthenticationMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the wrapper's Java object, so
			// ownership by the managed wrapper is not affected.
			return JNIEnv.ToLocalJniHandle (__this.AuthenticationMethod);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getAuthenticationMethod, resolved against this class on the first
		/// read.
		/// </summary>
		static IntPtr id_getAuthenticationMethod;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getAuthenticationMethod' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType AuthenticationMethod {
			[Register ("getAuthenticationMethod", "()Lcom/ixdara/vim/api/common/AuthenticationMethodType;", "GetGetAuthenticationMethodHandler")]
			get {
				if (id_getAuthenticationMethod == IntPtr.Zero)
					id_getAuthenticationMethod = JNIEnv.GetMethodID (class_ref, "getAuthenticationMethod", "()Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
				// The result is wrapped as an AuthenticationMethodType peer; a null from Java
				// stays null because the getter applies no null-forgiving operator.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(JNIEnv.CallObjectMethod  (Handle, id_getAuthenticationMethod), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthenticationMethod", "()Lcom/ixdara/vim/api/common/AuthenticationMethodType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for AuthorizedAmount overrides.
		/// </summary>
		static Delegate cb_getAuthorizedAmount;
#pragma warning disable 0169
		static Delegate GetGetAuthorizedAmountHandler ()
		{
			if (cb_getAuthorizedAmount == null)
				cb_getAuthorizedAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorizedAmount);
			return cb_getAuthorizedAmount;
		}

		/// <summary>
		/// Java reaches this only for a managed subclass that overrides AuthorizedAmount. The
		/// BigDecimal it returns is already a Java object, so no number conversion happens here.
		/// </summary>
		static IntPtr n_GetAuthorizedAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null amount goes back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.AuthorizedAmount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getAuthorizedAmount. Its return type is java.math.BigDecimal, not a
		/// .NET decimal.
		/// </summary>
		static IntPtr id_getAuthorizedAmount;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getAuthorizedAmount' and count(parameter)=0]"
		public virtual unsafe global::Java.Math.BigDecimal AuthorizedAmount {
			[Register ("getAuthorizedAmount", "()Ljava/math/BigDecimal;", "GetGetAuthorizedAmountHandler")]
			get {
				if (id_getAuthorizedAmount == IntPtr.Zero)
					id_getAuthorizedAmount = JNIEnv.GetMethodID (class_ref, "getAuthorizedAmount", "()Ljava/math/BigDecimal;");
				// The amount comes back as a Java.Math.BigDecimal wrapper, and arithmetic on it
				// goes through the Java BigDecimal API. Nothing here converts it to a .NET numeric
				// type or checks its scale.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal>(JNIEnv.CallObjectMethod  (Handle, id_getAuthorizedAmount), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizedAmount", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for CashbackAmount overrides.
		/// </summary>
		static Delegate cb_getCashbackAmount;
#pragma warning disable 0169
		static Delegate GetGetCashbackAmountHandler ()
		{
			if (cb_getCashbackAmount == null)
				cb_getCashbackAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCashbackAmount);
			return cb_getCashbackAmount;
		}

		/// <summary>
		/// Marshals a subclass's CashbackAmount to Java as a BigDecimal reference, or as null when
		/// the override returns null.
		/// </summary>
		static IntPtr n_GetCashbackAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CashbackAmount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getCashbackAmount, which has the same BigDecimal signature as the
		/// other amount getters.
		/// </summary>
		static IntPtr id_getCashbackAmount;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getCashbackAmount' and count(parameter)=0]"
		public virtual unsafe global::Java.Math.BigDecimal CashbackAmount {
			[Register ("getCashbackAmount", "()Ljava/math/BigDecimal;", "GetGetCashbackAmountHandler")]
			get {
				if (id_getCashbackAmount == IntPtr.Zero)
					id_getCashbackAmount = JNIEnv.GetMethodID (class_ref, "getCashbackAmount", "()Ljava/math/BigDecimal;");
				// Wraps the returned BigDecimal handle; TransferLocalRef means the wrapper takes
				// over and releases the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal>(JNIEnv.CallObjectMethod  (Handle, id_getCashbackAmount), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCashbackAmount", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for EcrId overrides.
		/// </summary>
		static Delegate cb_getEcrId;
#pragma warning disable 0169
		static Delegate GetGetEcrIdHandler ()
		{
			if (cb_getEcrId == null)
				cb_getEcrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrId);
			return cb_getEcrId;
		}

		/// <summary>
		/// Entry for Java calls to an overridden EcrId. The managed string result is converted to a
		/// Java string on the way out.
		/// </summary>
		static IntPtr n_GetEcrId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string local reference that the Java caller receives and
			// frees; null becomes a null reference.
			return JNIEnv.NewString (__this.EcrId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEcrId. It is separate from the ID of the ecrTransactionId-related
		/// getter, which returns a TransactionId object, not a string.
		/// </summary>
		static IntPtr id_getEcrId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getEcrId' and count(parameter)=0]"
		public virtual unsafe string EcrId {
			[Register ("getEcrId", "()Ljava/lang/String;", "GetGetEcrIdHandler")]
			get {
				if (id_getEcrId == IntPtr.Zero)
					id_getEcrId = JNIEnv.GetMethodID (class_ref, "getEcrId", "()Ljava/lang/String;");
				// The returned Java string is copied into a .NET string and its local reference is
				// released by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEcrId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for EcrTransactionId overrides.
		/// </summary>
		static Delegate cb_getEcrTransactionId;
#pragma warning disable 0169
		static Delegate GetGetEcrTransactionIdHandler ()
		{
			if (cb_getEcrTransactionId == null)
				cb_getEcrTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcrTransactionId);
			return cb_getEcrTransactionId;
		}

		/// <summary>
		/// Returns a subclass's EcrTransactionId to Java. It has the same shape as the other
		/// TransactionId-valued callbacks, differing only in which managed property it reads.
		/// </summary>
		static IntPtr n_GetEcrTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TransactionId wrapper's Java object is handed back as a new local reference;
			// null maps to a null reference.
			return JNIEnv.ToLocalJniHandle (__this.EcrTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEcrTransactionId.
		/// </summary>
		static IntPtr id_getEcrTransactionId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getEcrTransactionId' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId EcrTransactionId {
			[Register ("getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetEcrTransactionIdHandler")]
			get {
				if (id_getEcrTransactionId == IntPtr.Zero)
					id_getEcrTransactionId = JNIEnv.GetMethodID (class_ref, "getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				// Wraps the Java TransactionId result. Three other getters (AcquirerTransactionId,
				// OriginalAcquirerTransactionId, TerminalTransactionId) return the same type, so
				// they are told apart only by the Java method they call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(JNIEnv.CallObjectMethod  (Handle, id_getEcrTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEcrTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for IsOnline overrides. Unlike the other getters, its delegate
		/// returns bool instead of a JNI handle.
		/// </summary>
		static Delegate cb_isOnline;
#pragma warning disable 0169
		static Delegate GetIsOnlineHandler ()
		{
			// The delegate type Func<IntPtr, IntPtr, bool> matches the JNI boolean return, so no
			// reference marshaling is needed.
			if (cb_isOnline == null)
				cb_isOnline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnline);
			return cb_isOnline;
		}

		/// <summary>
		/// Java calls this for a managed subclass that overrides IsOnline. The bool is returned as
		/// is, with no local reference to create or release.
		/// </summary>
		static bool n_IsOnline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOnline;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for isOnline.
		/// </summary>
		static IntPtr id_isOnline;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='isOnline' and count(parameter)=0]"
		public virtual unsafe bool IsOnline {
			// The signature "()Z" is JNI notation for a method that takes no arguments and returns
			// a Java boolean. The Java name keeps its "is" prefix, and the property mirrors it.
			[Register ("isOnline", "()Z", "GetIsOnlineHandler")]
			get {
				if (id_isOnline == IntPtr.Zero)
					id_isOnline = JNIEnv.GetMethodID (class_ref, "isOnline", "()Z");
				// CallBooleanMethod returns a value directly, so this getter has no wrapper to
				// build and no local reference to release. The virtual-or-nonvirtual choice still
				// applies.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOnline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnline", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for OriginalAcquirerTransactionId overrides.
		/// </summary>
		static Delegate cb_getOriginalAcquirerTransactionId;
#pragma warning disable 0169
		static Delegate GetGetOriginalAcquirerTransactionIdHandler ()
		{
			if (cb_getOriginalAcquirerTransactionId == null)
				cb_getOriginalAcquirerTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalAcquirerTransactionId);
			return cb_getOriginalAcquirerTransactionId;
		}

		/// <summary>
		/// Returns a subclass's OriginalAcquirerTransactionId to Java as a TransactionId reference.
		/// </summary>
		static IntPtr n_GetOriginalAcquirerTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OriginalAcquirerTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getOriginalAcquirerTransactionId.
		/// </summary>
		static IntPtr id_getOriginalAcquirerTransactionId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getOriginalAcquirerTransactionId' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId OriginalAcquirerTransactionId {
			[Register ("getOriginalAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetOriginalAcquirerTransactionIdHandler")]
			get {
				if (id_getOriginalAcquirerTransactionId == IntPtr.Zero)
					id_getOriginalAcquirerTransactionId = JNIEnv.GetMethodID (class_ref, "getOriginalAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				// Wraps the Java TransactionId result. It may be null, and the getter passes a
				// null through unchanged.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(JNIEnv.CallObjectMethod  (Handle, id_getOriginalAcquirerTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalAcquirerTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for PaymentInstrumentData overrides.
		/// </summary>
		static Delegate cb_getPaymentInstrumentData;
#pragma warning disable 0169
		static Delegate GetGetPaymentInstrumentDataHandler ()
		{
			if (cb_getPaymentInstrumentData == null)
				cb_getPaymentInstrumentData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentInstrumentData);
			return cb_getPaymentInstrumentData;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides PaymentInstrumentData. The wrapper
		/// type lives in the Payment_instrument_data namespace, which corresponds to the Java
		/// package payment_instrument_data.
		/// </summary>
		static IntPtr n_GetPaymentInstrumentData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the override's PaymentInstrumentData; null
			// becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.PaymentInstrumentData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getPaymentInstrumentData.
		/// </summary>
		static IntPtr id_getPaymentInstrumentData;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getPaymentInstrumentData' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData PaymentInstrumentData {
			// The JNI signature uses the full package path of PaymentInstrumentData. It must match
			// the Java declaration exactly, or GetMethodID fails at runtime.
			[Register ("getPaymentInstrumentData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;", "GetGetPaymentInstrumentDataHandler")]
			get {
				if (id_getPaymentInstrumentData == IntPtr.Zero)
					id_getPaymentInstrumentData = JNIEnv.GetMethodID (class_ref, "getPaymentInstrumentData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;");
				// GetObject wraps the returned handle as the managed PaymentInstrumentData type
				// and takes over its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData>(JNIEnv.CallObjectMethod  (Handle, id_getPaymentInstrumentData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentInstrumentData", "()Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for Receipts overrides.
		/// </summary>
		static Delegate cb_getReceipts;
#pragma warning disable 0169
		static Delegate GetGetReceiptsHandler ()
		{
			if (cb_getReceipts == null)
				cb_getReceipts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceipts);
			return cb_getReceipts;
		}

		/// <summary>
		/// Java calls this for a managed subclass that overrides Receipts. The override returns a
		/// .NET IList, which must be turned into something Java can use as a java.util.List.
		/// </summary>
		static IntPtr n_GetReceipts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<Receipt>.ToLocalJniHandle produces a local reference to a java.util.List
			// for the given IList and returns IntPtr.Zero for null.
			return global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.ToLocalJniHandle (__this.Receipts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getReceipts.
		/// </summary>
		static IntPtr id_getReceipts;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getReceipts' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> Receipts {
			// The JNI signature names only java.util.List because Java generics are erased. The
			// Receipt element type comes solely from the managed declaration, so the elements
			// themselves are not checked at this point.
			[Register ("getReceipts", "()Ljava/util/List;", "GetGetReceiptsHandler")]
			get {
				if (id_getReceipts == IntPtr.Zero)
					id_getReceipts = JNIEnv.GetMethodID (class_ref, "getReceipts", "()Ljava/util/List;");
				// FromJniHandle wraps the returned Java list as an IList<Receipt> and takes over
				// its local reference; a null list from Java gives null.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getReceipts), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceipts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for ServiceId overrides.
		/// </summary>
		static Delegate cb_getServiceId;
#pragma warning disable 0169
		static Delegate GetGetServiceIdHandler ()
		{
			if (cb_getServiceId == null)
				cb_getServiceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceId);
			return cb_getServiceId;
		}

		/// <summary>
		/// Java calls this for an overridden ServiceId. The managed string is converted to a Java
		/// string for the return.
		/// </summary>
		static IntPtr n_GetServiceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null ServiceId reaches Java as null, because NewString gives IntPtr.Zero for null.
			return JNIEnv.NewString (__this.ServiceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getServiceId.
		/// </summary>
		static IntPtr id_getServiceId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getServiceId' and count(parameter)=0]"
		public virtual unsafe string ServiceId {
			[Register ("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
			get {
				if (id_getServiceId == IntPtr.Zero)
					id_getServiceId = JNIEnv.GetMethodID (class_ref, "getServiceId", "()Ljava/lang/String;");
				// The returned Java string is copied into a .NET string and its local reference
				// released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServiceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for TerminalId overrides.
		/// </summary>
		static Delegate cb_getTerminalId;
#pragma warning disable 0169
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId == null)
				cb_getTerminalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalId);
			return cb_getTerminalId;
		}

		/// <summary>
		/// Returns a subclass's TerminalId to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getTerminalId.
		/// </summary>
		static IntPtr id_getTerminalId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getTerminalId' and count(parameter)=0]"
		public virtual unsafe string TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
				// The string getter pattern again: a virtual or nonvirtual call, then GetString to
				// copy and release the result.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for TerminalReconciliationId overrides.
		/// </summary>
		static Delegate cb_getTerminalReconciliationId;
#pragma warning disable 0169
		static Delegate GetGetTerminalReconciliationIdHandler ()
		{
			if (cb_getTerminalReconciliationId == null)
				cb_getTerminalReconciliationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalReconciliationId);
			return cb_getTerminalReconciliationId;
		}

		/// <summary>
		/// Java calls this for an overridden TerminalReconciliationId. The value is a plain string,
		/// unlike TerminalTransactionId, which is a TransactionId object.
		/// </summary>
		static IntPtr n_GetTerminalReconciliationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalReconciliationId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getTerminalReconciliationId.
		/// </summary>
		static IntPtr id_getTerminalReconciliationId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getTerminalReconciliationId' and count(parameter)=0]"
		public virtual unsafe string TerminalReconciliationId {
			[Register ("getTerminalReconciliationId", "()Ljava/lang/String;", "GetGetTerminalReconciliationIdHandler")]
			get {
				if (id_getTerminalReconciliationId == IntPtr.Zero)
					id_getTerminalReconciliationId = JNIEnv.GetMethodID (class_ref, "getTerminalReconciliationId", "()Ljava/lang/String;");
				// Reads the reconciliation ID as a Java string and converts it. A null result
				// stays null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalReconciliationId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalReconciliationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for TerminalTransactionId overrides.
		/// </summary>
		static Delegate cb_getTerminalTransactionId;
#pragma warning disable 0169
		static Delegate GetGetTerminalTransactionIdHandler ()
		{
			if (cb_getTerminalTransactionId == null)
				cb_getTerminalTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalTransactionId);
			return cb_getTerminalTransactionId;
		}

		/// <summary>
		/// Returns a subclass's TerminalTransactionId to Java as a TransactionId reference.
		/// </summary>
		static IntPtr n_GetTerminalTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TerminalTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getTerminalTransactionId.
		/// </summary>
		static IntPtr id_getTerminalTransactionId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getTerminalTransactionId' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionId TerminalTransactionId {
			[Register ("getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;", "GetGetTerminalTransactionIdHandler")]
			get {
				if (id_getTerminalTransactionId == IntPtr.Zero)
					id_getTerminalTransactionId = JNIEnv.GetMethodID (class_ref, "getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;");
				// Wraps the returned TransactionId handle and takes over its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(JNIEnv.CallObjectMethod  (Handle, id_getTerminalTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTerminalTransactionId", "()Lcom/ixdara/vim/api/common/TransactionId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for TipAmount overrides.
		/// </summary>
		static Delegate cb_getTipAmount;
#pragma warning disable 0169
		static Delegate GetGetTipAmountHandler ()
		{
			if (cb_getTipAmount == null)
				cb_getTipAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTipAmount);
			return cb_getTipAmount;
		}

		/// <summary>
		/// Java calls this for an overridden TipAmount; the BigDecimal result passes back as a Java
		/// reference.
		/// </summary>
		static IntPtr n_GetTipAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TipAmount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getTipAmount, the last of the three BigDecimal getters with
		/// AuthorizedAmount and CashbackAmount.
		/// </summary>
		static IntPtr id_getTipAmount;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getTipAmount' and count(parameter)=0]"
		public virtual unsafe global::Java.Math.BigDecimal TipAmount {
			[Register ("getTipAmount", "()Ljava/math/BigDecimal;", "GetGetTipAmountHandler")]
			get {
				if (id_getTipAmount == IntPtr.Zero)
					id_getTipAmount = JNIEnv.GetMethodID (class_ref, "getTipAmount", "()Ljava/math/BigDecimal;");
				// Wraps the returned BigDecimal. Nothing here combines the three amounts; any
				// totals must be computed by the caller.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal>(JNIEnv.CallObjectMethod  (Handle, id_getTipAmount), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTipAmount", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for TransactionType overrides.
		/// </summary>
		static Delegate cb_getTransactionType;
#pragma warning disable 0169
		static Delegate GetGetTransactionTypeHandler ()
		{
			if (cb_getTransactionType == null)
				cb_getTransactionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionType);
			return cb_getTransactionType;
		}

		/// <summary>
		/// Java calls this for an overridden TransactionType and receives the Java object behind
		/// the returned wrapper.
		/// </summary>
		static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixdara.Vim.Api.Results.TransactionResult __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null TransactionType goes back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.TransactionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getTransactionType.
		/// </summary>
		static IntPtr id_getTransactionType;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult']/method[@name='getTransactionType' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.TransactionType TransactionType {
			[Register ("getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;", "GetGetTransactionTypeHandler")]
			get {
				if (id_getTransactionType == IntPtr.Zero)
					id_getTransactionType = JNIEnv.GetMethodID (class_ref, "getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;");
				// Wraps the returned Java TransactionType as its managed peer.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionType>(JNIEnv.CallObjectMethod  (Handle, id_getTransactionType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionType>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactionType", "()Lcom/ixdara/vim/api/common/TransactionType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionResult$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder's own class handle, kept apart from the outer class's handle because it
			/// refers to a different Java class.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The "$" in the name is the JNI binary name of the nested Java class
					// TransactionResult.Builder; a dot or slash in its place would not resolve.
					return JNIEnv.FindClass ("com/ixdara/vim/api/results/TransactionResult$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Builder's methods their own Java class for nonvirtual calls, independent
			/// of the outer TransactionResult.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in every Builder method; only exact Builder instances take
			/// the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder handle, as happens when a setter's return value is
			/// turned back into a managed Builder.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the method ID of the no-argument Java constructor, "&lt;init&gt;" with
			/// signature "()V".
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/constructor[@name='TransactionResult.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the no-argument constructor. Only the subclass path below uses
				// it, where the constructor is found by signature on the subclass's own Java
				// class.
				const string __id = "()V";

				// The base constructor starts with no handle, so a non-zero Handle here means a
				// Java object already exists for this peer. Returning stops a second Java instance
				// from being created for the same managed object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// A managed subclass of Builder has its own Java class. Creating an instance of
				// that class, not of TransactionResult$Builder, is what lets Java calls to
				// overridden setters reach the subclass.
				if (GetType () != typeof (Builder)) {
					// SetHandle with TransferLocalRef has the peer take over the local reference
					// that StartCreateInstance returned and keep its own longer-lived reference.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id), JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with signature "()V" on the object allocated just
					// before, then returns without reaching the exact-type path.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id);
					return;
				}

				// Looked up on the first direct construction of a Builder and reused after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and SetHandle attaches it before
				// FinishCreateInstance runs "<init>". This order means the managed peer already
				// holds the handle while the Java constructor executes.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Callback delegate cache for overrides of the acquirerTransactionId setter on Builder
			/// subclasses.
			/// </summary>
			static Delegate cb_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			/// <summary>
			/// The connector named by the Register attribute on
			/// AcquirerTransactionId(TransactionId). Its delegate has an extra IntPtr for the
			/// argument.
			/// </summary>
			static Delegate GetAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Java calls this when a managed Builder subclass overrides AcquirerTransactionId. It
			/// converts the Java argument to its managed wrapper, calls the override, and returns
			/// the Builder the override produced.
			/// </summary>
			static IntPtr n_AcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer is used because the argument reference belongs to the Java caller.
				// A null argument gives a null p0, which the override receives as is.
				global::Com.Ixdara.Vim.Api.Common.TransactionId? p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override's returned Builder goes back as a new local reference. Returning
				// this keeps Java-side chaining on the same builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AcquirerTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the acquirerTransactionId setter, whose signature takes a
			/// TransactionId and returns the Builder.
			/// </summary>
			static IntPtr id_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='acquirerTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("acquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder AcquirerTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId? p0)
			{
				// Resolved on the first call and shared by all Builder instances.
				if (id_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "acquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				// One JValue slot on the stack holds the single argument for the JNI call. Using a
				// pointer here is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// JValue takes p0's existing Java handle, or zero for null. No new local reference
				// is created, so unlike the string setters this method has no finally block to
				// free one.
				__args [0] = new JValue (p0);
				// The Builder wrapper is rebuilt from whatever the Java setter returns. The ! only
				// silences the nullable warning, so a null return from Java would still reach the
				// caller as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_acquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the approvalCode setter.
			/// </summary>
			static Delegate cb_approvalCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetApprovalCode_Ljava_lang_String_Handler ()
			{
				if (cb_approvalCode_Ljava_lang_String_ == null)
					cb_approvalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApprovalCode_Ljava_lang_String_);
				return cb_approvalCode_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for an overridden ApprovalCode setter. The Java string argument is
			/// copied into a .NET string before the override runs.
			/// </summary>
			static IntPtr n_ApprovalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer leaves the caller's string reference alone; a null Java string
				// gives a null p0.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ApprovalCode (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the approvalCode setter, which takes a java.lang.String.
			/// </summary>
			static IntPtr id_approvalCode_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='approvalCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("approvalCode", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetApprovalCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder ApprovalCode (string? p0)
			{
				// Looked up on the first call through the Builder's class_ref.
				if (id_approvalCode_Ljava_lang_String_ == IntPtr.Zero)
					id_approvalCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "approvalCode", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				// NewString creates a local reference that this method owns. A null p0 gives
				// IntPtr.Zero, so Java receives null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try block guarantees that the local string reference is released even if the
				// Java call throws or GetObject fails.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_approvalCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "approvalCode", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the reference NewString created. Without this, each call would leave
					// one local reference behind until the thread returned to Java, and
					// long-running loops could exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback delegate cache for overrides of the authenticationMethod setter.
			/// </summary>
			static Delegate cb_authenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_;
#pragma warning disable 0169
			static Delegate GetAuthenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_Handler ()
			{
				if (cb_authenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_ == null)
					cb_authenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_);
				return cb_authenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_;
			}

			/// <summary>
			/// Java calls this for an overridden AuthenticationMethod setter; the argument is
			/// wrapped without taking ownership of the caller's reference.
			/// </summary>
			static IntPtr n_AuthenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType? p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AuthenticationMethod (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the authenticationMethod setter.
			/// </summary>
			static IntPtr id_authenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='authenticationMethod' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.AuthenticationMethodType']]"
			[Register ("authenticationMethod", "(Lcom/ixdara/vim/api/common/AuthenticationMethodType;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetAuthenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder AuthenticationMethod (global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType? p0)
			{
				if (id_authenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_ == IntPtr.Zero)
					id_authenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_ = JNIEnv.GetMethodID (class_ref, "authenticationMethod", "(Lcom/ixdara/vim/api/common/AuthenticationMethodType;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the AuthenticationMethodType's existing handle; a null value is passed to
				// Java as null.
				__args [0] = new JValue (p0);
				// Exact Builder instances make a virtual call; subclasses call Builder's Java
				// method nonvirtually, so an override that calls base does not recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_authenticationMethod_Lcom_ixdara_vim_api_common_AuthenticationMethodType_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticationMethod", "(Lcom/ixdara/vim/api/common/AuthenticationMethodType;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the authorizedAmount setter.
			/// </summary>
			static Delegate cb_authorizedAmount_Ljava_math_BigDecimal_;
#pragma warning disable 0169
			static Delegate GetAuthorizedAmount_Ljava_math_BigDecimal_Handler ()
			{
				if (cb_authorizedAmount_Ljava_math_BigDecimal_ == null)
					cb_authorizedAmount_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthorizedAmount_Ljava_math_BigDecimal_);
				return cb_authorizedAmount_Ljava_math_BigDecimal_;
			}

			/// <summary>
			/// Java calls this for an overridden AuthorizedAmount setter. The BigDecimal argument
			/// is wrapped, not converted to a .NET number.
			/// </summary>
			static IntPtr n_AuthorizedAmount_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Math.BigDecimal? p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AuthorizedAmount (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the authorizedAmount setter, which takes a java.math.BigDecimal.
			/// </summary>
			static IntPtr id_authorizedAmount_Ljava_math_BigDecimal_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='authorizedAmount' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
			[Register ("authorizedAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetAuthorizedAmount_Ljava_math_BigDecimal_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder AuthorizedAmount (global::Java.Math.BigDecimal? p0)
			{
				if (id_authorizedAmount_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_authorizedAmount_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "authorizedAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the BigDecimal's handle unchanged. No validation of sign or scale happens
				// on the managed side.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_authorizedAmount_Ljava_math_BigDecimal_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authorizedAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of Build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this when a managed Builder subclass overrides Build. The
			/// TransactionResult the override returns is handed to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for build, which takes no arguments and returns a TransactionResult.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/results/TransactionResult;", "GetBuildHandler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult Build ()
			{
				// Resolved on the first Build call. Build is normally called last, after the
				// setters have stored their values in the Java builder.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/results/TransactionResult;");
				// The Java TransactionResult is wrapped through the outer class's protected
				// wrapping constructor. Its properties then read the values the setters stored.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult>(JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/ixdara/vim/api/results/TransactionResult;")), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the cashbackAmount setter.
			/// </summary>
			static Delegate cb_cashbackAmount_Ljava_math_BigDecimal_;
#pragma warning disable 0169
			static Delegate GetCashbackAmount_Ljava_math_BigDecimal_Handler ()
			{
				if (cb_cashbackAmount_Ljava_math_BigDecimal_ == null)
					cb_cashbackAmount_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CashbackAmount_Ljava_math_BigDecimal_);
				return cb_cashbackAmount_Ljava_math_BigDecimal_;
			}

			/// <summary>
			/// Java calls this for an overridden CashbackAmount setter. The argument is wrapped as
			/// Java.Math.BigDecimal without taking ownership.
			/// </summary>
			static IntPtr n_CashbackAmount_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Math.BigDecimal? p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CashbackAmount (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the cashbackAmount setter.
			/// </summary>
			static IntPtr id_cashbackAmount_Ljava_math_BigDecimal_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='cashbackAmount' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
			[Register ("cashbackAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetCashbackAmount_Ljava_math_BigDecimal_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder CashbackAmount (global::Java.Math.BigDecimal? p0)
			{
				if (id_cashbackAmount_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_cashbackAmount_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "cashbackAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as the other setters. The result is wrapped with
				// TransferLocalRef, so the local reference from the call is released by the
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_cashbackAmount_Ljava_math_BigDecimal_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cashbackAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the ecrId setter.
			/// </summary>
			static Delegate cb_ecrId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetEcrId_Ljava_lang_String_Handler ()
			{
				if (cb_ecrId_Ljava_lang_String_ == null)
					cb_ecrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EcrId_Ljava_lang_String_);
				return cb_ecrId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for an overridden EcrId setter; the Java string argument becomes a
			/// .NET string first.
			/// </summary>
			static IntPtr n_EcrId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EcrId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the ecrId setter.
			/// </summary>
			static IntPtr id_ecrId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='ecrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetEcrId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder EcrId (string? p0)
			{
				if (id_ecrId_Ljava_lang_String_ == IntPtr.Zero)
					id_ecrId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				// Creates a Java string local reference for the argument; it is released in the
				// finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_ecrId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ecrId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releasing it here pairs with NewString above; DeleteLocalRef is given the
					// same handle even when p0 was null and no reference was made.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback delegate cache for overrides of the ecrTransactionId setter.
			/// </summary>
			static Delegate cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			static Delegate GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Java calls this for an overridden EcrTransactionId setter and returns the Builder
			/// the override produced.
			/// </summary>
			static IntPtr n_EcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Ixdara.Vim.Api.Common.TransactionId? p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EcrTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the ecrTransactionId setter.
			/// </summary>
			static IntPtr id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='ecrTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetEcrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder EcrTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId? p0)
			{
				if (id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the TransactionId's existing handle; no reference is created, so nothing
				// is freed afterwards.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_ecrTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ecrTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the online setter, the only setter with a
			/// primitive argument.
			/// </summary>
			static Delegate cb_online_Z;
#pragma warning disable 0169
			static Delegate GetOnline_ZHandler ()
			{
				// The delegate type Func<IntPtr, IntPtr, bool, IntPtr> carries the Java boolean
				// argument directly, with no handle conversion.
				if (cb_online_Z == null)
					cb_online_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Online_Z);
				return cb_online_Z;
			}

			/// <summary>
			/// Java calls this for an overridden Online setter. p0 arrives as a plain bool, so no
			/// wrapper is looked up for the argument.
			/// </summary>
			static IntPtr n_Online_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Online (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the online setter, signature "(Z)" followed by the Builder
			/// return type.
			/// </summary>
			static IntPtr id_online_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='online' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("online", "(Z)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetOnline_ZHandler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder Online (bool p0)
			{
				if (id_online_Z == IntPtr.Zero)
					id_online_Z = JNIEnv.GetMethodID (class_ref, "online", "(Z)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue(bool) overload stores the flag as a JNI boolean. There is no
				// reference, so there is no try/finally.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_online_Z, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "online", "(Z)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the originalAcquirerTransactionId setter.
			/// </summary>
			static Delegate cb_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			static Delegate GetOriginalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OriginalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Java calls this for an overridden OriginalAcquirerTransactionId setter, wrapping the
			/// TransactionId argument without taking ownership.
			/// </summary>
			static IntPtr n_OriginalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Ixdara.Vim.Api.Common.TransactionId? p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OriginalAcquirerTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the originalAcquirerTransactionId setter.
			/// </summary>
			static IntPtr id_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='originalAcquirerTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("originalAcquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetOriginalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder OriginalAcquirerTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId? p0)
			{
				if (id_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "originalAcquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the existing TransactionId handle, or zero for null.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_originalAcquirerTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "originalAcquirerTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the paymentInstrumentData setter.
			/// </summary>
			static Delegate cb_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_;
#pragma warning disable 0169
			static Delegate GetPaymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_Handler ()
			{
				if (cb_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ == null)
					cb_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PaymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_);
				return cb_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_;
			}

			/// <summary>
			/// Java calls this for an overridden PaymentInstrumentData setter. The argument is
			/// wrapped as the managed PaymentInstrumentData type.
			/// </summary>
			static IntPtr n_PaymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData? p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PaymentInstrumentData (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the paymentInstrumentData setter; its JNI signature spells out
			/// the full package path of the argument type.
			/// </summary>
			static IntPtr id_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='paymentInstrumentData' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.payment_instrument_data.PaymentInstrumentData']]"
			[Register ("paymentInstrumentData", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetPaymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder PaymentInstrumentData (global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentData? p0)
			{
				if (id_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ == IntPtr.Zero)
					id_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_ = JNIEnv.GetMethodID (class_ref, "paymentInstrumentData", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the PaymentInstrumentData handle unchanged, with no new reference to
				// release.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_paymentInstrumentData_Lcom_ixdara_vim_api_common_payment_instrument_data_PaymentInstrumentData_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "paymentInstrumentData", "(Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentData;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the receipts setter.
			/// </summary>
			static Delegate cb_receipts_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetReceipts_Ljava_util_List_Handler ()
			{
				if (cb_receipts_Ljava_util_List_ == null)
					cb_receipts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Receipts_Ljava_util_List_);
				return cb_receipts_Ljava_util_List_;
			}

			/// <summary>
			/// Java calls this for an overridden Receipts setter. The java.util.List argument must
			/// become an IList&lt;Receipt&gt; before the override can use it.
			/// </summary>
			static IntPtr n_Receipts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// FromJniHandle with DoNotTransfer wraps the caller's list without taking over its
				// reference; a null list gives a null p0.
				global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>? p0 = global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Receipts (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the receipts setter. Its signature takes a raw java.util.List
			/// because the element type is erased.
			/// </summary>
			static IntPtr id_receipts_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='receipts' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.ixdara.vim.api.common.receipt.Receipt&gt;']]"
			[Register ("receipts", "(Ljava/util/List;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetReceipts_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder Receipts (global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>? p0)
			{
				if (id_receipts_Ljava_util_List_ == IntPtr.Zero)
					id_receipts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "receipts", "(Ljava/util/List;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				// ToLocalJniHandle produces a local reference to a java.util.List for p0, owned by
				// this method, or zero for null. That reference is why this setter, like the
				// string setters, has a finally block.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_receipts_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "receipts", "(Ljava/util/List;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the list reference created above, whether the Java call succeeded
					// or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback delegate cache for overrides of the serviceId setter.
			/// </summary>
			static Delegate cb_serviceId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetServiceId_Ljava_lang_String_Handler ()
			{
				if (cb_serviceId_Ljava_lang_String_ == null)
					cb_serviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ServiceId_Ljava_lang_String_);
				return cb_serviceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for an overridden ServiceId setter, copying the Java string argument
			/// into .NET first.
			/// </summary>
			static IntPtr n_ServiceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ServiceId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the serviceId setter.
			/// </summary>
			static IntPtr id_serviceId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='serviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetServiceId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder ServiceId (string? p0)
			{
				if (id_serviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_serviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				// The Java string created here is owned by this call and deleted in the finally
				// block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_serviceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serviceId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback delegate cache for overrides of the terminalId setter.
			/// </summary>
			static Delegate cb_terminalId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetTerminalId_Ljava_lang_String_Handler ()
			{
				if (cb_terminalId_Ljava_lang_String_ == null)
					cb_terminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TerminalId_Ljava_lang_String_);
				return cb_terminalId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for an overridden TerminalId setter and returns the resulting
			/// Builder as a local reference.
			/// </summary>
			static IntPtr n_TerminalId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TerminalId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the terminalId setter.
			/// </summary>
			static IntPtr id_terminalId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='terminalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetTerminalId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder TerminalId (string? p0)
			{
				if (id_terminalId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				// Converts the .NET string to a Java string local reference, or to zero for null,
				// before the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_terminalId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminalId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the string reference made above; the Java side keeps its own
					// references to anything it stored.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback delegate cache for overrides of the terminalReconciliationId setter.
			/// </summary>
			static Delegate cb_terminalReconciliationId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetTerminalReconciliationId_Ljava_lang_String_Handler ()
			{
				if (cb_terminalReconciliationId_Ljava_lang_String_ == null)
					cb_terminalReconciliationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TerminalReconciliationId_Ljava_lang_String_);
				return cb_terminalReconciliationId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for an overridden TerminalReconciliationId setter, whose argument is
			/// a string.
			/// </summary>
			static IntPtr n_TerminalReconciliationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TerminalReconciliationId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the terminalReconciliationId setter.
			/// </summary>
			static IntPtr id_terminalReconciliationId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='terminalReconciliationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("terminalReconciliationId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetTerminalReconciliationId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder TerminalReconciliationId (string? p0)
			{
				if (id_terminalReconciliationId_Ljava_lang_String_ == IntPtr.Zero)
					id_terminalReconciliationId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "terminalReconciliationId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				// Creates the Java string argument; its lifetime ends in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_terminalReconciliationId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminalReconciliationId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback delegate cache for overrides of the terminalTransactionId setter.
			/// </summary>
			static Delegate cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
#pragma warning disable 0169
			static Delegate GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler ()
			{
				if (cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == null)
					cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_);
				return cb_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			}

			/// <summary>
			/// Java calls this for an overridden TerminalTransactionId setter, wrapping the
			/// TransactionId argument without taking ownership.
			/// </summary>
			static IntPtr n_TerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Ixdara.Vim.Api.Common.TransactionId? p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionId> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TerminalTransactionId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the terminalTransactionId setter.
			/// </summary>
			static IntPtr id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='terminalTransactionId' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionId']]"
			[Register ("terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetTerminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder TerminalTransactionId (global::Com.Ixdara.Vim.Api.Common.TransactionId? p0)
			{
				if (id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ == IntPtr.Zero)
					id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_ = JNIEnv.GetMethodID (class_ref, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the existing TransactionId handle directly.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_terminalTransactionId_Lcom_ixdara_vim_api_common_TransactionId_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminalTransactionId", "(Lcom/ixdara/vim/api/common/TransactionId;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the tipAmount setter.
			/// </summary>
			static Delegate cb_tipAmount_Ljava_math_BigDecimal_;
#pragma warning disable 0169
			static Delegate GetTipAmount_Ljava_math_BigDecimal_Handler ()
			{
				if (cb_tipAmount_Ljava_math_BigDecimal_ == null)
					cb_tipAmount_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TipAmount_Ljava_math_BigDecimal_);
				return cb_tipAmount_Ljava_math_BigDecimal_;
			}

			/// <summary>
			/// Java calls this for an overridden TipAmount setter, wrapping the BigDecimal
			/// argument.
			/// </summary>
			static IntPtr n_TipAmount_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Math.BigDecimal? p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TipAmount (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the tipAmount setter.
			/// </summary>
			static IntPtr id_tipAmount_Ljava_math_BigDecimal_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='tipAmount' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
			[Register ("tipAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetTipAmount_Ljava_math_BigDecimal_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder TipAmount (global::Java.Math.BigDecimal? p0)
			{
				if (id_tipAmount_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_tipAmount_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "tipAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the BigDecimal handle; a null tip is passed to Java as null.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_tipAmount_Ljava_math_BigDecimal_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tipAmount", "(Ljava/math/BigDecimal;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Callback delegate cache for overrides of the transactionType setter.
			/// </summary>
			static Delegate cb_transactionType_Lcom_ixdara_vim_api_common_TransactionType_;
#pragma warning disable 0169
			static Delegate GetTransactionType_Lcom_ixdara_vim_api_common_TransactionType_Handler ()
			{
				if (cb_transactionType_Lcom_ixdara_vim_api_common_TransactionType_ == null)
					cb_transactionType_Lcom_ixdara_vim_api_common_TransactionType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransactionType_Lcom_ixdara_vim_api_common_TransactionType_);
				return cb_transactionType_Lcom_ixdara_vim_api_common_TransactionType_;
			}

			/// <summary>
			/// Java calls this for an overridden TransactionType setter and hands back the Builder
			/// the override returns.
			/// </summary>
			static IntPtr n_TransactionType_Lcom_ixdara_vim_api_common_TransactionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Ixdara.Vim.Api.Common.TransactionType? p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TransactionType> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransactionType (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the transactionType setter.
			/// </summary>
			static IntPtr id_transactionType_Lcom_ixdara_vim_api_common_TransactionType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='TransactionResult.Builder']/method[@name='transactionType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TransactionType']]"
			[Register ("transactionType", "(Lcom/ixdara/vim/api/common/TransactionType;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;", "GetTransactionType_Lcom_ixdara_vim_api_common_TransactionType_Handler")]
			public virtual unsafe global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder TransactionType (global::Com.Ixdara.Vim.Api.Common.TransactionType? p0)
			{
				if (id_transactionType_Lcom_ixdara_vim_api_common_TransactionType_ == IntPtr.Zero)
					id_transactionType_Lcom_ixdara_vim_api_common_TransactionType_ = JNIEnv.GetMethodID (class_ref, "transactionType", "(Lcom/ixdara/vim/api/common/TransactionType;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the TransactionType's existing handle; no reference is created here.
				__args [0] = new JValue (p0);
				// Like every setter, this returns a Builder wrapper for the Java return value, so
				// calls can be chained up to a final Build.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallObjectMethod  (Handle, id_transactionType_Lcom_ixdara_vim_api_common_TransactionType_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.TransactionResult.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionType", "(Lcom/ixdara/vim/api/common/TransactionType;)Lcom/ixdara/vim/api/results/TransactionResult$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
			}

		}

	}
}
