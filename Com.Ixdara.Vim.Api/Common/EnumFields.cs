/*
 * Exposes two Java enum classes, EntryModeType and FailureErrorType, to C# as sealed
 * Java.Lang.Enum wrappers that keep no managed copy of the constants. Each constant property reads
 * a static field of the Java class through JNI and wraps the returned reference. ValueOf and
 * Values forward to the Java class's static valueOf and values methods. All of these go through
 * class_ref, which resolves the Java class once and caches it in java_class_handle, and every JNI
 * field or method ID is looked up on first use and then reused. The two classes follow the same
 * pattern but share no state; each has its own ID caches and class handle.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common
{
	[Register ("com/ixdara/vim/api/common/EntryModeType", DoNotGenerateAcw = true)]
	public sealed class EntryModeType : Java.Lang.Enum
	{
		/// <summary>
		/// One type signature serves every constant because each field holds an instance of the
		/// enum itself, so ReadField only needs the field name.
		/// </summary>
		const string FieldSignature = "Lcom/ixdara/vim/api/common/EntryModeType;";

		/// <summary>
		/// Cached JNI field IDs, one per constant; IntPtr.Zero means not yet resolved, and
		/// ReadField writes each one the first time its constant is read.
		/// </summary>
		static IntPtr Contactless_jfieldId;
		static IntPtr File_jfieldId;
		static IntPtr ICC_jfieldId;
		static IntPtr Keyed_jfieldId;
		static IntPtr MagStripe_jfieldId;
		static IntPtr Manual_jfieldId;
		static IntPtr Mobile_jfieldId;
		static IntPtr RFID_jfieldId;
		static IntPtr Scanned_jfieldId;
		static IntPtr SynchronousICC_jfieldId;
		static IntPtr Tapped_jfieldId;

		/// <summary>
		/// Storage passed by ref to JNIEnv.FindClass in class_ref, so the Java class is looked up
		/// once and the handle is reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// Resolves the field ID only when the cached value is still zero, then reads the static
		/// field again on every call. TransferLocalRef makes the returned wrapper own the local
		/// reference, so no DeleteLocalRef is needed here.
		/// </summary>
		static EntryModeType ReadField (ref IntPtr fieldId, string name)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, name, FieldSignature);
			IntPtr value = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return Java.Lang.Object.GetObject<EntryModeType> (value, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("Contactless")]
		public static EntryModeType Contactless {
			get { return ReadField (ref Contactless_jfieldId, "Contactless"); }
		}

		[Register ("File")]
		public static EntryModeType File {
			get { return ReadField (ref File_jfieldId, "File"); }
		}

		/// <summary>
		/// The C# property is named Icc, but the string passed to ReadField must match the Java
		/// field exactly, case included, which is why it stays "ICC"; the same applies to Rfid and
		/// "RFID".
		/// </summary>
		[Register ("ICC")]
		public static EntryModeType Icc {
			get { return ReadField (ref ICC_jfieldId, "ICC"); }
		}

		[Register ("Keyed")]
		public static EntryModeType Keyed {
			get { return ReadField (ref Keyed_jfieldId, "Keyed"); }
		}

		[Register ("MagStripe")]
		public static EntryModeType MagStripe {
			get { return ReadField (ref MagStripe_jfieldId, "MagStripe"); }
		}

		[Register ("Manual")]
		public static EntryModeType Manual {
			get { return ReadField (ref Manual_jfieldId, "Manual"); }
		}

		[Register ("Mobile")]
		public static EntryModeType Mobile {
			get { return ReadField (ref Mobile_jfieldId, "Mobile"); }
		}

		[Register ("RFID")]
		public static EntryModeType Rfid {
			get { return ReadField (ref RFID_jfieldId, "RFID"); }
		}

		[Register ("Scanned")]
		public static EntryModeType Scanned {
			get { return ReadField (ref Scanned_jfieldId, "Scanned"); }
		}

		[Register ("SynchronousICC")]
		public static EntryModeType SynchronousICC {
			get { return ReadField (ref SynchronousICC_jfieldId, "SynchronousICC"); }
		}

		[Register ("Tapped")]
		public static EntryModeType Tapped {
			get { return ReadField (ref Tapped_jfieldId, "Tapped"); }
		}

		/// <summary>
		/// Each access calls FindClass, which returns the handle cached in java_class_handle once
		/// it is set, so the class name is resolved only once.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/ixdara/vim/api/common/EntryModeType", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that this
		/// wrapper binds to the base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (EntryModeType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference.
		/// </summary>
		internal EntryModeType (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/EntryModeType;", "")]
		public static EntryModeType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/EntryModeType;");
			// NewString creates a local Java string reference that this method owns. The finally
			// block releases it even when the Java call throws, for example when p0 names no
			// constant.
			IntPtr name = JNIEnv.NewString (p0);
			try {
				// The string is passed as the single argument to the static valueOf method.
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (name));
				return Java.Lang.Object.GetObject<EntryModeType> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (name);
			}
		}

		[Register ("values", "()[Lcom/ixdara/vim/api/common/EntryModeType;", "")]
		public static EntryModeType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/EntryModeType;");
			// The Java values method returns a new array on each call, so callers get an
			// independent array.
			IntPtr array = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
			// GetArray converts each element to a managed wrapper and, through TransferLocalRef,
			// takes ownership of the array reference.
			return (EntryModeType[]) JNIEnv.GetArray (array, JniHandleOwnership.TransferLocalRef, typeof (EntryModeType));
		}
	}

	/// <summary>
	/// Same layout and call path as EntryModeType, with its own field IDs, method IDs and class
	/// handle.
	/// </summary>
	[Register ("com/ixdara/vim/api/common/FailureErrorType", DoNotGenerateAcw = true)]
	public sealed class FailureErrorType : Java.Lang.Enum
	{
		/// <summary>
		/// Every constant field of this enum shares this signature.
		/// </summary>
		const string FieldSignature = "Lcom/ixdara/vim/api/common/FailureErrorType;";

		static IntPtr Aborted_jfieldId;
		static IntPtr Busy_jfieldId;
		static IntPtr Cancel_jfieldId;
		static IntPtr InProgress_jfieldId;
		static IntPtr InvalidCard_jfieldId;
		static IntPtr LoggedOut_jfieldId;
		static IntPtr MessageFormat_jfieldId;
		static IntPtr NotAllowed_jfieldId;
		static IntPtr NotFound_jfieldId;
		static IntPtr PaymentRestriction_jfieldId;
		static IntPtr Refusal_jfieldId;
		static IntPtr TemporaryUnavailable_jfieldId;
		static IntPtr UnavailableService_jfieldId;
		static IntPtr UnreachableHost_jfieldId;
		static IntPtr WrongPIN_jfieldId;

		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// Resolves the field ID lazily and re-reads the static field on every access.
		/// </summary>
		static FailureErrorType ReadField (ref IntPtr fieldId, string name)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, name, FieldSignature);
			IntPtr value = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return Java.Lang.Object.GetObject<FailureErrorType> (value, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("Aborted")]
		public static FailureErrorType Aborted {
			get { return ReadField (ref Aborted_jfieldId, "Aborted"); }
		}

		[Register ("Busy")]
		public static FailureErrorType Busy {
			get { return ReadField (ref Busy_jfieldId, "Busy"); }
		}

		[Register ("Cancel")]
		public static FailureErrorType Cancel {
			get { return ReadField (ref Cancel_jfieldId, "Cancel"); }
		}

		[Register ("InProgress")]
		public static FailureErrorType InProgress {
			get { return ReadField (ref InProgress_jfieldId, "InProgress"); }
		}

		[Register ("InvalidCard")]
		public static FailureErrorType InvalidCard {
			get { return ReadField (ref InvalidCard_jfieldId, "InvalidCard"); }
		}

		[Register ("LoggedOut")]
		public static FailureErrorType LoggedOut {
			get { return ReadField (ref LoggedOut_jfieldId, "LoggedOut"); }
		}

		[Register ("MessageFormat")]
		public static FailureErrorType MessageFormat {
			get { return ReadField (ref MessageFormat_jfieldId, "MessageFormat"); }
		}

		[Register ("NotAllowed")]
		public static FailureErrorType NotAllowed {
			get { return ReadField (ref NotAllowed_jfieldId, "NotAllowed"); }
		}

		[Register ("NotFound")]
		public static FailureErrorType NotFound {
			get { return ReadField (ref NotFound_jfieldId, "NotFound"); }
		}

		[Register ("PaymentRestriction")]
		public static FailureErrorType PaymentRestriction {
			get { return ReadField (ref PaymentRestriction_jfieldId, "PaymentRestriction"); }
		}

		[Register ("Refusal")]
		public static FailureErrorType Refusal {
			get { return ReadField (ref Refusal_jfieldId, "Refusal"); }
		}

		[Register ("TemporaryUnavailable")]
		public static FailureErrorType TemporaryUnavailable {
			get { return ReadField (ref TemporaryUnavailable_jfieldId, "TemporaryUnavailable"); }
		}

		[Register ("UnavailableService")]
		public static FailureErrorType UnavailableService {
			get { return ReadField (ref UnavailableService_jfieldId, "UnavailableService"); }
		}

		[Register ("UnreachableHost")]
		public static FailureErrorType UnreachableHost {
			get { return ReadField (ref UnreachableHost_jfieldId, "UnreachableHost"); }
		}

		[Register ("WrongPIN")]
		public static FailureErrorType WrongPIN {
			get { return ReadField (ref WrongPIN_jfieldId, "WrongPIN"); }
		}

		/// <summary>
		/// Resolves FailureErrorType through its own cached handle, separate from the one
		/// EntryModeType uses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/ixdara/vim/api/common/FailureErrorType", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FailureErrorType); }
		}

		internal FailureErrorType (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/FailureErrorType;", "")]
		public static FailureErrorType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/FailureErrorType;");
			// The local string reference is freed in the finally block whether or not valueOf
			// succeeds.
			IntPtr name = JNIEnv.NewString (p0);
			try {
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (name));
				return Java.Lang.Object.GetObject<FailureErrorType> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (name);
			}
		}

		[Register ("values", "()[Lcom/ixdara/vim/api/common/FailureErrorType;", "")]
		public static FailureErrorType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/FailureErrorType;");
			// Values goes through the same two steps as in EntryModeType: lazy method ID, then
			// array conversion.
			IntPtr array = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
			return (FailureErrorType[]) JNIEnv.GetArray (array, JniHandleOwnership.TransferLocalRef, typeof (FailureErrorType));
		}
	}
}
