/*
 * Wraps a Java barcode object and its builder so managed code can read a barcode's type and text
 * and assemble new barcodes through JNI. Each getter and builder call resolves its Java method ID
 * once and caches it in a static field. It then invokes the Java method on the wrapper's Handle
 * and wraps the local reference that comes back. The n_ callbacks run the other way: Java calls
 * them through the delegates that the Get...Handler methods hand out, and they forward to the
 * managed properties. A barcode is made by chaining Builder.BarcodeType and Builder.BarcodeValue,
 * then calling Build.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common
{
    [Register("com/ixdara/vim/api/common/Barcode", DoNotGenerateAcw = true)]
    public class Barcode : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference, filled by JNIEnv.FindClass on the first read of class_ref;
        /// later reads reuse it instead of repeating the class lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Delegates and method IDs are created on first use and kept for the life of the process;
        /// a null delegate or IntPtr.Zero ID means it has not been resolved yet.
        /// </summary>
        static Delegate cb_getType;
        static IntPtr id_getType;
        static Delegate cb_getValue;
        static IntPtr id_getValue;

        internal static IntPtr class_ref => JNIEnv.FindClass("com/ixdara/vim/api/common/Barcode", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override System.Type ThresholdType => typeof(Barcode);

        protected Barcode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register attribute on Type's getter names this method, so the runtime can bind
        /// Java's getType to n_GetType when a managed subclass overrides Type; the delegate is
        /// built once and reused.
        /// </summary>
        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetType);
            return cb_getType;
        }

        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the Java caller, so the wrapper must
            // not release it.
            Barcode __this = Java.Lang.Object.GetObject<Barcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the managed Type, which may be a subclass override, and returns a new local
            // reference for Java to own.
            return JNIEnv.ToLocalJniHandle(__this.Type);
        }

        public virtual BarcodeType Type
        {
            [Register("getType", "()Lcom/ixdara/vim/api/common/BarcodeType;", "GetGetTypeHandler")]
            get
            {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID(class_ref, "getType", "()Lcom/ixdara/vim/api/common/BarcodeType;");
                IntPtr __ret;
                // A plain Barcode goes through normal Java virtual dispatch. For a managed
                // subclass, virtual dispatch could land back on the subclass override, so the Java
                // base method is called non-virtually, with an ID looked up on each call.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallObjectMethod(Handle, id_getType);
                else
                    __ret = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getType", "()Lcom/ixdara/vim/api/common/BarcodeType;"));
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // left open.
                return Java.Lang.Object.GetObject<BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetValueHandler()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetValue);
            return cb_getValue;
        }

        static IntPtr n_GetValue(IntPtr jnienv, IntPtr native__this)
        {
            Barcode __this = Java.Lang.Object.GetObject<Barcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string into a new Java string reference that Java receives as
            // the return value.
            return JNIEnv.NewString(__this.Value);
        }

        public virtual string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get
            {
                if (id_getValue == IntPtr.Zero)
                    id_getValue = JNIEnv.GetMethodID(class_ref, "getValue", "()Ljava/lang/String;");
                IntPtr __ret;
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallObjectMethod(Handle, id_getValue);
                else
                    __ret = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getValue", "()Ljava/lang/String;"));
                // Copies the Java string into a .NET string and releases the local reference in
                // the same step.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Fluent builder: each setter calls the matching Java method and wraps the builder that
        /// method returns, so calls can be chained before Build.
        /// </summary>
        [Register("com/ixdara/vim/api/common/Barcode$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;
            static IntPtr id_barcodeType_Lcom_ixdara_vim_api_common_BarcodeType_;
            static IntPtr id_barcodeValue_Ljava_lang_String_;
            static IntPtr id_build;

            internal static IntPtr class_ref => JNIEnv.FindClass("com/ixdara/vim/api/common/Barcode$Builder", ref java_class_handle);

            protected override IntPtr ThresholdClass => class_ref;

            protected override System.Type ThresholdType => typeof(Barcode.Builder);

            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java instance already exists for this peer, so no
                // second one is created.
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType() != typeof(Barcode.Builder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                // Creation is split in two: StartCreateInstance allocates the Java object and
                // binds its handle to this wrapper, then FinishCreateInstance runs the no-argument
                // constructor on it.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            }

            [Register("barcodeType", "(Lcom/ixdara/vim/api/common/BarcodeType;)Lcom/ixdara/vim/api/common/Barcode$Builder;", "")]
            public Barcode.Builder BarcodeType(BarcodeType p0)
            {
                if (id_barcodeType_Lcom_ixdara_vim_api_common_BarcodeType_ == IntPtr.Zero)
                    id_barcodeType_Lcom_ixdara_vim_api_common_BarcodeType_ = JNIEnv.GetMethodID(class_ref, "barcodeType", "(Lcom/ixdara/vim/api/common/BarcodeType;)Lcom/ixdara/vim/api/common/Barcode$Builder;");
                // JValue(p0) passes the Java handle of the enum constant wrapper to the Java
                // setter.
                IntPtr __ret = JNIEnv.CallObjectMethod(Handle, id_barcodeType_Lcom_ixdara_vim_api_common_BarcodeType_, new JValue[] { new JValue(p0) });
                return Java.Lang.Object.GetObject<Barcode.Builder>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            [Register("barcodeValue", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/Barcode$Builder;", "")]
            public Barcode.Builder BarcodeValue(string p0)
            {
                if (id_barcodeValue_Ljava_lang_String_ == IntPtr.Zero)
                    id_barcodeValue_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "barcodeValue", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/Barcode$Builder;");
                // The Java string is a local reference made only for this call. The finally block
                // deletes it even if the Java method throws, so repeated calls do not fill the
                // local reference table.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    IntPtr __ret = JNIEnv.CallObjectMethod(Handle, id_barcodeValue_Ljava_lang_String_, new JValue[] { new JValue(native_p0) });
                    return Java.Lang.Object.GetObject<Barcode.Builder>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("build", "()Lcom/ixdara/vim/api/common/Barcode;", "")]
            public Barcode Build()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/ixdara/vim/api/common/Barcode;");
                // Returns a new Barcode wrapper around whatever the Java build method produces;
                // its Type and Value are then read back through the getters above.
                IntPtr __ret = JNIEnv.CallObjectMethod(Handle, id_build);
                return Java.Lang.Object.GetObject<Barcode>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
