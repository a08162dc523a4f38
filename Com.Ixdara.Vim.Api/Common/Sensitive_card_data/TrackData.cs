/*
 * Reads a Java track-data record from C# and builds one through its Java builder: a track format,
 * a track number held as a Java Integer, and a string value. Getters cache the class and method
 * IDs on first use. They call the Java getter virtually for this exact type and non-virtually for
 * managed subclasses, and the n_ callbacks answer Java when it calls into a managed override.
 * Builder setters each send one argument to Java and return a builder so calls chain, and Build
 * yields the TrackData. SensitiveCardData reads and writes lists of these objects.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Sensitive_card_data
{
    /// <summary>
    /// Maps this type to its Java class. No Java wrapper class is emitted for it, so the existing
    /// one is used.
    /// </summary>
    [Register("com/ixdara/vim/api/common/sensitive_card_data/TrackData", DoNotGenerateAcw = true)]
    public class TrackData : Java.Lang.Object
    {	
        /// <summary>
        /// A separate class reference, callback delegates and method IDs for this class, each
        /// filled in on first use and shared by all instances.
        /// </summary>
        internal static IntPtr java_class_handle;
        static Delegate cb_getTrackFormat;
        static IntPtr id_getTrackFormat;
        static Delegate cb_getTrackNumb;
        static IntPtr id_getTrackNumb;
        static Delegate cb_getTrackValue;
        static IntPtr id_getTrackValue;

        /// <summary>
        /// The class lookup happens only while java_class_handle is zero, and the result is cached
        /// through the ref argument.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/ixdara/vim/api/common/sensitive_card_data/TrackData", ref java_class_handle); }
        }

        /// <summary>
        /// The getters use ThresholdClass as the target of their non-virtual calls, and compare
        /// GetType() with ThresholdType to detect a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(TrackData); }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java TrackData. transfer decides who owns
        /// javaReference.
        /// </summary>
        protected TrackData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Named in the Register attribute on TrackFormat. The callback delegate is built once and
        /// reused for every registration.
        /// </summary>
        static Delegate GetGetTrackFormatHandler()
        {
            if (cb_getTrackFormat == null)
                cb_getTrackFormat = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrackFormat);
            return cb_getTrackFormat;
        }

        static IntPtr n_GetTrackFormat(IntPtr jnienv, IntPtr native__this)
        {
            var instance = Java.Lang.Object.GetObject<TrackData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves native__this with the Java caller. ToLocalJniHandle hands Java
            // a new local reference to the object wrapped by the managed TrackFormat value.
            return JNIEnv.ToLocalJniHandle(instance.TrackFormat);
        }

        public virtual TrackFormatType TrackFormat
        {
            [Register("getTrackFormat", "()Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;", "GetGetTrackFormatHandler")]
            get
            {
                if (id_getTrackFormat == IntPtr.Zero)
                    id_getTrackFormat = JNIEnv.GetMethodID(class_ref, "getTrackFormat", "()Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;");
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<TrackFormatType>(JNIEnv.CallObjectMethod(Handle, id_getTrackFormat), JniHandleOwnership.TransferLocalRef);
                // The non-virtual path, used for managed subclasses, calls the Java getter
                // directly so an override is not re-entered. It looks up the method ID on every
                // call.
                return Java.Lang.Object.GetObject<TrackFormatType>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTrackFormat", "()Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTrackNumbHandler()
        {
            if (cb_getTrackNumb == null)
                cb_getTrackNumb = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrackNumb);
            return cb_getTrackNumb;
        }

        static IntPtr n_GetTrackNumb(IntPtr jnienv, IntPtr native__this)
        {
            var instance = Java.Lang.Object.GetObject<TrackData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // TrackNumb is a Java Integer object, so it goes back to Java as an object reference,
            // not as a primitive int.
            return JNIEnv.ToLocalJniHandle(instance.TrackNumb);
        }

        /// <summary>
        /// The value comes back as a Java.Lang.Integer wrapper, not a C# int.
        /// </summary>
        public virtual Java.Lang.Integer TrackNumb
        {
            [Register("getTrackNumb", "()Ljava/lang/Integer;", "GetGetTrackNumbHandler")]
            get
            {
                if (id_getTrackNumb == IntPtr.Zero)
                    id_getTrackNumb = JNIEnv.GetMethodID(class_ref, "getTrackNumb", "()Ljava/lang/Integer;");
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(JNIEnv.CallObjectMethod(Handle, id_getTrackNumb), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTrackNumb", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTrackValueHandler()
        {
            if (cb_getTrackValue == null)
                cb_getTrackValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrackValue);
            return cb_getTrackValue;
        }

        static IntPtr n_GetTrackValue(IntPtr jnienv, IntPtr native__this)
        {
            var instance = Java.Lang.Object.GetObject<TrackData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed TrackValue is copied into a new Java string, and its local reference is
            // returned to Java.
            return JNIEnv.NewString(instance.TrackValue);
        }

        public virtual string TrackValue
        {
            [Register("getTrackValue", "()Ljava/lang/String;", "GetGetTrackValueHandler")]
            get
            {
                if (id_getTrackValue == IntPtr.Zero)
                    id_getTrackValue = JNIEnv.GetMethodID(class_ref, "getTrackValue", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTrackValue), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTrackValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The builder to assemble any combination of the values in the object
        /// </summary>
        [Register("com/ixdara/vim/api/common/sensitive_card_data/TrackData$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// The Builder's own class reference and method IDs, separate from those of TrackData.
            /// </summary>
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;
            static IntPtr id_TrackNumb_Ljava_lang_Integer_;
            static IntPtr id_build;
            static IntPtr id_trackFormat_Lcom_ixdara_vim_api_common_sensitive_card_data_TrackFormatType_;
            static IntPtr id_trackValue_Ljava_lang_String_;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/ixdara/vim/api/common/sensitive_card_data/TrackData$Builder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(TrackData.Builder); }
            }

            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Handle is non-zero only if the runtime has already attached a Java object. In
                // that case construction stops here.
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType() != typeof(TrackData.Builder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                    return;
                }

                // The no-argument constructor ID is cached. The Java builder is allocated, its
                // handle taken over, and then its constructor is run.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
            }

            [Register("TrackNumb", "(Ljava/lang/Integer;)Lcom/ixdara/vim/api/common/sensitive_card_data/TrackData$Builder;", "")]
            public unsafe TrackData.Builder TrackNumb(Java.Lang.Integer p0)
            {
                // The Java method is looked up under the exact name "TrackNumb". JNI names are
                // case-sensitive, so the string must match the Java method.
                if (id_TrackNumb_Ljava_lang_Integer_ == IntPtr.Zero)
                    id_TrackNumb_Ljava_lang_Integer_ = JNIEnv.GetMethodID(class_ref, "TrackNumb", "(Ljava/lang/Integer;)Lcom/ixdara/vim/api/common/sensitive_card_data/TrackData$Builder;");
                JValue* args = stackalloc JValue[1];
                // JValue takes the existing handle of the Integer wrapper, so no temporary local
                // reference is created, no finally block is needed, and p0 stays with the caller.
                args[0] = new JValue(p0);
                TrackData.Builder result = Java.Lang.Object.GetObject<TrackData.Builder>(JNIEnv.CallObjectMethod(Handle, id_TrackNumb_Ljava_lang_Integer_, args), JniHandleOwnership.TransferLocalRef);
                return result;
            }

            [Register("build", "()Lcom/ixdara/vim/api/common/sensitive_card_data/TrackData;", "")]
            public TrackData Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/common/sensitive_card_data/TrackData;");
                // The returned TrackData wrapper takes over the local reference from build.
                return Java.Lang.Object.GetObject<TrackData>(JNIEnv.CallObjectMethod(Handle, id_build), JniHandleOwnership.TransferLocalRef);
            }

            [Register("trackFormat", "(Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;)Lcom/ixdara/vim/api/common/sensitive_card_data/TrackData$Builder;", "")]
            public unsafe TrackData.Builder TrackFormat(TrackFormatType p0)
            {
                if (id_trackFormat_Lcom_ixdara_vim_api_common_sensitive_card_data_TrackFormatType_ == IntPtr.Zero)
                    id_trackFormat_Lcom_ixdara_vim_api_common_sensitive_card_data_TrackFormatType_ = JNIEnv.GetMethodID(class_ref, "trackFormat", "(Lcom/ixdara/vim/api/common/sensitive_card_data/TrackFormatType;)Lcom/ixdara/vim/api/common/sensitive_card_data/TrackData$Builder;");
                JValue* args = stackalloc JValue[1];
                // Like TrackNumb, this passes the wrapper's own handle, so nothing needs to be
                // deleted afterwards.
                args[0] = new JValue(p0);
                TrackData.Builder result = Java.Lang.Object.GetObject<TrackData.Builder>(JNIEnv.CallObjectMethod(Handle, id_trackFormat_Lcom_ixdara_vim_api_common_sensitive_card_data_TrackFormatType_, args), JniHandleOwnership.TransferLocalRef);
                return result;
            }

            [Register("trackValue", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/TrackData$Builder;", "")]
            public unsafe TrackData.Builder TrackValue(string p0)
            {
                if (id_trackValue_Ljava_lang_String_ == IntPtr.Zero)
                    id_trackValue_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "trackValue", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/sensitive_card_data/TrackData$Builder;");
                // The string argument becomes a local reference owned here. The finally block
                // deletes it whether or not the call throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_p0);
                    // The returned builder is wrapped so calls can chain, e.g. new
                    // Builder().TrackValue(v).TrackFormat(f).Build().
                    TrackData.Builder result = Java.Lang.Object.GetObject<TrackData.Builder>(JNIEnv.CallObjectMethod(Handle, id_trackValue_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                    return result;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
	}
}
