/*
 * Binds a Java enum class with five device constants, exposing each as a static DeviceType
 * property next to the class's valueOf and values methods. All members reach the Java class
 * through class_ref and resolve their JNI field or method ID once into a static IntPtr. Each
 * returned Java object is wrapped with TransferLocalRef, so the wrapper owns and frees the local
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/DeviceType", DoNotGenerateAcw=true)]
	public sealed partial class DeviceType : global::Java.Lang.Enum {
		
		/// <summary>
		/// Zero until BarcodeScanner is first read; after that the stored field ID skips the
		/// lookup.
		/// </summary>
		static IntPtr BarcodeScanner_jfieldId;

		[global::Android.Runtime.Register ("BarcodeScanner")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType BarcodeScanner {
			get {
				if (BarcodeScanner_jfieldId == IntPtr.Zero)
					BarcodeScanner_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BarcodeScanner", "Lcom/ixdara/vim/api/common/DeviceType;");
				// Reads the constant as a JNI local reference, which the following line passes to
				// the wrapper to release.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BarcodeScanner_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The other four constants use the same lazy cache with their own fields; the getters
		/// differ only in that field and in the name string given to GetStaticFieldID.
		/// </summary>
		static IntPtr CashierDisplay_jfieldId;

		[global::Android.Runtime.Register ("CashierDisplay")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType CashierDisplay {
			get {
				if (CashierDisplay_jfieldId == IntPtr.Zero)
					CashierDisplay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierDisplay", "Lcom/ixdara/vim/api/common/DeviceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierDisplay_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CashierInput_jfieldId;

		[global::Android.Runtime.Register ("CashierInput")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType CashierInput {
			get {
				if (CashierInput_jfieldId == IntPtr.Zero)
					CashierInput_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierInput", "Lcom/ixdara/vim/api/common/DeviceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierInput_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerDisplay_jfieldId;

		[global::Android.Runtime.Register ("CustomerDisplay")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType CustomerDisplay {
			get {
				if (CustomerDisplay_jfieldId == IntPtr.Zero)
					CustomerDisplay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerDisplay", "Lcom/ixdara/vim/api/common/DeviceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerDisplay_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerInput_jfieldId;

		[global::Android.Runtime.Register ("CustomerInput")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType CustomerInput {
			get {
				if (CustomerInput_jfieldId == IntPtr.Zero)
					CustomerInput_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerInput", "Lcom/ixdara/vim/api/common/DeviceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerInput_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached Java class reference shared by every member of this type; JNIEnv.FindClass fills
		/// it on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/DeviceType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Together with ThresholdClass, names the managed type and Java class this binding stands
		/// for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceType); }
		}

		/// <summary>
		/// Called to wrap a handle already obtained from Java; transfer says whether the wrapper
		/// takes over the reference.
		/// </summary>
		internal DeviceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/DeviceType;", "")]
		public unsafe static global::Com.Ixdara.Vim.Api.Common.DeviceType ValueOf (string p0)
			{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/DeviceType;");
			// The name becomes a Java local reference that the finally block deletes even when
			// valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact-name match returns the constant, e.g. "CustomerDisplay" gives the one
				// the CustomerDisplay property reads; any other name makes Java throw, and the
				// caller receives an exception.
				global::Com.Ixdara.Vim.Api.Common.DeviceType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/DeviceType;", "")]
		public unsafe static global::Com.Ixdara.Vim.Api.Common.DeviceType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/DeviceType;");
			// Builds a DeviceType array of all constants of the Java enum in declaration order;
			// the array's local reference is released through TransferLocalRef.
			return (DeviceType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (DeviceType));
		}

	}
}
