/*
 * Runs a caller's database work in one transaction on a fresh connection from ConnectionManager,
 * committing when the action returns and rolling back and rethrowing when it throws.
 */
using Dapper;
using System;
using System.Data;

namespace Tenken2015.Dapper
{
    /// <summary>
    /// DBトランザクション
    /// </summary>
    public class TransactionManager
    {
        /// <summary>
        /// DBトランザクション
        /// </summary>
        /// <param name="action">トランザクション内で実行する処理（DAPアクション）</param>
        public static void Transaction(Action<IDbTransaction> action)
        {
            using (IDbConnection conn = ConnectionManager.GetConnection())
            {
                conn.Open();

                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        // Daps built from trans share its connection and transaction, so their
                        // commands commit or roll back together.
                        action.Invoke(trans);
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        throw ex;
                    }

                    // Reached only when the action finished without throwing.
                    trans.Commit();
                }
            }
        }
    }
}
