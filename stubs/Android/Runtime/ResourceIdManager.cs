// Stand-in for the Android host: Android.Runtime.ResourceIdManager, called from Resource.designer.cs.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// On Android this gives library resource ids the app's values; here the ids written in
        /// Resource.designer.cs are the values, so there is nothing to update.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
