/*
 * Makes the Java enum of terminal environment kinds (Attended, SemiAttended, Unattended) available
 * in C# over JNI. Each constant property looks up its Java field ID on first use, keeps it in a
 * static, and on every read wraps the field's value as a managed object. ValueOf and Values
 * forward to the Java enum's static methods. Every JNI call depends on class_ref resolving the
 * Java class path shown in the Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/TerminalEnvironmentType", DoNotGenerateAcw=true)]
	public sealed class TerminalEnvironmentType : global::Java.Lang.Enum {


		/// <summary>
		/// Zero until Attended is first read, then it holds the field ID for all later reads.
		/// </summary>
		static IntPtr Attended_jfieldId;

		[Register ("Attended")]
		public static Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType Attended {
			get {
				if (Attended_jfieldId == IntPtr.Zero)
					Attended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Attended", "Lcom/ixdara/vim/api/common/TerminalEnvironmentType;");
				// This JNI read happens on every access, and each call produces a new local
				// reference for GetObject to take over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Attended_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SemiAttended_jfieldId;

		[Register ("SemiAttended")]
		public static Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType SemiAttended {
			get {
				if (SemiAttended_jfieldId == IntPtr.Zero)
					SemiAttended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SemiAttended", "Lcom/ixdara/vim/api/common/TerminalEnvironmentType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SemiAttended_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Unattended_jfieldId;

		[Register ("Unattended")]
		public static Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType Unattended {
			get {
				if (Unattended_jfieldId == IntPtr.Zero)
					Unattended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unattended", "Lcom/ixdara/vim/api/common/TerminalEnvironmentType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unattended_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle that class_ref fills through FindClass on first use and reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_valueOf_Ljava_lang_String_;

		/// <summary>
		/// Expects the exact Java constant name: "SemiAttended" works, while "semiattended" makes
		/// the Java valueOf throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalEnvironmentType;", "")]
		public static unsafe Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalEnvironmentType;");
			// This Java string belongs to the method and is freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the success path and the throwing path, so an unknown name does not
				// leak the Java string's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		[Register ("values", "()[Lcom/ixdara/vim/api/common/TerminalEnvironmentType;", "")]
		public static Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/TerminalEnvironmentType;");
			// Returns a new managed array on each call, in the Java declaration order, built from
			// a fresh Java array whose local reference GetArray releases.
			return (Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType));
		}

		// This method is called on each recreation of the interop instance, if each
		// recreation looks up a different class, then we need to update the handle value.
		internal static IntPtr class_ref {
			get {
				// The class path string must match the one in the Register attribute and the type
				// descriptors above, or the field and method lookups fail.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/TerminalEnvironmentType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TerminalEnvironmentType); }
		}

		/// <summary>
		/// GetObject calls this constructor to wrap enum constants returned from Java. Code
		/// elsewhere does not create instances directly.
		/// </summary>
		internal TerminalEnvironmentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
