// Stand-in for the Android host: Android.App.Activity, one screen of the app.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public partial class Activity : Context
    {
        /// <summary>
        /// Called when the activity starts; savedInstanceState is null on a first start.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }
    }
}
