/*
 * Applies the script update.sqlce, read as Shift_JIS lines from beside the running assembly, to
 * every memo2014.sdf under path. Each file is set as ConnectionManager.DBPath, and the script runs
 * in one transaction for that file. DBPath keeps the last file's path afterwards.
 */
using System;
using System.IO;
using System.Reflection;

namespace MEMO2014.Dapper
{
    public class MasterUpdate
    {
        public static void DbUpdate(string path)
        {
            string sqlpath = Path.Combine(Directory.GetParent(Assembly.GetExecutingAssembly().Location).FullName,"update.sqlce");
            // With no script file, no database is touched.
            if (!File.Exists(sqlpath)) return;
            string[] sqls = File.ReadAllLines(sqlpath, System.Text.Encoding.GetEncoding("shift_jis"));

            //サブディレクトリのデータベース全て

            foreach (var f in Directory.GetFiles(path, "memo2014.sdf", SearchOption.AllDirectories))
            {
                //データベースのパスをセット
                ConnectionManager.DBPath = f;

                //トランザクションを実行する
                TransactionManager.Transaction((trn) =>
                {
                    using (var cmd = trn.Connection.CreateCommand())
                    {
                        foreach (var sql in sqls)
                        {
                            // Each remaining line must be one complete statement.
                            if (sql.Length == 0) continue;
                            if (sql.StartsWith("//")) continue;
                            // A failing statement is caught here, so later lines still run and the
                            // transaction still commits.
                            try
                            {
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }
                            catch { }
                        }
                    }
                });
            }
        }
    }
}
