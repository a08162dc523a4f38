// Stand-in for the Android host: Android.App.ActivityAttribute, an activity's manifest entry.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
    }
}
