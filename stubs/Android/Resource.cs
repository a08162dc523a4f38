// Stand-in for the Android host: Android.Resource, the framework's own resource ids.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            /// <summary>
            /// The action bar's Home / Up item.
            /// </summary>
            public const int Home = 16908332;

            public const int Content = 16908290;
        }
    }
}
