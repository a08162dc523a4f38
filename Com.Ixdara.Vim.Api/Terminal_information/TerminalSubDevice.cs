/*
 * Lets C# code create and read a Java sub-device object that holds a TerminalSubDeviceType and a
 * string, exposed as Type and Id. The constructor creates the Java object through JNI, using the
 * C# subclass's Java type when one is used. Each getter caches its Java method ID and calls Java
 * virtually for the exact type or non-virtually for subclasses. Static n_ callbacks with cached
 * delegates let Java calls reach C# overrides.
 */
using Android.Runtime;
using System;

namespace Com.Ixdara.Vim.Api.Terminal_information
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalSubDevice']"
    [global::Android.Runtime.Register ("com/ixdara/vim/api/terminal_information/TerminalSubDevice", DoNotGenerateAcw=true)]
    public class TerminalSubDevice : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference, filled by FindClass on first access to class_ref.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/terminal_information/TerminalSubDevice", ref java_class_handle);
            }
        }

        /// <summary>
        /// Threshold pair used by the getters to detect C# subclasses and call this class's Java
        /// implementation non-virtually.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (TerminalSubDevice); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
        /// </summary>
        protected TerminalSubDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the two-argument Java constructor, looked up on the exact-type path only.
        /// </summary>
        static IntPtr id_ctor_Lcom_ixdara_vim_api_terminal_information_TerminalSubDeviceType_Ljava_lang_String_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalSubDevice']/constructor[@name='TerminalSubDevice' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.terminal_information.TerminalSubDeviceType'] and parameter[2][@type='java.lang.String']]"
        [Register (".ctor", "(Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;Ljava/lang/String;)V", "")]
        public unsafe TerminalSubDevice (global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDeviceType p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this peer, so no new one
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // Only the string argument needs a temporary local reference; the finally block
            // deletes it on every path.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                // p0 is already a Java object wrapper, so JValue carries its existing handle
                // directly and nothing extra is created or released for it.
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // A C# subclass gets an instance of its own Java type, built through
                // StartCreateInstance and FinishCreateInstance with the same signature and
                // arguments; the return skips the exact-type path.
                if (GetType () != typeof (TerminalSubDevice)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;Ljava/lang/String;)V", __args);
                    return;
                }

                if (id_ctor_Lcom_ixdara_vim_api_terminal_information_TerminalSubDeviceType_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Lcom_ixdara_vim_api_terminal_information_TerminalSubDeviceType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;Ljava/lang/String;)V");
                // Exact-type path: allocate with the cached constructor ID, take ownership through
                // SetHandle, then run the Java constructor.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ixdara_vim_api_terminal_information_TerminalSubDeviceType_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ixdara_vim_api_terminal_information_TerminalSubDeviceType_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to getId on overriding subclasses.
        /// </summary>
        static Delegate cb_getId;
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
            return cb_getId;
        }

        static IntPtr id_getId;
        /// <summary>
        /// Java-to-C# callback for getId: finds the peer without taking ownership and returns the
        /// overridden Id as a new Java string.
        /// </summary>
        static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Id);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalSubDevice']/method[@name='getId' and count(parameter)=0]"
        public virtual unsafe string Id {
            [Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get {
                // Cached method ID; for subclasses the call is non-virtual, looking up the method
                // against ThresholdClass on each call.
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getType callbacks.
        /// </summary>
        static Delegate cb_getType;
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
            return cb_getType;
        }

        static IntPtr id_getType;
        /// <summary>
        /// Java-to-C# callback for getType: turns the managed TerminalSubDeviceType wrapper into a
        /// local reference for Java.
        /// </summary>
        static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Type);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalSubDevice']/method[@name='getType' and count(parameter)=0]"
        public virtual unsafe global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDeviceType Type {
            [Register ("getType", "()Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;", "GetGetTypeHandler")]
            get {
                if (id_getType == IntPtr.Zero)
                    id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;");
                // GetObject wraps the returned Java enum-like object as a TerminalSubDeviceType
                // and takes over the local reference through TransferLocalRef.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDeviceType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDeviceType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/ixdara/vim/api/terminal_information/TerminalSubDeviceType;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
