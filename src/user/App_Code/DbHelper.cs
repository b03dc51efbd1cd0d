/*
 * Executes one parameterised SQLite query per call against the "wa" connection string, opening and
 * disposing a fresh connection each time.
 */
using System.Configuration;
using Mono.Data.Sqlite;

namespace QuasaLia.WADAL
{
    public static class DbHelper
    {
        // Runs sql with parameters @0, @1, ... and returns its first value.
        public static object Scalar(string sql, params object[] args)
        {
            using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["wa"].ConnectionString))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                // Arguments bind by position, so Scalar("... @0 and @1", 5, "x") sets @0 to 5 and
                // @1 to "x".
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@" + i, args[i]);
                conn.Open();
                // Yields the first column of the first row; the using blocks close the connection
                // even if execution throws.
                return cmd.ExecuteScalar();
            }
        }
    }
}
