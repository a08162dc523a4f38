// Stand-in for the Android host: Android.Runtime.ResourceDesignerAttribute, which names an assembly's
// generated Resource class.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }

        public bool IsApplication { get; set; }
    }
}
