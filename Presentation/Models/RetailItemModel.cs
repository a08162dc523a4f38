using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using Presentation.Utils;

namespace Presentation.Models
{
    /// <summary>
    /// Items of the local store.
    /// </summary>
    public class RetailItemModel : BaseModel
    {
        public RetailItemModel(Context context) : base(context, null)
        {
        }

        /// <summary>
        /// The item a barcode stands for and its price in the current store, or null when no item
        /// has the barcode.
        /// </summary>
        public async Task<Tuple<RetailItem, decimal>> GetRetailItemByBarcodeAsync(string barcode)
        {
            string storeId = AppData.TerminalGetCurrent(Context).Store.Id;
            try
            {
                return await Task.Run(() =>
                {
                    var item = new BarcodeRepository().GetRetailItemByBarcode(barcode);
                    if (item == null)
                        return null;
                    decimal price = new TransactionRepository().GetItemPrice(storeId, item.Id, item.SelectedVariant?.Id ?? "", item.UnitOfMeasure.Id, "", "");
                    return Tuple.Create(item, price);
                });
            }
            catch (Exception ex)
            {
                LogError(ex, "The item could not be read");
                return null;
            }
        }

        /// <summary>
        /// The PLU menu of the current store, by page and place on the page, or null when it could
        /// not be read.
        /// </summary>
        public async Task<List<PLUMenuRetailItem>> GetPluMenuRetailItems()
        {
            string storeId = AppData.TerminalGetCurrent(Context).Store.Id;
            try
            {
                return await Task.Run(() => new PluRepository().GetPluMenuRetailItems(storeId));
            }
            catch (Exception ex)
            {
                LogError(ex, "The PLU menu could not be read");
                return null;
            }
        }
    }
}
