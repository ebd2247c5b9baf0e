/*
 * Builds database connections from two static settings shared by the whole process. When DBPath is
 * set, ConnectionStrings is used as a format string whose {0} takes a database file path, and a
 * SQL Server Compact connection is made. Otherwise ConnectionStrings is passed unchanged to a SQL
 * Server connection. Both values must be set before a connection is requested, and connections
 * come back unopened.
 */
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;

namespace MEMO2014.Dapper
{
    public static class ConnectionManager
    {
        public static string ConnectionStrings { private get; set; }
        /// <summary>
        /// MasterUpdate reassigns this for each file, so later calls see the last value set.
        /// </summary>
        public static string DBPath { private get; set; }
        
        internal static IDbConnection GetConnection()
        {
            IDbConnection connection;
            if (!string.IsNullOrEmpty(DBPath))
            {
                // For example, "Data Source={0}" with DBPath "C:\d\memo2014.sdf" gives "Data
                // Source=C:\d\memo2014.sdf".
                connection = new SqlCeConnection(string.Format(ConnectionStrings, DBPath));
            }
            else
            {
                connection = new System.Data.SqlClient.SqlConnection(ConnectionStrings);
            }
            return connection;
        }

        internal static IDbConnection GetHtyConnection()
        {
            if (!string.IsNullOrEmpty(DBPath))
            {
                var parent = Assembly.GetExecutingAssembly().Location;
                var dbpath = Directory.GetParent(parent).FullName;
                
                // The file path comes from the running assembly's folder, not from DBPath, which
                // here only picks the provider.
                return new SqlCeConnection(string.Format(ConnectionStrings, Path.Combine(dbpath, "corins.sdf")));
            }
            else
            {
                return new System.Data.SqlClient.SqlConnection(ConnectionStrings);
            }
        }

        private static void UpgradeCe(string cs)
        {
            SqlCeEngine engine = null;
            try
            {
                engine = new SqlCeEngine(cs);
                engine.Upgrade();
            }
            catch { }
            finally
            {
                if (engine != null)
                {
                    engine.Dispose();
                    engine = null;
                }
            }
        }
    }
}
