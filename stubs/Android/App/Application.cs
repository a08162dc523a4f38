// Stand-in for the Android host: Android.App.Application, the running app; Context is its one instance.
using Android.Content;

namespace Android.App
{
    public class Application : Context
    {
        private static readonly Application current = new Application();

        /// <summary>
        /// The application's context.
        /// </summary>
        public static Context Context
        {
            get { return current; }
        }
    }
}
