using System.Collections.Generic;
using System.Linq;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals
{
    public class TerminalRepository
    {
        /// <summary>
        /// The terminal with this id, with its store (by id only), or null.
        /// </summary>
        public Terminal GetTerminal(string id)
        {
            using (var conn = new Connection())
                return SqliteHelper.Query(conn, r => new Terminal { Id = r["ID"].ToString(), Name = r["NAME"].ToString(), Store = new Store { Id = r["STOREID"].ToString() } },
                    "SELECT ID, NAME, STOREID FROM TERMINAL WHERE ID=@p0 AND ISDELETED=0", id).FirstOrDefault();
        }

        /// <summary>
        /// The first terminal of each store that has one, with its store (id and name), by store id.
        /// </summary>
        public List<Terminal> GetStoreTerminals()
        {
            using (var conn = new Connection())
                return SqliteHelper.Query(conn, r => new Terminal { Id = r["ID"].ToString(), Store = new Store { Id = r["STOREID"].ToString(), Description = r["NAME"].ToString() } },
                    "SELECT MIN(T.ID) AS ID, T.STOREID, S.NAME FROM TERMINAL T JOIN STORE S ON S.ID=T.STOREID WHERE T.ISDELETED=0 AND S.ISDELETED=0 GROUP BY T.STOREID, S.NAME ORDER BY T.STOREID");
        }

        /// <summary>
        /// The store with this id, with its currency (by code only), or null.
        /// </summary>
        public Store GetStore(string id)
        {
            using (var conn = new Connection())
                return SqliteHelper.Query(conn, r => new Store { Id = r["ID"].ToString(), Description = r["NAME"].ToString(), TaxGroup = r["TAXGROUP"].ToString(), Currency = new Currency { Id = r["CURRENCY"].ToString() } },
                    "SELECT ID, NAME, TAXGROUP, CURRENCY FROM STORE WHERE ID=@p0 AND ISDELETED=0", id).FirstOrDefault();
        }
    }
}
