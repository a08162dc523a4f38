using System.Linq;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Items;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items
{
    public class BarcodeRepository
    {
        /// <summary>
        /// The item a barcode stands for, in the barcode's unit of measure and with the barcode's
        /// variant selected, or null for an unknown, blocked or deleted barcode.
        /// </summary>
        public RetailItem GetRetailItemByBarcode(string barcode)
        {
            string[] found;
            using (var conn = new Connection())
                found = SqliteHelper.Query(conn, r => new[] { r["ITEMID"].ToString(), r["VARIANTID"].ToString(), r["UNITOFMEASUREID"].ToString() },
                    "SELECT ITEMID, VARIANTID, UNITOFMEASUREID FROM BARCODE WHERE BARCODE=@p0 AND BLOCKED=0 AND ISDELETED=0", barcode).FirstOrDefault();
            if (found == null)
                return null;

            var item = new ItemRepository().GetRetailItemById(found[0], found[2]);
            if (item != null)
                item.SelectedVariant = item.Variants.FirstOrDefault(v => v.Id == found[1]);
            return item;
        }
    }
}
