/*
 * Binds a Java enum class with two receipt constants as static DocumentType properties, alongside
 * valueOf and values. Each member caches its JNI field or method ID in a static IntPtr on first
 * use. It wraps the returned Java object with TransferLocalRef, so no local reference is left
 * behind.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/DocumentType", DoNotGenerateAcw=true)]
	public sealed partial class DocumentType : global::Java.Lang.Enum {
		
		/// <summary>
		/// Lazily filled field ID for CashierReceipt; the CustomerReceipt getter below keeps a
		/// separate one the same way.
		/// </summary>
		static IntPtr CashierReceipt_jfieldId;

		[global::Android.Runtime.Register ("CashierReceipt")]
		public static global::Com.Ixdara.Vim.Api.Common.DocumentType CashierReceipt {
			get {
				if (CashierReceipt_jfieldId == IntPtr.Zero)
					CashierReceipt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierReceipt", "Lcom/ixdara/vim/api/common/DocumentType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierReceipt_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DocumentType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerReceipt_jfieldId;

		[global::Android.Runtime.Register ("CustomerReceipt")]
		public static global::Com.Ixdara.Vim.Api.Common.DocumentType CustomerReceipt {
			get {
				if (CustomerReceipt_jfieldId == IntPtr.Zero)
					CustomerReceipt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerReceipt", "Lcom/ixdara/vim/api/common/DocumentType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerReceipt_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DocumentType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class reference cached by JNIEnv.FindClass on the first class_ref read and shared by
		/// both properties and both methods.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/DocumentType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DocumentType); }
		}

		/// <summary>
		/// Wrapper constructor used when a Java handle is turned into a DocumentType; transfer
		/// decides who owns the incoming reference.
		/// </summary>
		internal DocumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/DocumentType;", "")]
		public unsafe static global::Com.Ixdara.Vim.Api.Common.DocumentType ValueOf (string p0)
			{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/DocumentType;");
			// Local reference to the argument string, freed in the finally block whether or not
			// valueOf succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Only an exact constant name such as "CashierReceipt" succeeds; any other name
				// makes the Java call throw.
				global::Com.Ixdara.Vim.Api.Common.DocumentType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DocumentType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/DocumentType;", "")]
		public unsafe static global::Com.Ixdara.Vim.Api.Common.DocumentType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/DocumentType;");
			// Converts the Java result into a DocumentType array in declaration order, releasing
			// its local reference through TransferLocalRef.
			return (DocumentType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (DocumentType));
		}

	}
}
