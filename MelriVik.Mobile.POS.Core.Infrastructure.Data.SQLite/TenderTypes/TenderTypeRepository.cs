using System.Linq;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes
{
    public class TenderTypeRepository
    {
        /// <summary>
        /// The store's tender type with this id, or null. With validOnMobilePosOnly, only tender
        /// types set valid on the mobile POS are found.
        /// </summary>
        public TenderType GetTenderById(string tenderTypeId, string storeId, bool validOnMobilePosOnly)
        {
            using (var conn = new Connection())
                return SqliteHelper.Query(conn, r => new TenderType { Id = r["TENDERTYPEID"].ToString(), Name = r["NAME"].ToString(), Function = (TenderTypeFunction)System.Convert.ToInt32(r["FUNCTION"]) },
                    "SELECT TENDERTYPEID, NAME, FUNCTION FROM STORETENDERTYPE WHERE TENDERTYPEID=@p0 AND STOREID=@p1 AND ISDELETED=0 AND (VALIDONMOBILEPOS=1 OR @p2=0)",
                    tenderTypeId, storeId, validOnMobilePosOnly ? 1 : 0).FirstOrDefault();
        }
    }
}
