/*
 * Makes the Java enum of overall terminal status values (Busy, Maintenance, OK, Unreachable)
 * available in C# through JNI. Each constant property looks up its Java field ID once, keeps it in
 * a static IntPtr, and on every read fetches the field and wraps the local reference as a managed
 * object. ValueOf and Values call the Java enum's static valueOf and values. All of these go
 * through class_ref, which caches the Java class handle in java_class_handle the first time it is
 * needed.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/TerminalGlobalStatusType", DoNotGenerateAcw=true)]
	public sealed class TerminalGlobalStatusType : global::Java.Lang.Enum {


		/// <summary>
		/// Starts at zero and is filled on the first Busy read, so only that first read performs
		/// GetStaticFieldID.
		/// </summary>
		static IntPtr Busy_jfieldId;

		[Register ("Busy")]
		public static Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType Busy {
			get {
				if (Busy_jfieldId == IntPtr.Zero)
					Busy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Busy", "Lcom/ixdara/vim/api/common/TerminalGlobalStatusType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Busy_jfieldId);
				// GetObject takes over the local reference from GetStaticObjectField and releases
				// it, so none is left behind per read.
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Maintenance_jfieldId;

		[Register ("Maintenance")]
		public static Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType Maintenance {
			get {
				if (Maintenance_jfieldId == IntPtr.Zero)
					Maintenance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Maintenance", "Lcom/ixdara/vim/api/common/TerminalGlobalStatusType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Maintenance_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keeps the Java spelling OK, which differs from the C# property name Ok.
		/// </summary>
		static IntPtr OK_jfieldId;

		/// <summary>
		/// The Java constant is "OK". The Register value and the lookup string must stay in
		/// capitals, and ValueOf("Ok") would throw while ValueOf("OK") returns this constant.
		/// </summary>
		[Register ("OK")]
		public static Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType Ok {
			get {
				if (OK_jfieldId == IntPtr.Zero)
					OK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OK", "Lcom/ixdara/vim/api/common/TerminalGlobalStatusType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OK_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Unreachable_jfieldId;

		[Register ("Unreachable")]
		public static Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType Unreachable {
			get {
				if (Unreachable_jfieldId == IntPtr.Zero)
					Unreachable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unreachable", "Lcom/ixdara/vim/api/common/TerminalGlobalStatusType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unreachable_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled by FindClass inside class_ref and reused by every later lookup, so the class
		/// search runs once.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_valueOf_Ljava_lang_String_;

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalGlobalStatusType;", "")]
		public static unsafe Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType ValueOf (string p0)
		{
			// Caches the valueOf method ID; it is valid only for the class class_ref returns.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalGlobalStatusType;");
			// Copies the name into a Java string; the local reference belongs to this method until
			// the finally block frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An unmatched or wrongly cased name makes Java's valueOf throw here, and the
				// exception reaches the caller after the finally block has run.
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java string on every exit path so repeated lookups do not fill the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		[Register ("values", "()[Lcom/ixdara/vim/api/common/TerminalGlobalStatusType;", "")]
		public static Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/TerminalGlobalStatusType;");
			// Builds a new managed array from the Java values() result on every call, in the Java
			// declaration order. Callers that poll often pay for one JNI call and one array copy
			// each time.
			return (Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Ixdara.Vim.Api.Common.TerminalGlobalStatusType));
		}

		// This method is called on each recreation of the interop instance, if each
		// recreation looks up a different class, then we need to update the handle value.
		internal static IntPtr class_ref {
			get {
				// FindClass stores the handle in java_class_handle the first time and returns it
				// unchanged on later calls.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/TerminalGlobalStatusType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, and ThresholdType
		/// gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TerminalGlobalStatusType); }
		}

		/// <summary>
		/// Reached through GetObject when a Java reference is wrapped. The transfer value decides
		/// how the base treats javaReference.
		/// </summary>
		internal TerminalGlobalStatusType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
