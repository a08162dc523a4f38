/*
 * Exposes the constants of two Java enums, authentication methods and barcode types, as static
 * managed properties. Each property resolves its Java static field ID once and caches it in its
 * own static IntPtr. It then reads the field on every access and wraps the result. class_ref, the
 * constructors and ValueOf/Values for both types live in the other partial declarations, and every
 * property here depends on that class lookup. The string in each Register attribute and
 * GetStaticFieldID call is the Java field name and must match it exactly, including case.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Ixdara.Vim.Api.Common
{
    [Register("com/ixdara/vim/api/common/AuthenticationMethodType", DoNotGenerateAcw = true)]
    public sealed partial class AuthenticationMethodType : Java.Lang.Enum
    {
        /// <summary>
        /// One cached field ID per constant; IntPtr.Zero means the ID has not been looked up yet.
        /// Field IDs stay valid while the class is loaded, so caching them saves a lookup on every
        /// read.
        /// </summary>
        static IntPtr id_Bypass_jfieldId;
        static IntPtr id_ManualVerification_jfieldId;
        static IntPtr id_MerchantAuthentication_jfieldId;
        static IntPtr id_OfflinePIN_jfieldId;
        static IntPtr id_OnLinePIN_jfieldId;
        static IntPtr id_PaperSignature_jfieldId;
        static IntPtr id_SignatureCapture_jfieldId;
        static IntPtr id_UnknownMethod_jfieldId;

        /// <summary>
        /// Register maps this property to the Java constant of the same name; the getter pattern
        /// below is repeated for every constant in both enums.
        /// </summary>
        [Register("Bypass")]
        public static AuthenticationMethodType Bypass
        {
            get
            {
                // GetStaticFieldID needs both the field name and its JNI type descriptor; if
                // either differs from the Java declaration, the lookup fails instead of returning
                // an ID.
                if (id_Bypass_jfieldId == IntPtr.Zero)
                    id_Bypass_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Bypass", "Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
                // The field value itself is read on each access rather than cached, and it comes
                // back as a local reference.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_Bypass_jfieldId);
                // TransferLocalRef gives the local reference to the wrapper. Java enum constants
                // are single instances, so every read refers to the same Java object.
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ManualVerification")]
        public static AuthenticationMethodType ManualVerification
        {
            get
            {
                if (id_ManualVerification_jfieldId == IntPtr.Zero)
                    id_ManualVerification_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ManualVerification", "Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_ManualVerification_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("MerchantAuthentication")]
        public static AuthenticationMethodType MerchantAuthentication
        {
            get
            {
                if (id_MerchantAuthentication_jfieldId == IntPtr.Zero)
                    id_MerchantAuthentication_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MerchantAuthentication", "Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_MerchantAuthentication_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// OfflinePIN and OnLinePIN below are spelled differently in Java (capital L in OnLinePIN),
        /// and each lookup string has to keep its own spelling.
        /// </summary>
        [Register("OfflinePIN")]
        public static AuthenticationMethodType OfflinePIN
        {
            get
            {
                if (id_OfflinePIN_jfieldId == IntPtr.Zero)
                    id_OfflinePIN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "OfflinePIN", "Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_OfflinePIN_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("OnLinePIN")]
        public static AuthenticationMethodType OnLinePIN
        {
            get
            {
                // The lookup uses "OnLinePIN" exactly; writing "OnlinePIN" to match OfflinePIN
                // would not find the field.
                if (id_OnLinePIN_jfieldId == IntPtr.Zero)
                    id_OnLinePIN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "OnLinePIN", "Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_OnLinePIN_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("PaperSignature")]
        public static AuthenticationMethodType PaperSignature
        {
            get
            {
                if (id_PaperSignature_jfieldId == IntPtr.Zero)
                    id_PaperSignature_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PaperSignature", "Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_PaperSignature_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("SignatureCapture")]
        public static AuthenticationMethodType SignatureCapture
        {
            get
            {
                if (id_SignatureCapture_jfieldId == IntPtr.Zero)
                    id_SignatureCapture_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SignatureCapture", "Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_SignatureCapture_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The last of the eight constants. Adding a Java constant needs both a new field ID field
        /// and a property built the same way.
        /// </summary>
        [Register("UnknownMethod")]
        public static AuthenticationMethodType UnknownMethod
        {
            get
            {
                if (id_UnknownMethod_jfieldId == IntPtr.Zero)
                    id_UnknownMethod_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "UnknownMethod", "Lcom/ixdara/vim/api/common/AuthenticationMethodType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_UnknownMethod_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.AuthenticationMethodType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    [Register("com/ixdara/vim/api/common/BarcodeType", DoNotGenerateAcw = true)]
    public sealed partial class BarcodeType : Java.Lang.Enum
    {
        /// <summary>
        /// Field ID cache for the seven BarcodeType constants, following the same lazy rule as the
        /// authentication constants.
        /// </summary>
        static IntPtr id_Code128_jfieldId;
        static IntPtr id_Code25_jfieldId;
        static IntPtr id_Ean13_jfieldId;
        static IntPtr id_Ean8_jfieldId;
        static IntPtr id_Pdf417_jfieldId;
        static IntPtr id_Upca_jfieldId;
        static IntPtr id_Unknown_jfieldId;

        /// <summary>
        /// The managed and Java names match here; for EAN13, EAN8, PDF417 and UPCA below they
        /// differ in case.
        /// </summary>
        [Register("Code128")]
        public static BarcodeType Code128
        {
            get
            {
                if (id_Code128_jfieldId == IntPtr.Zero)
                    id_Code128_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Code128", "Lcom/ixdara/vim/api/common/BarcodeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_Code128_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Code25")]
        public static BarcodeType Code25
        {
            get
            {
                if (id_Code25_jfieldId == IntPtr.Zero)
                    id_Code25_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Code25", "Lcom/ixdara/vim/api/common/BarcodeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_Code25_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The managed name is Ean13 but the Java field is EAN13. Register and GetStaticFieldID use
        /// the Java spelling, so renaming the property leaves the lookup unchanged.
        /// </summary>
        [Register("EAN13")]
        public static BarcodeType Ean13
        {
            get
            {
                // Changing this string to "Ean13" would make the field lookup fail, because Java
                // matches field names case-sensitively.
                if (id_Ean13_jfieldId == IntPtr.Zero)
                    id_Ean13_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EAN13", "Lcom/ixdara/vim/api/common/BarcodeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_Ean13_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("EAN8")]
        public static BarcodeType Ean8
        {
            get
            {
                if (id_Ean8_jfieldId == IntPtr.Zero)
                    id_Ean8_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EAN8", "Lcom/ixdara/vim/api/common/BarcodeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_Ean8_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same split as EAN13: Pdf417 in managed code, PDF417 in Java.
        /// </summary>
        [Register("PDF417")]
        public static BarcodeType Pdf417
        {
            get
            {
                if (id_Pdf417_jfieldId == IntPtr.Zero)
                    id_Pdf417_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PDF417", "Lcom/ixdara/vim/api/common/BarcodeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_Pdf417_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Managed Upca maps to the Java field UPCA.
        /// </summary>
        [Register("UPCA")]
        public static BarcodeType Upca
        {
            get
            {
                if (id_Upca_jfieldId == IntPtr.Zero)
                    id_Upca_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "UPCA", "Lcom/ixdara/vim/api/common/BarcodeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_Upca_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This Unknown is a separate Java constant from AuthenticationMethodType.UnknownMethod;
        /// the two enums share no values.
        /// </summary>
        [Register("Unknown")]
        public static BarcodeType Unknown
        {
            get
            {
                if (id_Unknown_jfieldId == IntPtr.Zero)
                    id_Unknown_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Unknown", "Lcom/ixdara/vim/api/common/BarcodeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, id_Unknown_jfieldId);
                return Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.BarcodeType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
