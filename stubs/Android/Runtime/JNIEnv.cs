// Stand-in for the Android host: Android.Runtime.JNIEnv, the JNI calls of generated bindings. No Java VM is
// present here, so each call that needs one throws NotSupportedException saying so; only the null cases JNI
// answers without a VM (null string, null reference) are answered.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            throw JniRuntime.NoJavaVm("FindClass", className);
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            throw JniRuntime.NoJavaVm("GetMethodID", name + signature);
        }

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig)
        {
            throw JniRuntime.NoJavaVm("GetStaticMethodID", name + sig);
        }

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig)
        {
            throw JniRuntime.NoJavaVm("GetStaticFieldID", name + " " + sig);
        }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            throw JniRuntime.NoJavaVm("GetStaticObjectField", "field " + jfieldID);
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod)
        {
            throw JniRuntime.NoJavaVm("CallObjectMethod", "method " + jmethod);
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            throw JniRuntime.NoJavaVm("CallObjectMethod", "method " + jmethod);
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            throw JniRuntime.NoJavaVm("CallObjectMethod", "method " + jmethod);
        }

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            throw JniRuntime.NoJavaVm("CallNonvirtualObjectMethod", "method " + jmethod);
        }

        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            throw JniRuntime.NoJavaVm("CallNonvirtualObjectMethod", "method " + jmethod);
        }

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            throw JniRuntime.NoJavaVm("CallNonvirtualObjectMethod", "method " + jmethod);
        }

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod)
        {
            throw JniRuntime.NoJavaVm("CallStaticObjectMethod", "method " + jmethod);
        }

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            throw JniRuntime.NoJavaVm("CallStaticObjectMethod", "method " + jmethod);
        }

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            throw JniRuntime.NoJavaVm("CallStaticObjectMethod", "method " + jmethod);
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod)
        {
            throw JniRuntime.NoJavaVm("CallBooleanMethod", "method " + jmethod);
        }

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            throw JniRuntime.NoJavaVm("CallNonvirtualBooleanMethod", "method " + jmethod);
        }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod)
        {
            throw JniRuntime.NoJavaVm("CallIntMethod", "method " + jmethod);
        }

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            throw JniRuntime.NoJavaVm("CallNonvirtualIntMethod", "method " + jmethod);
        }

        /// <summary>
        /// A null string is a null reference; any other Java string needs a Java VM.
        /// </summary>
        public static IntPtr NewString(string text)
        {
            if (text == null)
                return IntPtr.Zero;
            throw JniRuntime.NoJavaVm("NewString", "\"" + text + "\"");
        }

        /// <summary>
        /// A null array is a null reference; any other Java array needs a Java VM.
        /// </summary>
        public static IntPtr NewArray(byte[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            throw JniRuntime.NoJavaVm("NewArray", "byte[" + array.Length + "]");
        }

        /// <summary>
        /// Copies a Java array back into the managed one; Java arrays live in a Java VM.
        /// </summary>
        public static void CopyArray(IntPtr src, byte[] dest)
        {
            throw JniRuntime.NoJavaVm("CopyArray", "byte[]");
        }

        /// <summary>
        /// A null reference is a null string; any other reference lives in a Java VM.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            throw JniRuntime.NoJavaVm("GetString", "reference " + value);
        }

        /// <summary>
        /// A null object, or one without a Java peer, is a null reference; any other needs a Java VM.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            if (value == null || value.Handle == IntPtr.Zero)
                return IntPtr.Zero;
            throw JniRuntime.NoJavaVm("ToLocalJniHandle", value.GetType().FullName);
        }

        /// <summary>
        /// Deleting a null reference does nothing, as in JNI; any other reference lives in a Java VM.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject)
        {
            if (jobject == IntPtr.Zero)
                return;
            throw JniRuntime.NoJavaVm("DeleteLocalRef", "reference " + jobject);
        }

        /// <summary>
        /// A null Java array is a null array; any other lives in a Java VM.
        /// </summary>
        public static object GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            throw JniRuntime.NoJavaVm("GetArray", element_type.FullName + "[]");
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            throw JniRuntime.NoJavaVm("StartCreateInstance", type.FullName + " " + jniCtorSignature);
        }

        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            throw JniRuntime.NoJavaVm("StartCreateInstance", type.FullName + " " + jniCtorSignature);
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            throw JniRuntime.NoJavaVm("StartCreateInstance", "constructor " + constructorId);
        }

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            throw JniRuntime.NoJavaVm("StartCreateInstance", "constructor " + constructorId);
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            throw JniRuntime.NoJavaVm("FinishCreateInstance", jniCtorSignature);
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            throw JniRuntime.NoJavaVm("FinishCreateInstance", jniCtorSignature);
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            throw JniRuntime.NoJavaVm("FinishCreateInstance", "constructor " + constructorId);
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            throw JniRuntime.NoJavaVm("FinishCreateInstance", "constructor " + constructorId);
        }
    }
}
