/*
 * Wraps the Java enum com.ixdara.vim.api.common.LanguageType as a sealed Java.Lang.Enum subclass
 * with five constants (Danish, English, Finnish, Norwegian, Swedish), an instance getter
 * ISO639_1_Language, and the static valueOf and values lookups. Static members reach Java through
 * class_ref plus a JNI id cached on first use, while the instance getter calls through the
 * object's own Handle. Every Java object returned arrives as a local reference whose ownership
 * passes to the managed wrapper or string.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/LanguageType", DoNotGenerateAcw=true)]
	public sealed class LanguageType : global::Java.Lang.Enum {
		/// <summary>
		/// Each constant has its own id cache, filled on the first read of that constant only;
		/// reading Danish does not resolve English.
		/// </summary>
		static IntPtr Danish_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']/field[@name='Danish']"
		[Register ("Danish")]
		public static global::Com.Ixdara.Vim.Api.Common.LanguageType Danish {
			get {
				if (Danish_jfieldId == IntPtr.Zero)
					Danish_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Danish", "Lcom/ixdara/vim/api/common/LanguageType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Danish_jfieldId);
				// Java enum constants are single instances, so every read fetches the same Java
				// object; TransferLocalRef gives the new local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy cache as Danish_jfieldId, here for the English field.
		/// </summary>
		static IntPtr English_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']/field[@name='English']"
		[Register ("English")]
		public static global::Com.Ixdara.Vim.Api.Common.LanguageType English {
			get {
				if (English_jfieldId == IntPtr.Zero)
					English_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "English", "Lcom/ixdara/vim/api/common/LanguageType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, English_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Finnish_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']/field[@name='Finnish']"
		[Register ("Finnish")]
		public static global::Com.Ixdara.Vim.Api.Common.LanguageType Finnish {
			get {
				if (Finnish_jfieldId == IntPtr.Zero)
					Finnish_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Finnish", "Lcom/ixdara/vim/api/common/LanguageType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Finnish_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Norwegian_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']/field[@name='Norwegian']"
		[Register ("Norwegian")]
		public static global::Com.Ixdara.Vim.Api.Common.LanguageType Norwegian {
			get {
				if (Norwegian_jfieldId == IntPtr.Zero)
					Norwegian_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Norwegian", "Lcom/ixdara/vim/api/common/LanguageType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Norwegian_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The five getters differ only in the field name and signature string; a name missing on
		/// the Java side makes GetStaticFieldID fail at run time, not at build time.
		/// </summary>
		static IntPtr Swedish_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']/field[@name='Swedish']"
		[Register ("Swedish")]
		public static global::Com.Ixdara.Vim.Api.Common.LanguageType Swedish {
			get {
				if (Swedish_jfieldId == IntPtr.Zero)
					Swedish_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Swedish", "Lcom/ixdara/vim/api/common/LanguageType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Swedish_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Returns the cached class handle after the first lookup; the constant getters,
				// ISO639_1_Language and the static methods all pass it to their JNI calls.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/LanguageType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides report this binding's own Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LanguageType); }
		}

		/// <summary>
		/// Called when GetObject or GetArray needs a wrapper for a Java reference; transfer says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		internal LanguageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Unlike the static ids, this one comes from GetMethodID because getISO639_1_Language is
		/// an instance method.
		/// </summary>
		static IntPtr id_getISO639_1_Language;
		public string ISO639_1_Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']/method[@name='getISO639_1_Language' and count(parameter)=0]"
			[Register ("getISO639_1_Language", "()Ljava/lang/String;", "GetGetISO639_1_LanguageHandler")]
			get {
				if (id_getISO639_1_Language == IntPtr.Zero)
					id_getISO639_1_Language = JNIEnv.GetMethodID (class_ref, "getISO639_1_Language", "()Ljava/lang/String;");
				// Invokes the method on this constant's Handle, so each language answers with its
				// own code; GetString copies the Java string into a managed string and takes over
				// the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getISO639_1_Language), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/LanguageType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.LanguageType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/LanguageType;");
			// Converts the managed name into a Java string local reference for use as the single
			// JNI argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack carries the argument, which is why the method is
				// marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Ixdara.Vim.Api.Common.LanguageType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the argument string whether or not valueOf throws, since ownership of it
				// never passed to Java.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='LanguageType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/LanguageType;", "")]
		public static global::Com.Ixdara.Vim.Api.Common.LanguageType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/LanguageType;");
			// Each call asks Java for a fresh values() array and builds a new managed
			// LanguageType[] from it, in the Java declaration order.
			return (LanguageType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.LanguageType));
		}

	}
}
