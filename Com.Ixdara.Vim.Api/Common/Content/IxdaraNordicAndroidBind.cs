/*
 * Lets managed code create and read three Java content types (ContentPredefined, ContentText and
 * FormattedText) through JNI, and declares the managed shapes of the Java terminal, API,
 * device-request and listener interfaces. Values are set on a Java-side builder through chained
 * calls such as ReferenceId, FormattedTexts or Text, and Build then returns a wrapper around the
 * finished Java object, whose getters read the values back through JNI. Each wrapper resolves its
 * Java class once into a static handle, and most method IDs are cached in static fields the same
 * way. Strings and lists passed as arguments become Java local references that live only for one
 * call and are released in a finally block. Objects returned by Java are handed to their wrappers
 * together with ownership of the local reference, and the interfaces carry only registration data
 * pointing at the invoker types named in their Register attributes.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentPredefined']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/content/ContentPredefined", DoNotGenerateAcw=true)]
	public class ContentPredefined : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class. It stays IntPtr.Zero until class_ref first
		/// resolves it, and every ContentPredefined instance shares it. The new modifier hides the
		/// inherited member of the same name, so this type keeps a handle of its own rather than
		/// the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in ContentPredefined goes through this property, so the class is
		/// resolved no later than the first getter call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass fill it on the first call; once the
				// field is nonzero, the stored handle is returned without another lookup.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/content/ContentPredefined", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy where the Java type and
		/// the managed type correspond. The ReferenceId getter compares the runtime type against
		/// ThresholdType to choose between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must name this exact managed type. A subclass that inherits this value is then seen as
		/// different from it, which sends the subclass down the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ContentPredefined); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses this
		/// path when a Java call such as Builder.Build returns a ContentPredefined, and transfer
		/// says whether the new wrapper takes over the reference it is given.
		/// </summary>
		protected ContentPredefined (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java-to-managed delegate for getReferenceId. It starts as null, is created on
		/// the first request and is reused after that.
		/// </summary>
		static Delegate cb_getReferenceId;
#pragma warning disable 0169
		static Delegate GetGetReferenceIdHandler ()
		{
			// CreateDelegate wraps n_GetReferenceId so that a managed exception is handled at the
			// JNI boundary instead of unwinding through Java frames.
			if (cb_getReferenceId == null)
				cb_getReferenceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReferenceId);
			return cb_getReferenceId;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment, and native__this
		/// is the Java object whose getReferenceId was invoked.
		/// </summary>
		static int n_GetReferenceId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller's frame, so
			// the peer lookup must neither take it over nor release it.
			global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override supplies the int that is
			// returned to Java.
			return __this.ReferenceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for getReferenceId, where zero means it has not been looked up yet. The
		/// check-then-store is not locked, so two threads can both do the lookup, and both store
		/// the same ID.
		/// </summary>
		static IntPtr id_getReferenceId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentPredefined']/method[@name='getReferenceId' and count(parameter)=0]"
		public virtual int ReferenceId {
			[Register ("getReferenceId", "()I", "GetGetReferenceIdHandler")]
			get {
				if (id_getReferenceId == IntPtr.Zero)
					id_getReferenceId = JNIEnv.GetMethodID (class_ref, "getReferenceId", "()I");
				// When the runtime type is exactly ContentPredefined, an ordinary virtual call
				// lets Java choose the implementation. For a managed subclass, ContentPredefined's
				// own Java method is called nonvirtually instead; a virtual call would let Java
				// dispatch a subclass's base.ReferenceId straight back into the override, which
				// would recurse. The nonvirtual branch looks its method ID up again on every call
				// rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getReferenceId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferenceId", "()I"));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentPredefined.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/content/ContentPredefined$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for ContentPredefined$Builder. It is kept apart from the outer class's
			/// handle because the nested Java class is a separate class with its own methods.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested class by its binary name, in which $ separates the outer class
			/// from Builder.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/common/content/ContentPredefined$Builder", ref java_class_handle);
				}
			}
			/// <summary>
			/// The Builder's threshold members point at the nested class, not at ContentPredefined.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Internal wrapping constructor, used when Java returns an existing builder, for
			/// example as the result of ReferenceId. Code outside the assembly creates builders
			/// with the public constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the Java no-argument constructor, looked up on the first construction
			/// along the default path.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentPredefined.Builder']/constructor[@name='ContentPredefined.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle can already be set when the runtime is binding this peer to a Java
				// instance that already exists; in that case nothing more is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a runtime type other than Builder, the Java object is created from that
					// type's registered Java class with a "()V" signature, not from the cached
					// Builder constructor ID.
					if (GetType () != typeof (Builder)) {
						// Allocation and construction are split so that SetHandle can adopt the
						// new local reference and bind this peer before the Java constructor runs.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Default path: the constructor ID is looked up once and reused by every later
					// new Builder().
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Runs <init> on the object allocated just above, using the same class and
					// constructor ID that were used to allocate it.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Method ID of build, cached after the first Build call.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentPredefined.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/common/content/ContentPredefined;", "")]
			public global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/content/ContentPredefined;");
				// CallObjectMethod returns a local reference. With TransferLocalRef, GetObject
				// takes over that reference and wraps it as a ContentPredefined, either through
				// the protected wrapping constructor or by reusing an existing peer, so nothing
				// here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method ID of the Java setter referenceId(int), cached on first use.
			/// </summary>
			static IntPtr id_referenceId_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentPredefined.Builder']/method[@name='referenceId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("referenceId", "(I)Lcom/ixdara/vim/api/common/content/ContentPredefined$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined.Builder ReferenceId (int p0)
			{
				if (id_referenceId_I == IntPtr.Zero)
					id_referenceId_I = JNIEnv.GetMethodID (class_ref, "referenceId", "(I)Lcom/ixdara/vim/api/common/content/ContentPredefined$Builder;");
				// A single stack-allocated JValue carries the int argument. It lasts only for this
				// call and needs no release, unlike the string and list arguments in the other
				// builders; this pointer use is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Java returns a Builder, which is wrapped and returned so calls can be chained.
				// For example, in new Builder().ReferenceId(5).Build(), the 5 travels to Java in
				// the JValue above, and Build then reads it from the Java builder.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentPredefined.Builder> (JNIEnv.CallObjectMethod  (Handle, id_referenceId_I, __args), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
namespace Com.Ixdara.Vim.Api.Common.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentText']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/content/ContentText", DoNotGenerateAcw=true)]
	public class ContentText : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for ContentText. class_ref resolves it on first use, in the same way as the
		/// other wrappers here.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/content/ContentText", ref java_class_handle);
			}
		}
		/// <summary>
		/// Both threshold members name ContentText, so the PlainText getter can tell exact
		/// instances apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContentText); }
		}

		/// <summary>
		/// Wrapping constructor that the runtime uses when Java hands back a ContentText, for
		/// example from ContentText.Builder.Build.
		/// </summary>
		protected ContentText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the getPlainText callback, filled by GetGetPlainTextHandler on first
		/// request.
		/// </summary>
		static Delegate cb_getPlainText;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on PlainText. It lets Java calls to
		/// getPlainText on a managed subclass reach n_GetPlainText.
		/// </summary>
		static Delegate GetGetPlainTextHandler ()
		{
			if (cb_getPlainText == null)
				cb_getPlainText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlainText);
			return cb_getPlainText;
		}

		/// <summary>
		/// n_GetReferenceId returns an int directly, but this callback has to return a Java object
		/// reference, so the managed string is converted before it goes back.
		/// </summary>
		static IntPtr n_GetPlainText (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up without taking over native__this, because that reference stays
			// owned by the Java frame that made the call.
			global::Com.Ixdara.Vim.Api.Common.Content.ContentText __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string local reference from the managed value. It is
			// returned to Java as the method result, so it is not deleted here.
			return JNIEnv.NewString (__this.PlainText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPlainText; zero means it has not been resolved yet, as with the other
		/// IDs in this file.
		/// </summary>
		static IntPtr id_getPlainText;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentText']/method[@name='getPlainText' and count(parameter)=0]"
		public virtual unsafe string PlainText {
			[Register ("getPlainText", "()Ljava/lang/String;", "GetGetPlainTextHandler")]
			get {
				if (id_getPlainText == IntPtr.Zero)
					id_getPlainText = JNIEnv.GetMethodID (class_ref, "getPlainText", "()Ljava/lang/String;");
				// Exact ContentText instances use virtual dispatch, while subclasses call
				// ContentText's Java method nonvirtually so they do not re-enter their own
				// override. On both paths GetString turns the returned Java string into a managed
				// string and, because of TransferLocalRef, releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlainText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlainText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentText.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/content/ContentText$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Handle for the Java class ContentText$Builder, separate from ContentText's handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/common/content/ContentText$Builder", ref java_class_handle);
				}
			}
			/// <summary>
			/// Threshold members for the builder; the builder has no getters, so they matter only
			/// to the base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder. This is how the result of FormattedTexts comes back
			/// as a managed Builder.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of ContentText$Builder's no-argument constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentText.Builder']/constructor[@name='ContentText.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The guard works as in ContentPredefined.Builder: if a handle is already present,
				// there is nothing to create.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A runtime type other than Builder is created through its own registered Java
					// class.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Default path, which looks the constructor ID up only once.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocation and the constructor call are kept apart so that SetHandle binds
					// this peer to the new object first.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// ID of the build method that returns a ContentText.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentText.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/common/content/ContentText;", "")]
			public global::Com.Ixdara.Vim.Api.Common.Content.ContentText Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/content/ContentText;");
				// The returned local reference now belongs to the ContentText wrapper that
				// GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentText> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ID of formattedTexts(List), cached on the first call.
			/// </summary>
			static IntPtr id_formattedTexts_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='ContentText.Builder']/method[@name='formattedTexts' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.ixdara.vim.api.common.content.FormattedText&gt;']]"
			[Register ("formattedTexts", "(Ljava/util/List;)Lcom/ixdara/vim/api/common/content/ContentText$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Content.ContentText.Builder FormattedTexts (global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Common.Content.FormattedText> p0)
			{
				if (id_formattedTexts_Ljava_util_List_ == IntPtr.Zero)
					id_formattedTexts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "formattedTexts", "(Ljava/util/List;)Lcom/ixdara/vim/api/common/content/ContentText$Builder;");
				// ToLocalJniHandle gives a Java list local reference for the managed list of
				// FormattedText, which is the argument type the Java formattedTexts method takes.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Common.Content.FormattedText>.ToLocalJniHandle (p0);
				// try/finally makes sure the list reference is released even if the Java call
				// throws.
				try {
					// One JValue slot holds the list reference for the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The builder returned by Java is a separate reference from the list
					// reference, and the wrapper takes ownership of it through TransferLocalRef.
					global::Com.Ixdara.Vim.Api.Common.Content.ContentText.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentText.Builder> (JNIEnv.CallObjectMethod  (Handle, id_formattedTexts_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes only the local reference that this method made. If the Java builder
					// keeps the list, it holds its own reference, and the managed list is not
					// affected.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

	}
}
namespace Com.Ixdara.Vim.Api.Common.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='FormattedText']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/content/FormattedText", DoNotGenerateAcw=true)]
	public class FormattedText : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for FormattedText, resolved lazily by class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/content/FormattedText", ref java_class_handle);
			}
		}
		/// <summary>
		/// Threshold members naming FormattedText, used by the Text getter's dispatch check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FormattedText); }
		}

		/// <summary>
		/// Wrapping constructor that the runtime calls when FormattedText.Builder.Build returns a
		/// Java object.
		/// </summary>
		protected FormattedText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the getText callback.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Text getter's Register attribute. The runtime uses it to route
		/// Java getText calls on managed subclasses into n_GetText.
		/// </summary>
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Java-to-managed entry for getText on a managed subclass.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this under the caller's control.
			global::Com.Ixdara.Vim.Api.Common.Content.FormattedText __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.FormattedText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Text value into a new Java string local reference that is
			// returned to the caller.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getText.
		/// </summary>
		static IntPtr id_getText;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='FormattedText']/method[@name='getText' and count(parameter)=0]"
		public virtual unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				// The dispatch rule is the same as for PlainText: virtual for exact FormattedText
				// instances and nonvirtual for subclasses. GetString releases the returned
				// reference after converting it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='FormattedText.Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/content/FormattedText$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Handle for the Java class FormattedText$Builder.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixdara/vim/api/common/content/FormattedText$Builder", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps a Java builder returned by Text, so chained calls keep working on managed
			/// Builder objects.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of FormattedText$Builder's no-argument constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='FormattedText.Builder']/constructor[@name='FormattedText.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this peer is being bound to a Java object that already
				// exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Non-Builder runtime types go through their own registered Java class.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Default path with a constructor ID cached once.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction of the object adopted by SetHandle just above.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// ID of the build method that returns a FormattedText.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='FormattedText.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ixdara/vim/api/common/content/FormattedText;", "")]
			public global::Com.Ixdara.Vim.Api.Common.Content.FormattedText Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/content/FormattedText;");
				// The FormattedText wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.FormattedText> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ID of text(String), cached on first use.
			/// </summary>
			static IntPtr id_text_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.content']/class[@name='FormattedText.Builder']/method[@name='text' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("text", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/content/FormattedText$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Content.FormattedText.Builder Text (string p0)
			{
				if (id_text_Ljava_lang_String_ == IntPtr.Zero)
					id_text_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "text", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/content/FormattedText$Builder;");
				// NewString creates a Java string local reference holding p0, which is the
				// argument type the Java text method takes.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The finally block below releases the string reference however the call ends.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The builder reference from Java is owned by the returned wrapper and is
					// separate from the string reference.
					global::Com.Ixdara.Vim.Api.Common.Content.FormattedText.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.FormattedText.Builder> (JNIEnv.CallObjectMethod  (Handle, id_text_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Without this release, each Text call would leave a local reference behind
					// until the thread returns to Java, and JNI local reference tables have
					// limited capacity, so many calls in a loop could exhaust them.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

	}
}
namespace Com.Ixdara.Vim.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Vim']"
	[Register ("com/ixdara/vim/api/Vim", "", "Com.Ixdara.Vim.Api.IVimInvoker")]
	public interface IVim : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Vim']/method[@name='addVimListener' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.listeners.VimListener']]"
		[Register ("addVimListener", "(Lcom/ixdara/vim/api/listeners/VimListener;)V", "GetAddVimListener_Lcom_ixdara_vim_api_listeners_VimListener_Handler:Com.Ixdara.Vim.Api.IVimInvoker, IxdaraNordicAndroidBind")]
		void AddVimListener (global::Com.Ixdara.Vim.Api.Listeners.IVimListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Vim']/method[@name='initialise' and count(parameter)=0]"
		[Register ("initialise", "()V", "GetInitialiseHandler:Com.Ixdara.Vim.Api.IVimInvoker, IxdaraNordicAndroidBind")]
		void Initialise ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Vim']/method[@name='removeTerminalConnectListener' and count(parameter)=0]"
		[Register ("removeTerminalConnectListener", "()V", "GetRemoveTerminalConnectListenerHandler:Com.Ixdara.Vim.Api.IVimInvoker, IxdaraNordicAndroidBind")]
		void RemoveTerminalConnectListener ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Vim']/method[@name='removeVimListener' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.listeners.VimListener']]"
		[Register ("removeVimListener", "(Lcom/ixdara/vim/api/listeners/VimListener;)V", "GetRemoveVimListener_Lcom_ixdara_vim_api_listeners_VimListener_Handler:Com.Ixdara.Vim.Api.IVimInvoker, IxdaraNordicAndroidBind")]
		void RemoveVimListener (global::Com.Ixdara.Vim.Api.Listeners.IVimListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Vim']/method[@name='setTerminalConnectListener' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.listeners.TerminalConnectListener']]"
		[Register ("setTerminalConnectListener", "(Lcom/ixdara/vim/api/listeners/TerminalConnectListener;)V", "GetSetTerminalConnectListener_Lcom_ixdara_vim_api_listeners_TerminalConnectListener_Handler:Com.Ixdara.Vim.Api.IVimInvoker, IxdaraNordicAndroidBind")]
		void SetTerminalConnectListener (global::Com.Ixdara.Vim.Api.Listeners.ITerminalConnectListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Vim']/method[@name='unInitialise' and count(parameter)=0]"
		[Register ("unInitialise", "()V", "GetUnInitialiseHandler:Com.Ixdara.Vim.Api.IVimInvoker, IxdaraNordicAndroidBind")]
		void UnInitialise ();

	}
}
namespace Com.Ixdara.Vim.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']"
	[Register ("com/ixdara/vim/api/VimApi", "", "Com.Ixdara.Vim.Api.IVimApiInvoker")]
	public interface IVimApi : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='abort' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.parameters.AbortParameters']]"
		[Register ("abort", "(Lcom/ixdara/vim/api/parameters/AbortParameters;)V", "GetAbort_Lcom_ixdara_vim_api_parameters_AbortParameters_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void Abort (global::Com.Ixdara.Vim.Api.Parameters.AbortParameters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='getCardInfo' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.CardInfoParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.CardInfoResultListener']]"
		[Register ("getCardInfo", "(Lcom/ixdara/vim/api/parameters/CardInfoParameters;Lcom/ixdara/vim/api/listeners/CardInfoResultListener;)V", "GetGetCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void GetCardInfo (global::Com.Ixdara.Vim.Api.Parameters.CardInfoParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='login' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.LoginParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.LoginResultListener']]"
		[Register ("login", "(Lcom/ixdara/vim/api/parameters/LoginParameters;Lcom/ixdara/vim/api/listeners/LoginResultListener;)V", "GetLogin_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void Login (global::Com.Ixdara.Vim.Api.Parameters.LoginParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ILoginResultListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='logout' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.LogoutParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.LogoutResultListener']]"
		[Register ("logout", "(Lcom/ixdara/vim/api/parameters/LogoutParameters;Lcom/ixdara/vim/api/listeners/LogoutResultListener;)V", "GetLogout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void Logout (global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='resetContext' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.ResetContextParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.ResetContextResultListener']]"
		[Register ("resetContext", "(Lcom/ixdara/vim/api/parameters/ResetContextParameters;Lcom/ixdara/vim/api/listeners/ResetContextResultListener;)V", "GetResetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void ResetContext (global::Com.Ixdara.Vim.Api.Parameters.ResetContextParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='startAdmin' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.AdminParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.AdminResultListener']]"
		[Register ("startAdmin", "(Lcom/ixdara/vim/api/parameters/AdminParameters;Lcom/ixdara/vim/api/listeners/AdminResultListener;)V", "GetStartAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void StartAdmin (global::Com.Ixdara.Vim.Api.Parameters.AdminParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IAdminResultListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='startInput' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.InputParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.InputResultListener']]"
		[Register ("startInput", "(Lcom/ixdara/vim/api/parameters/InputParameters;Lcom/ixdara/vim/api/listeners/InputResultListener;)V", "GetStartInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void StartInput (global::Com.Ixdara.Vim.Api.Parameters.InputParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IInputResultListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='startReconciliation' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.ReconciliationParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.ReconciliationResultListener']]"
		[Register ("startReconciliation", "(Lcom/ixdara/vim/api/parameters/ReconciliationParameters;Lcom/ixdara/vim/api/listeners/ReconciliationResultListener;)V", "GetStartReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void StartReconciliation (global::Com.Ixdara.Vim.Api.Parameters.ReconciliationParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='startTransaction' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.TransactionParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.TransactionResultListener']]"
		[Register ("startTransaction", "(Lcom/ixdara/vim/api/parameters/TransactionParameters;Lcom/ixdara/vim/api/listeners/TransactionResultListener;)V", "GetStartTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void StartTransaction (global::Com.Ixdara.Vim.Api.Parameters.TransactionParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ITransactionResultListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']/method[@name='transactionStatus' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.parameters.TransactionStatusParameters'] and parameter[2][@type='com.ixdara.vim.api.listeners.TransactionStatusResultListener']]"
		[Register ("transactionStatus", "(Lcom/ixdara/vim/api/parameters/TransactionStatusParameters;Lcom/ixdara/vim/api/listeners/TransactionStatusResultListener;)V", "GetTransactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, IxdaraNordicAndroidBind")]
		void TransactionStatus (global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListener p1);

	}
}
namespace Com.Ixdara.Vim.Api.Device_requests.Input {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/interface[@name='InputReceiver']"
	[Register ("com/ixdara/vim/api/device_requests/input/InputReceiver", "", "Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiverInvoker")]
	public interface IInputReceiver : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/interface[@name='InputReceiver']/method[@name='inputCancel' and count(parameter)=0]"
		[Register ("inputCancel", "()V", "GetInputCancelHandler:Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiverInvoker, IxdaraNordicAndroidBind")]
		void InputCancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/interface[@name='InputReceiver']/method[@name='inputConfirmation' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.device_requests.input.ConfirmType']]"
		[Register ("inputConfirmation", "(Lcom/ixdara/vim/api/device_requests/input/ConfirmType;)V", "GetInputConfirmation_Lcom_ixdara_vim_api_device_requests_input_ConfirmType_Handler:Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiverInvoker, IxdaraNordicAndroidBind")]
		void InputConfirmation (global::Com.Ixdara.Vim.Api.Device_requests.Input.ConfirmType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/interface[@name='InputReceiver']/method[@name='inputSignature' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.signature_capture.Signature']]"
		[Register ("inputSignature", "(Lcom/ixdara/vim/api/common/signature_capture/Signature;)V", "GetInputSignature_Lcom_ixdara_vim_api_common_signature_capture_Signature_Handler:Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiverInvoker, IxdaraNordicAndroidBind")]
		void InputSignature (global::Com.Ixdara.Vim.Api.Common.Signature_capture.Signature p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/interface[@name='InputReceiver']/method[@name='inputText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("inputText", "(Ljava/lang/String;)V", "GetInputText_Ljava_lang_String_Handler:Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiverInvoker, IxdaraNordicAndroidBind")]
		void InputText (string p0);

	}
}
namespace Com.Ixdara.Vim.Api.Device_requests.Print {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.print']/interface[@name='PrintReceiver']"
	[Register ("com/ixdara/vim/api/device_requests/print/PrintReceiver", "", "Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiverInvoker")]
	public interface IPrintReceiver : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.print']/interface[@name='PrintReceiver']/method[@name='printEnded' and count(parameter)=0]"
		[Register ("printEnded", "()V", "GetPrintEndedHandler:Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiverInvoker, IxdaraNordicAndroidBind")]
		void PrintEnded ();

	}
}
namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='AdminResultListener']"
	[Register ("com/ixdara/vim/api/listeners/AdminResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IAdminResultListenerInvoker")]
	public interface IAdminResultListener : global::Com.Ixdara.Vim.Api.Listeners.IDisplayRequestListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Ixdara.Vim.Api.Listeners.IInputRequestListener, global::Com.Ixdara.Vim.Api.Listeners.IPrintRequestListener, global::Com.Ixdara.Vim.Api.Listeners.IResultListener, global::Com.Ixdara.Vim.Api.Listeners.ITimeoutListener {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='AdminResultListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.AdminFailureResult']]"
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/AdminFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_AdminFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.IAdminResultListenerInvoker, IxdaraNordicAndroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.AdminFailureResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='AdminResultListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.AdminResult']]"
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/AdminResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_AdminResult_Handler:Com.Ixdara.Vim.Api.Listeners.IAdminResultListenerInvoker, IxdaraNordicAndroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.AdminResult p0);

	}
}
namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='CardInfoResultListener']"
	[Register ("com/ixdara/vim/api/listeners/CardInfoResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListenerInvoker")]
	public interface ICardInfoResultListener : global::Com.Ixdara.Vim.Api.Listeners.IDisplayRequestListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Ixdara.Vim.Api.Listeners.IInputRequestListener, global::Com.Ixdara.Vim.Api.Listeners.IPrintRequestListener, global::Com.Ixdara.Vim.Api.Listeners.IResultListener, global::Com.Ixdara.Vim.Api.Listeners.ITimeoutListener {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='CardInfoResultListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.CardInfoFailureResult']]"
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/CardInfoFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_CardInfoFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListenerInvoker, IxdaraNordicAndroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='CardInfoResultListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.CardInfoResult']]"
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/CardInfoResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_CardInfoResult_Handler:Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListenerInvoker, IxdaraNordicAndroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.CardInfoResult p0);

	}
}
