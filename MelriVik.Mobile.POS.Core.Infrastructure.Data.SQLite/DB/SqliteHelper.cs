/*
 * Opens connections to the local SQLite file and runs the schema script the first time each path
 * is opened in this process. The repositories open a Connection, which calls DatabaseConnection,
 * and then run SQL through Command, Execute, Scalar or Query, all binding values as @p0, @p1 and
 * so on. The conversion helpers read and write numbers and dates in one invariant format.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Scripts.CreateDB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    /// <summary>
    /// Opens the local database file and runs the schema script on it the first time a file is
    /// opened in this process. The provider helpers bind every value as a parameter @p0, @p1, ...
    /// in the order given.
    /// </summary>
    public static class SqliteHelper
    {
        /// <summary>
        /// Guards createdDatabases, so that two threads opening the same new path don't both run
        /// the schema script.
        /// </summary>
        private static readonly object createLock = new object();
        /// <summary>
        /// Paths whose schema script has finished in this process; a path is added only after the
        /// script succeeds.
        /// </summary>
        private static readonly HashSet<string> createdDatabases = new HashSet<string>();

        /// <summary>
        /// Path of the database file; set it before the first connection.
        /// </summary>
        public static string DatabasePath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "MelriVikPos.db3");

        /// <summary>
        /// Returns an open connection to the database file.
        /// </summary>
        public static SqliteConnection DatabaseConnection()
        {
            // Reads the path once, so the same path is opened, checked and recorded even if
            // DatabasePath changes meanwhile.
            string path = DatabasePath;
            var conn = new SqliteConnection("Data Source=" + path + ";Version=3");
            conn.Open();
            lock (createLock)
            {
                if (!createdDatabases.Contains(path))
                {
                    // On failure the connection is closed before the exception is rethrown, and
                    // the path is not recorded, so the next connection runs the script again.
                    try
                    {
                        using (var command = new SqliteCommand(CreateTables.SqlStatements(), conn))
                            command.ExecuteNonQuery();
                    }
                    catch
                    {
                        CloseDBConnection(conn);
                        throw;
                    }
                    createdDatabases.Add(path);
                }
            }
            return conn;
        }

        public static void CloseDBConnection(SqliteConnection conn)
        {
            conn.Close();
            conn.Dispose();
        }

        internal static SqliteCommand Command(Connection connection, string sql, params object[] values)
        {
            var command = new SqliteCommand(sql, connection.SqliteConnection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? "");
            return command;
        }

        internal static int Execute(Connection connection, string sql, params object[] values)
        {
            using (var command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        internal static object Scalar(Connection connection, string sql, params object[] values)
        {
            using (var command = Command(connection, sql, values))
                return command.ExecuteScalar();
        }

        /// <summary>
        /// Reads every row into the list before the reader and command are disposed, so map must
        /// copy what it needs; no rows gives an empty list, not null.
        /// </summary>
        internal static List<T> Query<T>(Connection connection, Func<SqliteDataReader, T> map, string sql, params object[] values)
        {
            var result = new List<T>();
            using (var command = Command(connection, sql, values))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                    result.Add(map(reader));
            }
            return result;
        }

        /// <summary>
        /// numeric columns come back as Double or Int64.
        /// </summary>
        internal static decimal ToDecimal(object value)
        {
            // Uses the invariant culture, so a Double such as 12.5 becomes 12.5m whatever the
            // device locale is.
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes the same format that ToDateTime parses, e.g. 2:05:09 PM on the 3rd of the month
        /// gives "…-03 14:05:09".
        /// </summary>
        internal static string ToText(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        internal static DateTime ToDateTime(object value)
        {
            // ParseExact throws on any text not in exactly this format, such as a value with
            // fractional seconds.
            return DateTime.ParseExact(value.ToString(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
