/*
 * Reads a Java card-data object from C# over JNI: the card sequence number, expiry date and PAN
 * come back as strings, and the track data comes back as a list of TrackData. Each getter resolves
 * the Java class and its method ID on first use and keeps them in static fields. It then calls the
 * Java method and turns the returned local reference into a managed value. The handler and n_
 * methods serve the other direction, answering Java calls into managed overrides. Builder creates
 * a Java builder, passes each value through a chained setter, and Build returns the wrapped
 * result.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Sensitive_card_data
{
    /// <summary>
    /// Maps this managed type to the named Java class. DoNotGenerateAcw means no Java wrapper class
    /// is emitted for it, so the existing Java class is used as it is.
    /// </summary>
    [Register("com/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData", DoNotGenerateAcw = true)]
    public class SensitiveCardData : Java.Lang.Object
    {
        /// <summary>
        /// Global class reference filled in the first time class_ref is read. It is shared by every
        /// instance.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each cb_ field holds the callback delegate for one getter, and each id_ field holds that
        /// getter's JNI method ID. Both start empty, are set on first use, and are reused after
        /// that.
        /// </summary>
        static Delegate cb_getCardSequenceNumber;
        static IntPtr id_getCardSequenceNumber;
        static Delegate cb_getExpiryDate;
        static IntPtr id_getExpiryDate;
        static Delegate cb_getPan;
        static IntPtr id_getPan;
        static Delegate cb_getTrackData;
        static IntPtr id_getTrackData;

        /// <summary>
        /// FindClass does the lookup only while java_class_handle is still zero and stores the
        /// result through the ref argument, so later reads reuse the cached handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the bound Java class. The getters compare
        /// GetType() with ThresholdType to choose a virtual or a non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(SensitiveCardData); }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists. transfer tells the base
        /// class whether it takes over javaReference or must make its own reference.
        /// </summary>
        protected SensitiveCardData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Named as the third argument of the Register attribute on CardSequenceNumber, so the
        /// runtime calls it when it binds native methods for a managed subclass. The delegate is
        /// built once and then reused.
        /// </summary>
        static Delegate GetGetCardSequenceNumberHandler()
        {
            if (cb_getCardSequenceNumber == null)
                cb_getCardSequenceNumber = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCardSequenceNumber);
            return cb_getCardSequenceNumber;
        }

        /// <summary>
        /// Runs when Java calls getCardSequenceNumber on an object backed by managed code.
        /// DoNotTransfer leaves native__this owned by the Java caller. The managed string is copied
        /// into a new Java string, and that local reference is what Java receives.
        /// </summary>
        static IntPtr n_GetCardSequenceNumber(IntPtr jnienv, IntPtr native__this)
        {
            var instance = Java.Lang.Object.GetObject<SensitiveCardData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.CardSequenceNumber);
        }

        public virtual string CardSequenceNumber
        {
            [Register("getCardSequenceNumber", "()Ljava/lang/String;", "GetGetCardSequenceNumberHandler")]
            get
            {
                // The method ID is looked up once on the bound class. Only the virtual path below
                // uses it.
                if (id_getCardSequenceNumber == IntPtr.Zero)
                    id_getCardSequenceNumber = JNIEnv.GetMethodID(class_ref, "getCardSequenceNumber", "()Ljava/lang/String;");
                // For this exact type, a virtual call is made. For a managed subclass, a virtual
                // call could reach its own override through n_GetCardSequenceNumber again, so the
                // Java implementation is called non-virtually instead. That path looks up the
                // method ID on every call. TransferLocalRef lets GetString release the returned
                // reference after copying it.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCardSequenceNumber), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCardSequenceNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetExpiryDateHandler()
        {
            if (cb_getExpiryDate == null)
                cb_getExpiryDate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetExpiryDate);
            return cb_getExpiryDate;
        }

        /// <summary>
        /// Same path as n_GetCardSequenceNumber, but it returns the managed ExpiryDate.
        /// </summary>
        static IntPtr n_GetExpiryDate(IntPtr jnienv, IntPtr native__this)
        {
            var instance = Java.Lang.Object.GetObject<SensitiveCardData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.ExpiryDate);
        }

        public virtual string ExpiryDate
        {
            [Register("getExpiryDate", "()Ljava/lang/String;", "GetGetExpiryDateHandler")]
            get
            {
                if (id_getExpiryDate == IntPtr.Zero)
                    id_getExpiryDate = JNIEnv.GetMethodID(class_ref, "getExpiryDate", "()Ljava/lang/String;");
                // Same choice between virtual and non-virtual calls as in CardSequenceNumber.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getExpiryDate), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getExpiryDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPanHandler()
        {
            if (cb_getPan == null)
                cb_getPan = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPan);
            return cb_getPan;
        }

        /// <summary>
        /// Same path as the other string callbacks, but it returns the managed Pan as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetPan(IntPtr jnienv, IntPtr native__this)
        {
            var instance = Java.Lang.Object.GetObject<SensitiveCardData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.Pan);
        }

        public virtual string Pan
        {
            [Register("getPan", "()Ljava/lang/String;", "GetGetPanHandler")]
            get
            {
                if (id_getPan == IntPtr.Zero)
                    id_getPan = JNIEnv.GetMethodID(class_ref, "getPan", "()Ljava/lang/String;");
                // Same choice as the other getters: virtual for this exact type, non-virtual with
                // a fresh method lookup for subclasses.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPan), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPan", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTrackDataHandler()
        {
            if (cb_getTrackData == null)
                cb_getTrackData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrackData);
            return cb_getTrackData;
        }

        static IntPtr n_GetTrackData(IntPtr jnienv, IntPtr native__this)
        {
            var instance = Java.Lang.Object.GetObject<SensitiveCardData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Unlike the string callbacks, this converts the managed list with JavaList, giving
            // Java a local handle to a java.util.List of the TrackData wrappers.
            return JavaList<TrackData>.ToLocalJniHandle(instance.TrackData);
        }

        public virtual IList<TrackData> TrackData
        {
            [Register("getTrackData", "()Ljava/util/List;", "GetGetTrackDataHandler")]
            get
            {
                if (id_getTrackData == IntPtr.Zero)
                    id_getTrackData = JNIEnv.GetMethodID(class_ref, "getTrackData", "()Ljava/util/List;");
                if (GetType() == ThresholdType)
                    return JavaList<TrackData>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getTrackData), JniHandleOwnership.TransferLocalRef);
                return JavaList<TrackData>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTrackData", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
		/// The builder to allow any combination of these parameters to be set
		/// </summary>
		[Register("com/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// The Builder keeps its own class reference and method-ID cache. Its class_ref
            /// resolves the nested Builder class, not the outer one.
            /// </summary>
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;
            static IntPtr id_build;
            static IntPtr id_cardSequenceNumber_Ljava_lang_String_;
            static IntPtr id_expiryDate_Ljava_lang_String_;
            static IntPtr id_pan_Ljava_lang_String_;
            static IntPtr id_trackData_Ljava_util_List_;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(SensitiveCardData.Builder); }
            }

            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor receives IntPtr.Zero, so Handle is non-zero here only if
                // the runtime has already attached a Java object. In that case no second Java
                // instance is created.
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType() != typeof(SensitiveCardData.Builder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                    return;
                }

                // The no-argument constructor ID is cached. The Java object is then made in two
                // steps: StartCreateInstance allocates it, SetHandle takes over the local
                // reference, and FinishCreateInstance runs the constructor.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
            }

            [Register("build", "()Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData;", "")]
            public SensitiveCardData Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData;");
                // TransferLocalRef lets the new SensitiveCardData wrapper take over the reference
                // returned by build.
                return Java.Lang.Object.GetObject<SensitiveCardData>(JNIEnv.CallObjectMethod(Handle, id_build), JniHandleOwnership.TransferLocalRef);
            }

            [Register("cardSequenceNumber", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder;", "")]
            public unsafe SensitiveCardData.Builder CardSequenceNumber(string p0)
            {
                if (id_cardSequenceNumber_Ljava_lang_String_ == IntPtr.Zero)
                    id_cardSequenceNumber_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "cardSequenceNumber", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder;");
                // native_p0 is a local reference owned by this method. The finally block deletes
                // it even if the Java call throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    // A one-element argument array on the stack, valid only inside this method.
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_p0);
                    // Java returns a builder, and it is wrapped and handed back so calls can
                    // chain, e.g. new Builder().Pan(p).ExpiryDate(d).Build().
                    SensitiveCardData.Builder result = Java.Lang.Object.GetObject<SensitiveCardData.Builder>(JNIEnv.CallObjectMethod(Handle, id_cardSequenceNumber_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                    return result;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("expiryDate", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder;", "")]
            public unsafe SensitiveCardData.Builder ExpiryDate(string p0)
            {
                if (id_expiryDate_Ljava_lang_String_ == IntPtr.Zero)
                    id_expiryDate_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "expiryDate", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder;");
                // Same string-argument pattern as CardSequenceNumber: create a local string, call,
                // then delete the reference in finally.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_p0);
                    SensitiveCardData.Builder result = Java.Lang.Object.GetObject<SensitiveCardData.Builder>(JNIEnv.CallObjectMethod(Handle, id_expiryDate_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                    return result;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("pan", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder;", "")]
            public unsafe SensitiveCardData.Builder Pan(string p0)
            {
                if (id_pan_Ljava_lang_String_ == IntPtr.Zero)
                    id_pan_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "pan", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder;");
                // Same string-argument pattern again, this time for the PAN.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_p0);
                    SensitiveCardData.Builder result = Java.Lang.Object.GetObject<SensitiveCardData.Builder>(JNIEnv.CallObjectMethod(Handle, id_pan_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                    return result;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Sets the track data
            /// </summary>
            /// <returns>The builder.</returns>
            /// <param name="trackData">Track data.</param>
            /// <remarks>The typed list is wrapped in a Java List so the JNI can pass it as the proper JNI native type</remarks>
            [Register("trackData", "(Ljava/util/List;)Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder;", "")]
            public unsafe SensitiveCardData.Builder TrackData(IList<TrackData> trackData)
            {
                if (id_trackData_Ljava_util_List_ == IntPtr.Zero)
                    id_trackData_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "trackData", "(Ljava/util/List;)Lcom/ixdara/vim/api/common/sensitive_card_data/SensitiveCardData$Builder;");
                // ToLocalJniHandle gives a local reference to a Java List holding the entries of
                // trackData. The finally block deletes that reference after the call.
                IntPtr native_trackData = JavaList<TrackData>.ToLocalJniHandle(trackData);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_trackData);
                    SensitiveCardData.Builder result = Java.Lang.Object.GetObject<SensitiveCardData.Builder>(JNIEnv.CallObjectMethod(Handle, id_trackData_Ljava_util_List_, args), JniHandleOwnership.TransferLocalRef);
                    return result;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_trackData);
                }
            }
        }
    }
}
