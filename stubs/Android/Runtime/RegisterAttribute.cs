// Stand-in for the Android host: Android.Runtime.RegisterAttribute, the Java name and signature of a bound member.
using System;

namespace Android.Runtime
{
    /// <summary>
    /// Names the Java type or member a managed one binds to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        /// <summary>
        /// True where no Java callable wrapper is generated for the type.
        /// </summary>
        public bool DoNotGenerateAcw { get; set; }
    }
}
