/*
 * Hosts the retail home screen and owns the logoff flow. Back, the up button and a new intent
 * carrying a Logoff extra all lead to Logoff, which can ask for confirmation first. LogoffUser
 * then marks the session logged off, stops the offline timer and, if asked, returns login details
 * to the caller. It finally ends the server connection, clears AppData and finishes.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using MelriVik.Omni.GUIExtensions.Android.Dialog;
using Presentation.Activities.Base;
using Presentation.Utils;

namespace Presentation.Activities.RetailHome
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class RetailHomeActivity : PosActivity
    {
        private const string RetailHomeFragmentTag = "RetailHomeFragmentTag";

        protected override void OnCreate(Bundle bundle)
        {
            HasConnectionBanner = true;
            base.OnCreate(bundle);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.MenuIcon);

            if (bundle == null)
            {
                var ft = SupportFragmentManager.BeginTransaction();
                ft.Replace(ContentId, RetailHomeFragment.NewInstance(), RetailHomeFragmentTag);
                ft.Commit();
            }
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // An incoming Logoff extra ends the session at once, with no dialog and no re-login
            // data.
            if (intent.Extras != null && intent.Extras.ContainsKey("Logoff"))
            {
                Logoff(false, false);
            }
        }

        public async void Logoff(bool returnUser = false, bool showConfirmation = true)
        {
            if (showConfirmation)
            {
                var d = new AsyncDialog(this)
                    .SetMessage(Resource.String.LogoffDialog)
                    .SetPositiveButton(Resource.String.Yes)
                    .SetNegativeButton(Resource.String.No);
                var result = await d.Show();

                if (result == AsyncDialog.PosDialogResult.OK)
                    LogoffUser(returnUser);
            }
            else
            {
                LogoffUser(returnUser);
            }   
        }

        private async void LogoffUser(bool returnUser = false)
        {
            LoggedOff();
            StopOfflineTimer();

            // The staff is read before AppData.Clear below. The result is set before Finish so the
            // calling activity receives a DoLogin flag with that staff's id and password.
            if (returnUser)
            {
                var staff = AppData.TerminalGetCurrent(this).Staff;
                var i = new Intent();
                i.PutExtra("DoLogin", true);
                i.PutExtra("StaffId", staff.Id);
                i.PutExtra("Password", staff.Password);
                SetResult(Result.Ok, i);
            }

            await AppData.SettingsService.TerminateConnection();
            AppData.Clear();

            Finish();
        }

        /// <summary>
        /// Back does not simply close the screen; it goes through the confirmed logoff.
        /// </summary>
        public override void OnBackPressed()
        {
            Logoff();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up button, shown with the menu icon, also asks to log off.
                case Android.Resource.Id.Home:
                    Logoff();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
