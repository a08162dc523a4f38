/*
 * Looks up the barcode typed in the field when the button is pressed. It shows the item's
 * description, plus its variant's first dimension when the item has a variant, and the item's
 * price in the current store. The lookup runs on a task in RetailItemModel, and the home button
 * closes the screen.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Presentation.Activities.Base;
using Presentation.Models;

namespace Presentation.Activities.RetailScanLookup
{
    /// <summary>
    /// Looks up an item by its barcode and shows its price in this store.
    /// </summary>
    [Activity(Label = "@string/RetailScanLookupTitle")]
    public class RetailScanLookupActivity : PosActivity, View.IOnClickListener
    {
        private EditText barcodeText;
        private TextView itemText;
        private TextView priceText;

        protected override void OnCreate(Bundle bundle)
        {
            HasConnectionBanner = true;
            base.OnCreate(bundle);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // The layout is inflated into the base screen's content container, so the views below
            // can be found only after this call.
            LayoutInflater.Inflate(Resource.Layout.ActivityRetailScanLookup, FindViewById<ViewGroup>(ContentId), true);
            barcodeText = FindViewById<EditText>(Resource.Id.editTextBarcode);
            itemText = FindViewById<TextView>(Resource.Id.textViewItem);
            priceText = FindViewById<TextView>(Resource.Id.textViewPrice);
            FindViewById(Resource.Id.buttonLookup).SetOnClickListener(this);
        }

        public async void OnClick(View v)
        {
            var found = await new RetailItemModel(this).GetRetailItemByBarcodeAsync(barcodeText.Text);
            // found is null both for an unknown barcode and for a failed read. Both cases show the
            // not-found text and clear the price. For example, item "Shirt" with variant dimension
            // "Blue" shows "Shirt Blue".
            itemText.Text = found == null ? GetString(Resource.String.ItemNotFound) : found.Item1.Description + (found.Item1.SelectedVariant == null ? "" : " " + found.Item1.SelectedVariant.Dimension1);
            priceText.Text = found == null ? "" : SaleRows.Amount(found.Item2);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
