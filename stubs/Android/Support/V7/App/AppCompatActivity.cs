// Stand-in for the Android host: Android.Support.V7.App.AppCompatActivity and its ActionBar (title, Up button).
namespace Android.Support.V7.App
{
    /// <summary>
    /// Keeps the action bar as plain state: setting the Up indicator or the home display does
    /// nothing here, unlike Android, where both change what the bar shows.
    /// </summary>
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        private readonly ActionBar actionBar = new ActionBar();

        public ActionBar SupportActionBar
        {
            get { return actionBar; }
        }

        internal override void OnTitleChanged(string value)
        {
            actionBar.Title = value;
        }

        internal override bool HasUp
        {
            get { return actionBar.IsShowing && actionBar.HomeAsUp; }
        }

        internal override string ActionBarTitle
        {
            get { return actionBar.Title ?? Title; }
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        internal bool HomeAsUp;

        internal ActionBar()
        {
            IsShowing = true;
        }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        public bool IsShowing { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
            HomeAsUp = showHomeAsUp;
        }

        public void SetHomeAsUpIndicator(int resId)
        {
        }

        public void SetDisplayShowHomeEnabled(bool showHome)
        {
        }

        public void Show()
        {
            IsShowing = true;
        }

        public void Hide()
        {
            IsShowing = false;
        }
    }
}
