using System;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace Infrastructure.Data.SQLite
{
    /// <summary>
    /// An open connection to the local database, closed on Dispose.
    /// </summary>
    public class Connection : IDisposable
    {
        public Connection()
        {
            SqliteConnection = SqliteHelper.DatabaseConnection();
        }

        public SqliteConnection SqliteConnection { get; private set; }

        public void Dispose()
        {
            SqliteHelper.CloseDBConnection(SqliteConnection);
        }
    }
}
