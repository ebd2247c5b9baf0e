/*
 * Reads and writes T_点検表詳細 rows. Each holds a result (点検結果) and a score (点検点数) for one part and
 * one item, under a header (点検表ヘッダID) of a table (点検表ID). There is no delete flag, so every delete
 * is physical. The Exist methods report whether any row still refers to a given table, part or
 * item.
 */
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Tenken2015.Dapper.Base;
using Dapper;
using Tenken2015.Dapper.Entities;

namespace Tenken2015.Dapper.AccessPricipal
{
    /// <summary>
    /// DAP処理(T_点検表詳細)
    /// </summary>
    public class T_点検表詳細Dap : BaseDap
    {
        /// <summary>
        /// インサートSQL(IDは自動採番)
        /// </summary>
        public const string SqlInsertCommand = "INSERT INTO T_点検表詳細 (点検表ID,点検表ヘッダID,点検部位ID,点検項目ID,点検結果,点検点数) VALUES (@点検表ID,@点検表ヘッダID,@点検部位ID,@点検項目ID,@点検結果,@点検点数) ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検表詳細Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// インサート
        /// </summary>
        public void Insert(IEnumerable<T_点検表詳細> models)
        {
            // Dapper inserts once per model, and ID is assigned by the database.
            Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// 点検表ヘッダIDで取得
        /// </summary>
        public List<T_点検表詳細> GetBy点検表ヘッダID(int id)
        {
            // Rows come back in ID order, which is their insertion order.
            return Query<T_点検表詳細>("SELECT * FROM T_点検表詳細 WHERE 点検表ヘッダID=@id ORDER BY ID;", new { id }).ToList();
        }

        /// <summary>
        /// 点検表ヘッダIDでデリート
        /// </summary>
        public void DeleteBy点検表ヘッダID(int id)
        {
            // Removes every detail under one header.
            Execute("DELETE FROM T_点検表詳細 WHERE 点検表ヘッダID=@id;", new { id });
        }

        /// <summary>
        /// 点検表IDでデリート
        /// </summary>
        public void DeleteBy点検表ID(int id)
        {
            // Removes every detail of the table across all of its headers.
            Execute("DELETE FROM T_点検表詳細 WHERE 点検表ID=@id;", new { id });
        }

        /// <summary>
        /// 点検表IDの詳細があるか
        /// </summary>
        public bool ExistBy点検表ID(int id)
        {
            // Every matching ID is selected and Any() checks the result. For example, a single
            // detail for table 3 makes ExistBy点検表ID(3) true.
            return Query<int>("SELECT ID FROM T_点検表詳細 WHERE 点検表ID=@id;", new { id }).Any();
        }

        /// <summary>
        /// 点検部位IDの詳細があるか
        /// </summary>
        public bool ExistBy点検部位ID(int id)
        {
            // True as soon as one detail refers to the part.
            return Query<int>("SELECT ID FROM T_点検表詳細 WHERE 点検部位ID=@id;", new { id }).Any();
        }

        /// <summary>
        /// 点検項目IDの詳細があるか
        /// </summary>
        public bool ExistBy点検項目ID(int id)
        {
            // True as soon as one detail refers to the item.
            return Query<int>("SELECT ID FROM T_点検表詳細 WHERE 点検項目ID=@id;", new { id }).Any();
        }
    }
}
