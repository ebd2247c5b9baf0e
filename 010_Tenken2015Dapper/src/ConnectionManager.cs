/*
 * Builds database connections from two static settings that must be set before use: an empty
 * DBPath gives a SQL Server connection, and any other value a SQL Server Compact one.
 */
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlClient;

namespace Tenken2015.Dapper
{
    public static class ConnectionManager
    {
        /// <summary>
        /// 接続文字列
        /// </summary>
        static public string ConnectionStrings
        { private get; set; }
        /// <summary>
        /// DB接続先
        /// </summary>
        static public string DBPath
        { private get; set; }

        /// <summary>
        /// DB接続インスタンス取得
        /// </summary>
        public static IDbConnection GetConnection()
        {
            if (string.IsNullOrEmpty(DBPath))
            {
                return new SqlConnection(ConnectionStrings);
            }
            else
            {
                // ConnectionStrings serves as a format string; "Data Source={0}" with DBPath
                // "t.sdf" gives "Data Source=t.sdf".
                var cs = string.Format(ConnectionStrings, DBPath);
                var conn = new SqlCeConnection(cs);
                // Runs on every call, before the unopened connection is returned.
                UpgradeCe(cs);

                return conn;
            }
        }

        /// <summary>
        /// SqlCE UPGRADE
        /// </summary>
        private static void UpgradeCe(string cs)
        {
            SqlCeEngine engine = null;
            try
            {
                // Any exception from creating the engine or upgrading is discarded.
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
