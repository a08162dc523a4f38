/*
 * Loads an item and its variants from the local store on one connection. The item row comes first;
 * the variants are read only if it exists. The unit of measure is either the one given or the
 * item's own.
 */
using System.Linq;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items
{
    public class ItemRepository
    {
        /// <summary>
        /// The item with this id in the given unit of measure ("" or null for the item's own), with
        /// its variants and no variant selected, or null.
        /// </summary>
        public RetailItem GetRetailItemById(string itemId, string uomId)
        {
            using (var conn = new Connection())
            {
                // Takes the first matching row only; a given uomId replaces the item's stored
                // UOMID, e.g. uomId "BOX" gives BOX even when the item is stored in PCS.
                var item = SqliteHelper.Query(conn, r => new RetailItem
                {
                    Id = r["ID"].ToString(),
                    Description = r["DESCRIPTION"].ToString(),
                    TaxItemGroupId = r["TAXITEMGROUPID"].ToString(),
                    UnitOfMeasure = new UnitOfMeasure { Id = string.IsNullOrEmpty(uomId) ? r["UOMID"].ToString() : uomId }
                }, "SELECT ID, DESCRIPTION, TAXITEMGROUPID, UOMID FROM ITEM WHERE ID=@p0 AND ISDELETED=0", itemId).FirstOrDefault();

                // The variant query runs on the same open connection and only for a found item; no
                // variants gives an empty list, and VARIANTID order keeps the list stable.
                if (item != null)
                    item.Variants = SqliteHelper.Query(conn, r => new Variant { Id = r["VARIANTID"].ToString(), Dimension1 = r["VARIANTDIMENSION1"].ToString() },
                        "SELECT VARIANTID, VARIANTDIMENSION1 FROM ITEMVARIANTREGISTRATION WHERE ITEMID=@p0 AND ISDELETED=0 ORDER BY VARIANTID", itemId);
                return item;
            }
        }
    }
}
