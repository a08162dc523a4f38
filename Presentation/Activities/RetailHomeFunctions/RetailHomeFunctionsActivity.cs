/*
 * Hosts the store functions screen: it shows the connection banner, places a
 * RetailHomeFunctionsFragment in the content area on first creation, and finishes when the up
 * arrow is pressed.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.GUIExtensions.Android.Dialog;
using Presentation.Activities.Base;
using Presentation.Dialogs;
using Presentation.Models;
using Presentation.Utils;
using Presentation.Utils.Utils;
using Presentation.Views;
using ZXing;
using ZXing.Mobile;

namespace Presentation.Activities.RetailHomeFunctions
{
    [Activity(Label = "@string/RetailHomeFunctionsTitle")]
    public class RetailHomeFunctionsActivity : PosActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            HasConnectionBanner = true;
            base.OnCreate(bundle);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // Skipped on recreation, when the fragment manager restores the existing fragment
            // instead.
            if (bundle == null)
            {
                var ft = SupportFragmentManager.BeginTransaction();
                ft.Replace(ContentId, new RetailHomeFunctionsFragment());
                ft.Commit();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // After finishing, the item still passes to the base handler.
                    Finish();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
