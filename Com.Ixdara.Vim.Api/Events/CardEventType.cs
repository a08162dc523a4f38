/*
 * Wraps the Java enum CardEventType, whose constants CardInserted and CardRemoved appear here as
 * static properties. Each property reads its Java static field on every access through a cached
 * field ID, and ValueOf and Values call the enum's static valueOf and values methods through the
 * shared class_ref. Instances are only ever wrappers around existing Java constants.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEventType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/CardEventType", DoNotGenerateAcw=true)]
	public sealed class CardEventType : global::Java.Lang.Enum
	{
		static IntPtr CardInserted_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEventType']/field[@name='CardInserted']"
		[Register ("CardInserted")]
		public static global::Com.Ixdara.Vim.Api.Events.CardEventType CardInserted {
			get {
				// Only the field ID is cached, so each read fetches the static field again and
				// wraps the returned local reference.
				if (CardInserted_jfieldId == IntPtr.Zero)
					CardInserted_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CardInserted", "Lcom/ixdara/vim/api/events/CardEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CardInserted_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Events.CardEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CardRemoved_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEventType']/field[@name='CardRemoved']"
		[Register ("CardRemoved")]
		public static global::Com.Ixdara.Vim.Api.Events.CardEventType CardRemoved {
			get {
				// Same scheme as CardInserted.
				if (CardRemoved_jfieldId == IntPtr.Zero)
					CardRemoved_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CardRemoved", "Lcom/ixdara/vim/api/events/CardEventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CardRemoved_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Events.CardEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Filled in by the first FindClass call in class_ref and shared by every static member of
		/// this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/events/CardEventType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CardEventType); }
		}

		/// <summary>
		/// Only wraps existing Java constants, so managed code cannot create new enum values.
		/// </summary>
		internal CardEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CardEventType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Events.CardEventType ValueOf (string p0)
		{
			// ValueOf returns the constant whose Java name equals p0, so "CardRemoved" gives
			// CardRemoved; Java's Enum.valueOf throws for a name that matches no constant and for
			// null.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/events/CardEventType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Events.CardEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The temporary Java string is deleted even if valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='CardEventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/events/CardEventType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Events.CardEventType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/events/CardEventType;");
			// values returns a Java array of all the constants, which GetArray converts into a
			// managed CardEventType array before releasing the local reference.
			IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_values);
			return (global::Com.Ixdara.Vim.Api.Events.CardEventType[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Events.CardEventType));
		}
	}
}
