// Stand-in for the Android host: Java.Interop's runtime, the Java VM that JNI calls go to. There is no
// Java VM here, so every call that needs one ends in the exception made here.
using System;

namespace Java.Interop
{
    /// <summary>
    /// The Java VM the JNI calls would reach; none is present in this process.
    /// </summary>
    internal static class JniRuntime
    {
        /// <summary>
        /// The exception for a JNI call that needs a Java VM, naming the call and what it was for.
        /// </summary>
        internal static NotSupportedException NoJavaVm(string call, string detail)
        {
            return new NotSupportedException("No Java VM is present: JNIEnv." + call + "(" + detail + ") cannot reach Java. " +
                "This process runs without Android, so Java classes and objects are not available.");
        }
    }
}
