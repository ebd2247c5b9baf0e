/*
 * Runs a caller's action inside one transaction on a new connection from
 * ConnectionManager.GetConnection. It commits if the action returns and rolls back and rethrows if
 * it throws. The connection is disposed either way.
 */
using System;
using System.Data;

namespace MEMO2014.Dapper
{
    public class TransactionManager
    {
        /// <summary>
        /// トランザクションを実行するメソッド
        /// </summary>
        public static void Transaction(System.Action<IDbTransaction> action)
        {
            using (var conn = ConnectionManager.GetConnection())
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        //トランザクションを実行
                        action(trans);
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        throw ex;
                    }

                    // This line is reached only when the action did not throw.
                    trans.Commit();
                }
            }
        }
    }
}
