/*
 * Exposes the eight constants of a Java enum class as static C# properties, plus that class's
 * valueOf and values methods. Every member reaches the Java class through class_ref. It fetches a
 * JNI field or method ID on its first call, stores it in a static IntPtr and reuses it afterwards.
 * Each Java object returned is wrapped as a CurrencyType with TransferLocalRef, so the wrapper
 * takes over and releases the JNI local reference.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/CurrencyType", DoNotGenerateAcw=true)]
	public sealed partial class CurrencyType : global::Java.Lang.Enum {
		
		/// <summary>
		/// Field ID of the Java DKK constant; zero until Dkk is first read, then kept for every
		/// later read.
		/// </summary>
		static IntPtr DKK_jfieldId;

		[global::Android.Runtime.Register ("DKK")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Dkk {
			get {
				// The name-and-signature lookup runs only once: the first Dkk read sees zero and
				// resolves the ID, and the second read goes straight to reading the field.
				if (DKK_jfieldId == IntPtr.Zero)
					DKK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DKK", "Lcom/ixdara/vim/api/common/CurrencyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DKK_jfieldId);
				// TransferLocalRef hands the local reference from the line above to the wrapper,
				// which releases it, so the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each remaining constant repeats the DKK pattern with its own cache field; the name
		/// passed to GetStaticFieldID must match the Java field exactly.
		/// </summary>
		static IntPtr EUR_jfieldId;

		[global::Android.Runtime.Register ("EUR")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Eur {
			get {
				if (EUR_jfieldId == IntPtr.Zero)
					EUR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EUR", "Lcom/ixdara/vim/api/common/CurrencyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EUR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GBP_jfieldId;

		[global::Android.Runtime.Register ("GBP")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Gbp {
			get {
				if (GBP_jfieldId == IntPtr.Zero)
					GBP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GBP", "Lcom/ixdara/vim/api/common/CurrencyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GBP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HKD_jfieldId;

		[global::Android.Runtime.Register ("HKD")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Hkd {
			get {
				if (HKD_jfieldId == IntPtr.Zero)
					HKD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HKD", "Lcom/ixdara/vim/api/common/CurrencyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HKD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ISK_jfieldId;

		[global::Android.Runtime.Register ("ISK")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Isk {
			get {
				if (ISK_jfieldId == IntPtr.Zero)
					ISK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISK", "Lcom/ixdara/vim/api/common/CurrencyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOK_jfieldId;

		[global::Android.Runtime.Register ("NOK")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Nok {
			get {
				if (NOK_jfieldId == IntPtr.Zero)
					NOK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOK", "Lcom/ixdara/vim/api/common/CurrencyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SEK_jfieldId;

		[global::Android.Runtime.Register ("SEK")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Sek {
			get {
				if (SEK_jfieldId == IntPtr.Zero)
					SEK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEK", "Lcom/ixdara/vim/api/common/CurrencyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr USD_jfieldId;

		[global::Android.Runtime.Register ("USD")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Usd {
			get {
				if (USD_jfieldId == IntPtr.Zero)
					USD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USD", "Lcom/ixdara/vim/api/common/CurrencyType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached reference to the Java class, filled by JNIEnv.FindClass on first use through
		/// class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/CurrencyType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CurrencyType); }
		}

		/// <summary>
		/// Wraps an existing handle; transfer states whether the wrapper takes over a local or
		/// global reference or leaves it untouched. Being internal, it cannot be called from
		/// outside this assembly.
		/// </summary>
		internal CurrencyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/CurrencyType;", "")]
		public unsafe static global::Com.Ixdara.Vim.Api.Common.CurrencyType ValueOf (string p0)
			{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/CurrencyType;");
			// The argument string becomes a Java local reference, which the finally block deletes
			// whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf matches the name exactly, e.g. "EUR" yields the constant Eur
				// reads; a name matching no constant makes the Java side throw, and the caller
				// receives an exception.
				global::Com.Ixdara.Vim.Api.Common.CurrencyType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/CurrencyType;", "")]
		public unsafe static global::Com.Ixdara.Vim.Api.Common.CurrencyType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/CurrencyType;");
			// GetArray turns the Java array into a CurrencyType array in Java declaration order
			// and, through TransferLocalRef, releases the array's local reference.
			return (CurrencyType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CurrencyType));
		}

	}
}
