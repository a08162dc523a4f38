using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hints
{
    /// <summary>
    /// How many more times each hint is shown to a staff member (HINTS).
    /// </summary>
    public class HintRepository
    {
        /// <summary>
        /// No hint the staff member has seen is shown again.
        /// </summary>
        public void ClearHints(string staffId)
        {
            using (var conn = new Connection())
                SqliteHelper.Execute(conn, "UPDATE HINTS SET SHOWCOUNTLEFT=0 WHERE STAFFID=@p0", staffId);
        }

        /// <summary>
        /// Every hint starts over for the staff member: the counts kept for them are removed.
        /// </summary>
        public void ResetHints(string staffId)
        {
            using (var conn = new Connection())
                SqliteHelper.Execute(conn, "DELETE FROM HINTS WHERE STAFFID=@p0", staffId);
        }
    }
}
