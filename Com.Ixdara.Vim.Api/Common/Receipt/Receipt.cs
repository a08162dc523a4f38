/*
 * Wraps two Java classes, a receipt and its content, and the builder nested in each, so that C#
 * code can create, read and set them through JNI. Content is assembled with
 * ReceiptContent.Builder, and its built value is passed to Receipt.Builder.Content together with
 * the document type and two flags before Build returns the Java receipt as a managed wrapper.
 * Every class keeps its Java class reference and method IDs in static fields that all its
 * instances share. Each of these is looked up on first use and reused after that. The read-only
 * properties can also be served back to Java: the cb_/n_ pairs route a Java call on a managed
 * subclass into the C# property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api.Common.Receipt {
    [global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/Receipt", DoNotGenerateAcw=true)]
    public partial class Receipt : global::Java.Lang.Object {
        /// <summary>
        /// Holds the JNI class reference once class_ref has resolved it; zero means it has not been
        /// looked up yet. The "new" modifier hides the field of the same name on Java.Lang.Object.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Each read goes through JNIEnv.FindClass with the field passed by ref. The first read
        /// finds the class and stores the handle, and later reads return the stored handle without
        /// a new lookup.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/common/receipt/Receipt", ref java_class_handle);
            }
        }

        /// <summary>
        /// The property getters use this class to make a non-virtual call when the managed object
        /// is a subclass. That call reaches the Java implementation of this class instead of an
        /// override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The getters compare GetType() with this type. Only an exact Receipt takes the cheaper
        /// virtual call through the cached method ID.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (Receipt); }
        }

        /// <summary>
        /// Used when GetObject wraps a Java reference that already exists. The transfer value tells
        /// the base class whether this wrapper now owns the reference and must release it.
        /// </summary>
        protected Receipt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the delegate that Java invokes for getContent. It stays null until
        /// GetGetContentHandler first runs.
        /// </summary>
        static Delegate cb_getContent;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on Content's getter, so it is found by
        /// that name rather than called from C#.
        /// </summary>
        static Delegate GetGetContentHandler ()
#pragma warning restore 0169
        {
            // The delegate is built once and reused. JNINativeWrapper.CreateDelegate wraps
            // n_GetContent so that a managed exception raised inside it is handled at the native
            // boundary.
            if (cb_getContent == null)
                cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
            return cb_getContent;
        }

        /// <summary>
        /// Entry point when Java calls getContent on an object whose managed peer is a subclass. It
        /// turns the raw this pointer back into the managed object and reads its C# property, so
        /// any override is honoured.
        /// </summary>
        static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the caller still owns native__this; the wrapper must
            // not release it.
            global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Java side of the managed result, which is the
            // form a JNI method must return for an object.
            return JNIEnv.ToLocalJniHandle (__this.Content);
        }

#pragma warning disable 0169
        /// <summary>
        /// The connector for getDocumentType, referenced by name from the Register attribute on
        /// DocumentType. It follows the same lazy pattern as GetGetContentHandler.
        /// </summary>
        static Delegate GetGetDocumentTypeHandler ()
#pragma warning restore 0169
        {
            if (cb_getDocumentType == null)
                cb_getDocumentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentType);
            return cb_getDocumentType;
        }

        /// <summary>
        /// Reads the possibly overridden DocumentType property on the managed peer and returns it
        /// to Java as a local reference.
        /// </summary>
        static IntPtr n_GetDocumentType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DocumentType);
        }

        /// <summary>
        /// Declared after its handler; the position of a static field does not affect its use, and
        /// it is null until the first handler call.
        /// </summary>
        static Delegate cb_getDocumentType;

        /// <summary>
        /// Caches the delegate for isIntegratedPrint. Its signature returns bool, not IntPtr,
        /// because the Java method returns a primitive boolean.
        /// </summary>
        static Delegate cb_isIntegratedPrint;
#pragma warning disable 0169
        static Delegate GetIsIntegratedPrintHandler ()
#pragma warning restore 0169
        {
            if (cb_isIntegratedPrint == null)
                cb_isIntegratedPrint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIntegratedPrint);
            return cb_isIntegratedPrint;
        }

        /// <summary>
        /// A primitive result needs no reference conversion, so the managed bool is returned to
        /// Java directly.
        /// </summary>
        static bool n_IsIntegratedPrint (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsIntegratedPrint;
        }

#pragma warning disable 0169
        /// <summary>
        /// The connector for isRequiredSignature, which builds the bool-returning delegate once.
        /// </summary>
        static Delegate GetIsRequiredSignatureHandler ()
#pragma warning restore 0169
        {
            if (cb_isRequiredSignature == null)
                cb_isRequiredSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequiredSignature);
            return cb_isRequiredSignature;
        }

        /// <summary>
        /// Gives Java the value of IsRequiredSignature as computed by the managed object, including
        /// a subclass override.
        /// </summary>
        static bool n_IsRequiredSignature (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRequiredSignature;
        }

        static Delegate cb_isRequiredSignature;

        /// <summary>
        /// Reads the content object from the Java receipt. The descriptor in the Register attribute
        /// must match the Java method exactly, or GetMethodID fails.
        /// </summary>
        public virtual global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent Content {
            [Register ("getContent", "()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;", "GetGetContentHandler")]
            get {
                // The method ID is looked up against class_ref once and kept in id_getContent;
                // IntPtr.Zero marks it as not yet resolved.
                if (id_getContent == IntPtr.Zero)
                    id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;");

                // An exact Receipt uses a plain virtual call. A managed subclass instead calls
                // Receipt's own Java getContent non-virtually and looks up the ID on each call.
                // This stops an override that calls base from being sent back through Java
                // dispatch into itself. In both cases TransferLocalRef lets the wrapper take
                // ownership of the returned local reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (JNIEnv.CallObjectMethod  (Handle, id_getContent), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContent", "()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached JNI method ID for getContent, shared by all Receipt instances.
        /// </summary>
        static IntPtr id_getContent;

        /// <summary>
        /// Returns the receipt's DocumentType wrapper by using the same virtual or non-virtual
        /// choice as Content.
        /// </summary>
        public virtual global::Com.Ixdara.Vim.Api.Common.DocumentType DocumentType {
            [Register ("getDocumentType", "()Lcom/ixdara/vim/api/common/DocumentType;", "GetGetDocumentTypeHandler")]
            get {
                if (id_getDocumentType == IntPtr.Zero)
                    id_getDocumentType = JNIEnv.GetMethodID (class_ref, "getDocumentType", "()Lcom/ixdara/vim/api/common/DocumentType;");

                // For example, a plain Receipt takes this branch with the cached
                // id_getDocumentType, and a C# subclass of Receipt takes the else branch.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DocumentType> (JNIEnv.CallObjectMethod  (Handle, id_getDocumentType), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DocumentType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDocumentType", "()Lcom/ixdara/vim/api/common/DocumentType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getDocumentType;

        /// <summary>
        /// Reads the Java boolean flag through CallBooleanMethod. No object wrapping or reference
        /// ownership is involved.
        /// </summary>
        public virtual bool IsIntegratedPrint {
            [Register ("isIntegratedPrint", "()Z", "GetIsIntegratedPrintHandler")]
            get {
                if (id_isIntegratedPrint == IntPtr.Zero)
                    id_isIntegratedPrint = JNIEnv.GetMethodID (class_ref, "isIntegratedPrint", "()Z");

                // The exact type uses the cached ID. A subclass calls Receipt's isIntegratedPrint
                // non-virtually so that its own override is not re-entered.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isIntegratedPrint);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIntegratedPrint", "()Z"));
            }
        }

        /// <summary>
        /// Cached JNI method ID for isIntegratedPrint; zero until the first read.
        /// </summary>
        static IntPtr id_isIntegratedPrint;

        /// <summary>
        /// Reads the required-signature flag from Java, following the same pattern as
        /// IsIntegratedPrint.
        /// </summary>
        public virtual bool IsRequiredSignature {
            [Register ("isRequiredSignature", "()Z", "GetIsRequiredSignatureHandler")]
            get {
                if (id_isRequiredSignature == IntPtr.Zero)
                    id_isRequiredSignature = JNIEnv.GetMethodID (class_ref, "isRequiredSignature", "()Z");

                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isRequiredSignature);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRequiredSignature", "()Z"));
            }
        }

        /// <summary>
        /// Cached JNI method ID for isRequiredSignature, shared by all instances.
        /// </summary>
        static IntPtr id_isRequiredSignature;

        [global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/Receipt$Builder", DoNotGenerateAcw=true)]
        public sealed partial class Builder : global::Java.Lang.Object {
            /// <summary>
            /// The builder's own class handle, separate from Receipt's, because the builder's Java
            /// class is the nested Receipt$Builder.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/ixdara/vim/api/common/receipt/Receipt$Builder", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Builder is sealed, so this exact type is what the constructor compares GetType()
            /// against.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (Builder); }
            }

            /// <summary>
            /// Internal, so that outside code gets builders only from the public constructor or as
            /// results of the setter methods, which wrap the Java return value through this
            /// constructor.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached ID of the Java no-argument constructor, resolved once and used for every new
            /// Builder.
            /// </summary>
            static IntPtr id_ctor;

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt.Builder']/constructor[@name='Receipt.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base call passes IntPtr.Zero. If a handle is already set at this point, the
                // Java object exists already and creating a second one would orphan it.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    if (GetType () != typeof (Builder)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Resolves the Java "<init>" method with descriptor "()V", which is the
                    // no-argument constructor.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    // StartCreateInstance allocates the Java object without running its
                    // constructor. SetHandle binds it to this wrapper and takes ownership of the
                    // local reference.
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor on the object that is now bound, so the managed
                    // peer already exists before any Java constructor code runs.
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of build(), whose Java return type is Receipt.
            /// </summary>
            static IntPtr id_build;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/ixdara/vim/api/common/receipt/Receipt;", "")]
            public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt Build ()
            {
                // Looked up once against Receipt$Builder's class; zero means it has not been
                // resolved.
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/receipt/Receipt;");
                try {
                    // Calls build() on the Java builder and wraps the returned reference as a
                    // Receipt. TransferLocalRef makes the wrapper own and release that local
                    // reference.
                    global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt __retval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                    return __retval;
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of the content setter; the name encodes the parameter type to tell it
            /// apart from other overloads.
            /// </summary>
            static IntPtr id_content_Lcom_ixdara_vim_api_common_receipt_ReceiptContent_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt.Builder']/method[@name='content' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.receipt.ReceiptContent']]"
            [Register ("content", "(Lcom/ixdara/vim/api/common/receipt/ReceiptContent;)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;", "")]
            public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder Content (global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent p0)
            {
                if (id_content_Lcom_ixdara_vim_api_common_receipt_ReceiptContent_ == IntPtr.Zero)
                    id_content_Lcom_ixdara_vim_api_common_receipt_ReceiptContent_ = JNIEnv.GetMethodID (class_ref, "content", "(Lcom/ixdara/vim/api/common/receipt/ReceiptContent;)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;");
                try {
                    // One JValue slot holds the single argument that the JNI call passes,
                    // allocated on the stack for the length of the call.
                    JValue* __args = stackalloc JValue [1];
                    // Wrapping a Java object in JValue passes its JNI handle as the argument.
                    __args [0] = new JValue (p0);
                    // Returns whatever builder the Java method gives back, wrapped for C#. Chained
                    // calls act on that returned builder.
                    global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder __retval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder> (JNIEnv.CallObjectMethod (Handle, id_content_Lcom_ixdara_vim_api_common_receipt_ReceiptContent_, __args), JniHandleOwnership.TransferLocalRef);
                    return __retval;
                } finally {
                }
            }

            static IntPtr id_documentType_Lcom_ixdara_vim_api_common_DocumentType_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt.Builder']/method[@name='documentType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.DocumentType']]"
            [Register ("documentType", "(Lcom/ixdara/vim/api/common/DocumentType;)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;", "")]
            public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder DocumentType (global::Com.Ixdara.Vim.Api.Common.DocumentType p0)
            {
                if (id_documentType_Lcom_ixdara_vim_api_common_DocumentType_ == IntPtr.Zero)
                    id_documentType_Lcom_ixdara_vim_api_common_DocumentType_ = JNIEnv.GetMethodID (class_ref, "documentType", "(Lcom/ixdara/vim/api/common/DocumentType;)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder __retval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder> (JNIEnv.CallObjectMethod (Handle, id_documentType_Lcom_ixdara_vim_api_common_DocumentType_, __args), JniHandleOwnership.TransferLocalRef);
                    return __retval;
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of integratedPrint(boolean); the suffix Z is the JNI code for boolean.
            /// </summary>
            static IntPtr id_integratedPrint_Z;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt.Builder']/method[@name='integratedPrint' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("integratedPrint", "(Z)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;", "")]
            public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder IntegratedPrint (bool p0)
            {
                if (id_integratedPrint_Z == IntPtr.Zero)
                    id_integratedPrint_Z = JNIEnv.GetMethodID (class_ref, "integratedPrint", "(Z)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // A bool is stored in the JValue as a JNI boolean, not as an object handle.
                    __args [0] = new JValue (p0);
                    global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder __retval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder> (JNIEnv.CallObjectMethod (Handle, id_integratedPrint_Z, __args), JniHandleOwnership.TransferLocalRef);
                    return __retval;
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of requiredSignature(boolean), used by RequiredSignature for every builder
            /// instance.
            /// </summary>
            static IntPtr id_requiredSignature_Z;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='Receipt.Builder']/method[@name='requiredSignature' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("requiredSignature", "(Z)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;", "")]
            public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder RequiredSignature (bool p0)
            {
                if (id_requiredSignature_Z == IntPtr.Zero)
                    id_requiredSignature_Z = JNIEnv.GetMethodID (class_ref, "requiredSignature", "(Z)Lcom/ixdara/vim/api/common/receipt/Receipt$Builder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder __retval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.Receipt.Builder> (JNIEnv.CallObjectMethod (Handle, id_requiredSignature_Z, __args), JniHandleOwnership.TransferLocalRef);
                    return __retval;
                } finally {
                }
            }

        }
    }
}
namespace Com.Ixdara.Vim.Api.Common.Receipt {
    [global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/ReceiptContent", DoNotGenerateAcw=true)]
    public partial class ReceiptContent : global::Java.Lang.Object {
        /// <summary>
        /// Holds the resolved class handle for ReceiptContent, which is distinct from Receipt's
        /// handle even though both are in the same namespace.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/ixdara/vim/api/common/receipt/ReceiptContent", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used by Format and Text for the non-virtual call when the object is a managed subclass
        /// of ReceiptContent.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ReceiptContent); }
        }

        /// <summary>
        /// Wraps an existing Java ReceiptContent. An example is the result of Receipt.Content or
        /// ReceiptContent.Builder.Build.
        /// </summary>
        protected ReceiptContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static Delegate cb_getFormat;
#pragma warning disable 0169
        /// <summary>
        /// The connector for getFormat, named in the Register attribute on Format. It builds the
        /// delegate only once.
        /// </summary>
        static Delegate GetGetFormatHandler ()
#pragma warning restore 0169
        {
            if (cb_getFormat == null)
                cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
            return cb_getFormat;
        }

        /// <summary>
        /// Lets Java read Format from a managed subclass, so an override of the C# property is what
        /// Java sees.
        /// </summary>
        static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed format value to a new local reference for the JNI return.
            return JNIEnv.ToLocalJniHandle (__this.Format);
        }

#pragma warning disable 0169
        /// <summary>
        /// The connector for getText; its delegate field is declared further down.
        /// </summary>
        static Delegate GetGetTextHandler ()
#pragma warning restore 0169
        {
            if (cb_getText == null)
                cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
            return cb_getText;
        }

        /// <summary>
        /// Lets Java read Text from a managed subclass of ReceiptContent.
        /// </summary>
        static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Text);
        }

        static Delegate cb_getText;

        /// <summary>
        /// Returns the content's format type. An exact ReceiptContent makes a virtual call through
        /// the cached ID, and a subclass calls ReceiptContent's Java getFormat non-virtually.
        /// </summary>
        public virtual global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType Format {
            [Register ("getFormat", "()Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;", "GetGetFormatHandler")]
            get {
                if (id_getFormat == IntPtr.Zero)
                    id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;");

                // The non-virtual branch resolves the method ID again on each call and does not
                // use id_getFormat.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType> (JNIEnv.CallObjectMethod  (Handle, id_getFormat), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormat", "()Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getFormat;

        /// <summary>
        /// Returns the ContentText held by this content object, using the same dispatch choice and
        /// reference ownership as Format.
        /// </summary>
        public virtual global::Com.Ixdara.Vim.Api.Common.Content.ContentText Text {
            [Register ("getText", "()Lcom/ixdara/vim/api/common/content/ContentText;", "GetGetTextHandler")]
            get {
                if (id_getText == IntPtr.Zero)
                    id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Lcom/ixdara/vim/api/common/content/ContentText;");

                // TransferLocalRef in both branches means the returned ContentText wrapper owns
                // the local reference that the call produced.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentText> (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Content.ContentText> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getText", "()Lcom/ixdara/vim/api/common/content/ContentText;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getText;

        [global::Android.Runtime.Register ("com/ixdara/vim/api/common/receipt/ReceiptContent$Builder", DoNotGenerateAcw=true)]
        public sealed partial class Builder : global::Java.Lang.Object {
            /// <summary>
            /// Class handle for the nested ReceiptContent$Builder, resolved on first use of
            /// class_ref.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/ixdara/vim/api/common/receipt/ReceiptContent$Builder", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Builder); }
            }

            /// <summary>
            /// Used when the format or text setter wraps the builder that Java returns.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_ctor;

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent.Builder']/constructor[@name='ReceiptContent.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a handle is already bound, so that only one Java builder is
                // created for this wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    if (GetType () != typeof (Builder)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Resolves the no-argument "<init>" once for all ReceiptContent builders.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    // Allocation and construction are split, as in Receipt.Builder: the handle is
                    // bound here and FinishCreateInstance then runs the Java constructor.
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of build(), which returns ReceiptContent. Its result is what
            /// Receipt.Builder.Content expects.
            /// </summary>
            static IntPtr id_build;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;", "")]
            public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixdara/vim/api/common/receipt/ReceiptContent;");
                try {
                    // Wraps the built Java ReceiptContent and takes ownership of its local
                    // reference.
                    global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent __retval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                    return __retval;
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of the format setter, keyed by its ReceiptFormatType parameter.
            /// </summary>
            static IntPtr id_format_Lcom_ixdara_vim_api_common_receipt_ReceiptFormatType_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent.Builder']/method[@name='format' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.receipt.ReceiptFormatType']]"
            [Register ("format", "(Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;)Lcom/ixdara/vim/api/common/receipt/ReceiptContent$Builder;", "")]
            public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder Format (global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType p0)
            {
                if (id_format_Lcom_ixdara_vim_api_common_receipt_ReceiptFormatType_ == IntPtr.Zero)
                    id_format_Lcom_ixdara_vim_api_common_receipt_ReceiptFormatType_ = JNIEnv.GetMethodID (class_ref, "format", "(Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;)Lcom/ixdara/vim/api/common/receipt/ReceiptContent$Builder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // Passes the format wrapper's JNI handle as the only argument.
                    __args [0] = new JValue (p0);
                    // Wraps the builder returned by Java so that calls can be chained, for example
                    // Format(f).Text(t).Build().
                    global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder __retval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder> (JNIEnv.CallObjectMethod (Handle, id_format_Lcom_ixdara_vim_api_common_receipt_ReceiptFormatType_, __args), JniHandleOwnership.TransferLocalRef);
                    return __retval;
                } finally {
                }
            }

            /// <summary>
            /// Cached ID of the text setter, which takes a ContentText.
            /// </summary>
            static IntPtr id_text_Lcom_ixdara_vim_api_common_content_ContentText_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/class[@name='ReceiptContent.Builder']/method[@name='text' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.content.ContentText']]"
            [Register ("text", "(Lcom/ixdara/vim/api/common/content/ContentText;)Lcom/ixdara/vim/api/common/receipt/ReceiptContent$Builder;", "")]
            public unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder Text (global::Com.Ixdara.Vim.Api.Common.Content.ContentText p0)
            {
                if (id_text_Lcom_ixdara_vim_api_common_content_ContentText_ == IntPtr.Zero)
                    id_text_Lcom_ixdara_vim_api_common_content_ContentText_ = JNIEnv.GetMethodID (class_ref, "text", "(Lcom/ixdara/vim/api/common/content/ContentText;)Lcom/ixdara/vim/api/common/receipt/ReceiptContent$Builder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    // Calls text on the Java builder and returns the builder it gives back as a
                    // managed wrapper that owns the local reference.
                    global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder __retval = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptContent.Builder> (JNIEnv.CallObjectMethod (Handle, id_text_Lcom_ixdara_vim_api_common_content_ContentText_, __args), JniHandleOwnership.TransferLocalRef);
                    return __retval;
                } finally {
                }
            }

        }
    }
}
