/*
 * Lets C# code create and read a Java object describing a terminal (protocol name, protocol
 * version, serial number and a list of sub-devices), together with its nested Java builder, by
 * calling the Java class through JNI. Each getter and builder method looks up its Java method ID
 * on first use and caches it in a static field, then calls Java either virtually or non-virtually
 * depending on whether the runtime type is exactly the bound type. Each member also has a cached
 * delegate and a static n_ callback, named through its Register attribute, so Java calls can reach
 * a C# subclass that overrides the member. To get an instance, construct a Builder, call its
 * setters, then call Build.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Ixdara.Vim.Api.Terminal_information
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation']"
    [global::Android.Runtime.Register("com/ixdara/vim/api/terminal_information/TerminalInformation", DoNotGenerateAcw=true)]
    public class TerminalInformation : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI reference to the Java class; FindClass fills it through the ref argument
        /// on first access and reuses it afterwards, so class_ref does the lookup only once.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/terminal_information/TerminalInformation", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together mark the Java class whose implementation this
        /// wrapper binds; each getter compares GetType() with ThresholdType to choose between
        /// virtual and non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (TerminalInformation); }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a Java object; transfer tells the
        /// base class whether this wrapper now owns that reference and must release it.
        /// </summary>
        protected TerminalInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the delegate built by GetGetProtocolNameHandler, so the wrapper around
        /// n_GetProtocolName is created at most once; the handler name appears in the Register
        /// attribute on the ProtocolName getter.
        /// </summary>
        static Delegate cb_getProtocolName;
        static Delegate GetGetProtocolNameHandler ()
        {
            if (cb_getProtocolName == null)
                cb_getProtocolName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocolName);
            return cb_getProtocolName;
        }

        static IntPtr id_getProtocolName;
        /// <summary>
        /// Entry point when Java calls getProtocolName on an object whose C# class overrides
        /// ProtocolName. It finds the C# peer for native__this with DoNotTransfer, because the
        /// caller still owns that reference. It then reads the possibly overridden property and
        /// returns the result to Java as a new Java string.
        /// </summary>
        static IntPtr n_GetProtocolName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ProtocolName);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation']/method[@name='getProtocolName' and count(parameter)=0]"
        public virtual unsafe string ProtocolName {
            [Register ("getProtocolName", "()Ljava/lang/String;", "GetGetProtocolNameHandler")]
            get {
                // The method ID comes from class_ref, so it always names TerminalInformation's own
                // getProtocolName, whatever the runtime subclass is.
                if (id_getProtocolName == IntPtr.Zero)
                    id_getProtocolName = JNIEnv.GetMethodID (class_ref, "getProtocolName", "()Ljava/lang/String;");
                // When the object is exactly TerminalInformation, a normal virtual call is enough.
                // For a C# subclass, a virtual call could reach n_GetProtocolName and then the
                // override, which might call base and loop forever. The else branch therefore
                // calls the TerminalInformation implementation non-virtually, looking up the
                // method ID again on every call. TransferLocalRef lets GetString release the
                // returned local reference after reading it.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProtocolName), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProtocolName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getProtocolVersion callbacks; it works the same way as
        /// cb_getProtocolName.
        /// </summary>
        static Delegate cb_getProtocolVersion;
        static Delegate GetGetProtocolVersionHandler ()
        {
            if (cb_getProtocolVersion == null)
                cb_getProtocolVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocolVersion);
            return cb_getProtocolVersion;
        }

        static IntPtr id_getProtocolVersion;
        /// <summary>
        /// Java-to-C# callback for getProtocolVersion: finds the peer without taking ownership,
        /// reads the possibly overridden ProtocolVersion, and returns it as a new Java string.
        /// </summary>
        static IntPtr n_GetProtocolVersion (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ProtocolVersion);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation']/method[@name='getProtocolVersion' and count(parameter)=0]"
        public virtual unsafe string ProtocolVersion {
            [Register ("getProtocolVersion", "()Ljava/lang/String;", "GetGetProtocolVersionHandler")]
            get {
                // Same lazy method-ID caching and dispatch rule as ProtocolName: virtual call for
                // the exact type, non-virtual call to the bound class for subclasses.
                if (id_getProtocolVersion == IntPtr.Zero)
                    id_getProtocolVersion = JNIEnv.GetMethodID (class_ref, "getProtocolVersion", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProtocolVersion), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProtocolVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getSerialNumber callbacks; it stays null until the runtime first asks
        /// for the handler.
        /// </summary>
        static Delegate cb_getSerialNumber;
        static Delegate GetGetSerialNumberHandler ()
        {
            if (cb_getSerialNumber == null)
                cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
            return cb_getSerialNumber;
        }

        static IntPtr id_getSerialNumber;
        /// <summary>
        /// Java-to-C# callback for getSerialNumber, built like n_GetProtocolName: the peer is
        /// looked up with DoNotTransfer and the managed string is turned into a new Java string.
        /// </summary>
        static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.SerialNumber);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation']/method[@name='getSerialNumber' and count(parameter)=0]"
        public virtual unsafe string SerialNumber {
            [Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
            get {
                // Caches the ID on first use; the else branch below repeats the lookup against
                // ThresholdClass on each call instead of using this cache.
                if (id_getSerialNumber == IntPtr.Zero)
                    id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSerialNumber), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerialNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getSubDevices callbacks, created lazily by GetGetSubDevicesHandler.
        /// </summary>
        static Delegate cb_getSubDevices;
        static Delegate GetGetSubDevicesHandler ()
        {
            if (cb_getSubDevices == null)
                cb_getSubDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubDevices);
            return cb_getSubDevices;
        }

        static IntPtr id_getSubDevices;
        /// <summary>
        /// Java-to-C# callback for getSubDevices: reads the possibly overridden SubDevices list
        /// from the peer.
        /// </summary>
        static IntPtr n_GetSubDevices (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList.ToLocalJniHandle turns the managed IList into a Java list reference that
            // can be handed back to the Java caller.
            return global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice>.ToLocalJniHandle (__this.SubDevices);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation']/method[@name='getSubDevices' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice> SubDevices {
            [Register ("getSubDevices", "()Ljava/util/List;", "GetGetSubDevicesHandler")]
            get {
                if (id_getSubDevices == IntPtr.Zero)
                    id_getSubDevices = JNIEnv.GetMethodID (class_ref, "getSubDevices", "()Ljava/util/List;");
                // FromJniHandle wraps the returned java.util.List as an IList of
                // TerminalSubDevice. With TransferLocalRef, the wrapper takes over the local
                // reference, so this getter does not delete it.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSubDevices), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubDevices", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation.Builder']"
        [global::Android.Runtime.Register ("com/ixdara/vim/api/terminal_information/TerminalInformation$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Class reference for the nested Java class, looked up by its binary name with '$' and
            /// cached like the outer class's handle; it is separate from
            /// TerminalInformation.java_class_handle.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal new static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/ixdara/vim/api/terminal_information/TerminalInformation$Builder", ref java_class_handle);
                }
            }

            /// <summary>
            /// Builder's own threshold pair, so Builder subclasses get the same non-virtual
            /// fallback as the outer class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Builder); }
            }

            /// <summary>
            /// Wraps an existing Java Builder reference without running a Java constructor.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached ID of the Java constructor taking one String; it is filled only on the
            /// exact-Builder path of the public constructor.
            /// </summary>
            static IntPtr id_ctor_Ljava_lang_String_;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation.Builder']/constructor[@name='TerminalInformation.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register (".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe Builder (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor was given IntPtr.Zero, so Handle is non-zero here only if a
                // Java object was already bound to this peer; returning then avoids creating a
                // second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                // The managed string becomes a Java local reference for the constructor argument;
                // the finally block deletes it whether construction succeeds or throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // One JValue on the stack, matching the single String parameter in the
                    // "(Ljava/lang/String;)V" signature.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // For a C# subclass, the Java instance is created from the subclass's own Java
                    // type (found from GetType()), not from Builder. StartCreateInstance allocates
                    // it, SetHandle takes ownership of the new local reference, and
                    // FinishCreateInstance runs the constructor with the same arguments. The
                    // return skips the exact-type path below.
                    if (GetType () != typeof (Builder)) {
                        SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                        return;
                    }

                    // Exact-Builder path: the constructor ID is looked up once under the name
                    // "<init>" and reused, and the object is allocated and initialised in the same
                    // two steps.
                    if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                        id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                    SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
                } finally {
                    // Only the string argument's local reference is released here; the new
                    // object's reference belongs to the wrapper through SetHandle.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for Java calls to build on a Builder whose C# subclass overrides
            /// Build.
            /// </summary>
            static Delegate cb_build;
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            static IntPtr id_build;
            /// <summary>
            /// Java-to-C# callback for build: runs the possibly overridden Build and turns the
            /// resulting wrapper back into a local reference for Java.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/ixdara/vim/api/terminal_information/TerminalInformation;", "GetBuildHandler")]
            public virtual unsafe global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation Build ()
            {
                // Same dispatch rule as the getters. The Java result is wrapped with GetObject,
                // which takes ownership of the returned local reference.
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/terminal_information/TerminalInformation;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/ixdara/vim/api/terminal_information/TerminalInformation;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for callbacks to the one-argument protocolName setter; the signature
            /// includes the IntPtr argument.
            /// </summary>
            static Delegate cb_protocolName_Ljava_lang_String_;
            static Delegate GetProtocolName_Ljava_lang_String_Handler ()
            {
                if (cb_protocolName_Ljava_lang_String_ == null)
                    cb_protocolName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProtocolName_Ljava_lang_String_);
                return cb_protocolName_Ljava_lang_String_;
            }

            static IntPtr id_protocolName_Ljava_lang_String_;
            /// <summary>
            /// Java-to-C# callback for protocolName(String). The argument is read with
            /// DoNotTransfer because the Java caller owns it. The builder returned by the managed
            /// method goes back to Java as a local reference.
            /// </summary>
            static IntPtr n_ProtocolName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProtocolName (p0));
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation.Builder']/method[@name='protocolName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("protocolName", "(Ljava/lang/String;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;", "GetProtocolName_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder ProtocolName (string p0)
            {
                // The method ID is cached once from class_ref; the argument is turned into a Java
                // string local reference that the finally block always deletes after the call.
                if (id_protocolName_Ljava_lang_String_ == IntPtr.Zero)
                    id_protocolName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "protocolName", "(Ljava/lang/String;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder __ret;
                    // Returns whatever Builder reference the Java method returns, wrapped through
                    // GetObject; for subclasses the call is non-virtual, as in the getters.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (JNIEnv.CallObjectMethod  (Handle, id_protocolName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "protocolName", "(Ljava/lang/String;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for callbacks to the protocolVersion setter, created on first
            /// request.
            /// </summary>
            static Delegate cb_protocolVersion_Ljava_lang_String_;
            static Delegate GetProtocolVersion_Ljava_lang_String_Handler ()
            {
                if (cb_protocolVersion_Ljava_lang_String_ == null)
                    cb_protocolVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProtocolVersion_Ljava_lang_String_);
                return cb_protocolVersion_Ljava_lang_String_;
            }

            static IntPtr id_protocolVersion_Ljava_lang_String_;
            /// <summary>
            /// Java-to-C# callback for protocolVersion(String): the caller keeps ownership of the
            /// argument string, and the returned builder goes back to Java as a local reference.
            /// </summary>
            static IntPtr n_ProtocolVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProtocolVersion (p0));
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation.Builder']/method[@name='protocolVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("protocolVersion", "(Ljava/lang/String;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;", "GetProtocolVersion_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder ProtocolVersion (string p0)
            {
                // Same steps as ProtocolName(string): cached method ID, a temporary Java string
                // argument, virtual or non-virtual dispatch, and cleanup in finally.
                if (id_protocolVersion_Ljava_lang_String_ == IntPtr.Zero)
                    id_protocolVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "protocolVersion", "(Ljava/lang/String;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder __ret;
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (JNIEnv.CallObjectMethod  (Handle, id_protocolVersion_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "protocolVersion", "(Ljava/lang/String;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for callbacks to the subDevices(List) setter.
            /// </summary>
            static Delegate cb_subDevices_Ljava_util_List_;
            static Delegate GetSubDevices_Ljava_util_List_Handler ()
            {
                if (cb_subDevices_Ljava_util_List_ == null)
                    cb_subDevices_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubDevices_Ljava_util_List_);
                return cb_subDevices_Ljava_util_List_;
            }

            static IntPtr id_subDevices_Ljava_util_List_;
            /// <summary>
            /// Java-to-C# callback for subDevices(List).
            /// </summary>
            static IntPtr n_SubDevices_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The incoming java.util.List is wrapped as an IList with DoNotTransfer, so the
                // wrapper does not release the caller's reference.
                global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice> p0 = global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SubDevices (p0));
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.terminal_information']/class[@name='TerminalInformation.Builder']/method[@name='subDevices' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
            [Register ("subDevices", "(Ljava/util/List;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;", "GetSubDevices_Ljava_util_List_Handler")]
            public virtual unsafe global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder SubDevices (global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice> p0)
            {
                // The method ID is cached on first call.
                if (id_subDevices_Ljava_util_List_ == IntPtr.Zero)
                    id_subDevices_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "subDevices", "(Ljava/util/List;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;");
                // JavaList.ToLocalJniHandle turns the managed list into a Java list reference to
                // pass as the argument; the finally block deletes that local reference after the
                // call returns or throws.
                IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalSubDevice>.ToLocalJniHandle (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder __ret;
                    // The Java builder returned by subDevices is wrapped with TransferLocalRef,
                    // choosing virtual or non-virtual dispatch as elsewhere.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (JNIEnv.CallObjectMethod  (Handle, id_subDevices_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subDevices", "(Ljava/util/List;)Lcom/ixdara/vim/api/terminal_information/TerminalInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }
    }
}
