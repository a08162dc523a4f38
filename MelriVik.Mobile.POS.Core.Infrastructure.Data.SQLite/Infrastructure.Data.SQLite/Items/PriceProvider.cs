using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace Infrastructure.Data.SQLite.Items
{
    public class PriceProvider
    {
        /// <summary>
        /// The store's price for the item, variant, unit of measure, customer discount group and
        /// loyalty scheme ("" for none); without such a price, the item's own unit price. An item
        /// with neither throws.
        /// </summary>
        public decimal GetItemPrice(Connection conn, string storeId, string itemId, string variantId, string uomId, string customerDiscountGroup, string loyaltySchemeCode)
        {
            object price = SqliteHelper.Scalar(conn,
                "SELECT COALESCE((SELECT UNITPRICE FROM PRICE WHERE STOREID=@p0 AND ITEMID=@p1 AND VARIANTID=@p2 AND UOMID=@p3 AND CUSTOMERDISCOUNTGROUP=@p4 AND LOYALTYSCHEMECODE=@p5 AND ISDELETED=0), " +
                "(SELECT UNITPRICE FROM ITEM WHERE ID=@p1 AND ISDELETED=0))",
                storeId, itemId, variantId, uomId, customerDiscountGroup, loyaltySchemeCode);
            return SqliteHelper.ToDecimal(price);
        }
    }
}
