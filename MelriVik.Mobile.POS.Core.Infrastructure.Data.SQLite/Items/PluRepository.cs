using System;
using System.Collections.Generic;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Items;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items
{
    /// <summary>
    /// The PLU menu of each store (PLU).
    /// </summary>
    public class PluRepository
    {
        /// <summary>
        /// The store's PLU items that are not deleted, by page and place on the page.
        /// </summary>
        public List<PLUMenuRetailItem> GetPluMenuRetailItems(string storeId)
        {
            using (var conn = new Connection())
                return SqliteHelper.Query(conn, r => new PLUMenuRetailItem
                {
                    PageId = Convert.ToInt32(r["PAGEID"]),
                    PageIndex = Convert.ToInt32(r["PAGEINDEX"]),
                    Id = r["ITEMID"].ToString(),
                    Description = r["DESCRIPTION"].ToString(),
                    Image = r["ITEMIMAGE"].ToString()
                }, "SELECT PAGEID, PAGEINDEX, ITEMID, DESCRIPTION, ITEMIMAGE FROM PLU WHERE STOREID=@p0 AND ISDELETED=0 ORDER BY PAGEID, PAGEINDEX", storeId);
        }
    }
}
