/*
 * Looks up one system setting by id in SYSTEMSETTINGS, opening and disposing a connection per
 * call; the VALUE is cast with as string, so a non-text result comes back as null.
 */
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.Services.Pos.SystemSettings;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.SystemSettings
{
    public class SystemSettingsRepository : ISystemSettingsRepository
    {
        public string GetSystemSettingValueById(string id)
        {
            using (var conn = new Connection())
                return SqliteHelper.Scalar(conn, "SELECT VALUE FROM SYSTEMSETTINGS WHERE ID=@p0", id) as string;
        }
    }
}
