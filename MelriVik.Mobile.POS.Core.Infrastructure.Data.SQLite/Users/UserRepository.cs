/*
 * Reads one staff member by id from STAFF, skipping rows flagged deleted, and opens and disposes
 * its own connection per call. Only the id, first name and stored password are filled; the first
 * match is returned, or null when there is none.
 */
using System.Linq;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users
{
    public class UserRepository
    {
        /// <summary>
        /// The staff member with this id, or null.
        /// </summary>
        public Staff GetUser(string id)
        {
            using (var conn = new Connection())
                return SqliteHelper.Query(conn, r => new Staff { Id = r["ID"].ToString(), FirstName = r["FIRSTNAME"].ToString(), Password = r["PASSWORD"].ToString() },
                    "SELECT ID, FIRSTNAME, PASSWORD FROM STAFF WHERE ID=@p0 AND ISDELETED=0", id).FirstOrDefault();
        }
    }
}
