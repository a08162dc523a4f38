/*
 * Hosts the PLU menu screen: it shows the connection banner, sets the screen title, puts a
 * PluMenuFragment in the content area on first creation, and closes itself when the action bar's
 * up arrow is pressed.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Presentation.Activities.Base;
using Presentation.Activities.PluMenu;

namespace Presentation.Activities.PluMenu
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class PluMenuActivity : PosActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            HasConnectionBanner = true;
            base.OnCreate(bundle);
            Title = GetString(Resource.String.RetailPluMenuTitle);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // Runs only on first creation. After recreation the fragment manager restores the
            // fragment, so adding it again would stack a second copy.
            if (bundle == null)
            {
                var ft = SupportFragmentManager.BeginTransaction();
                ft.Replace(ContentId, PluMenuFragment.NewInstance());
                ft.Commit();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
