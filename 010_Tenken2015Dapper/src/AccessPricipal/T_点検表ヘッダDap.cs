/*
 * Reads and writes T_点検表ヘッダ rows, each tied to an inspection table by 点検表ID and carrying a
 * データリンクコード and management fields. Reads skip rows whose 削除フラグ is 1 and sort by ID, while deletes
 * by 点検表ID are physical. Insert_IDT returns the new ID by reading @@IDENTITY right after the
 * insert on the same connection.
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
    /// DAP処理(T_点検表ヘッダ)
    /// </summary>
    public class T_点検表ヘッダDap : BaseDap
    {
        /// <summary>
        /// 削除されていない行の条件
        /// </summary>
        private const string SqlNotDeleted = " (削除フラグ IS NULL OR 削除フラグ<>1) ";

        /// <summary>
        /// ID取得用SQL
        /// </summary>
        public const string SQL_IDT = "SELECT CAST(@@IDENTITY AS INTEGER) AS ID";

        /// <summary>
        /// インサートSQL自動採番あり
        /// </summary>
        public const string SqlInsertCommand_IDT = "INSERT INTO T_点検表ヘッダ (点検表ID,データリンクコード,管理番号1,管理番号2,管理番号3,住所,管理項目1,管理項目2,管理項目3,削除フラグ) VALUES (@点検表ID,@データリンクコード,@管理番号1,@管理番号2,@管理番号3,@住所,@管理項目1,@管理項目2,@管理項目3,@削除フラグ) ";

        /// <summary>
        /// アップデートSQL自動採番あり
        /// </summary>
        public const string SqlUpdateCommand_IDT = "UPDATE T_点検表ヘッダ SET 点検表ID=@点検表ID,データリンクコード=@データリンクコード,管理番号1=@管理番号1,管理番号2=@管理番号2,管理番号3=@管理番号3,住所=@住所,管理項目1=@管理項目1,管理項目2=@管理項目2,管理項目3=@管理項目3,削除フラグ=@削除フラグ WHERE ID=@ID ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検表ヘッダDap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// ALL取得(論理削除された行を除く)
        /// </summary>
        public List<T_点検表ヘッダ> GetAll()
        {
            // The concatenation relies on the spaces at both ends of SqlNotDeleted. "WHERE" +
            // condition + "ORDER BY" reads "WHERE (…) ORDER BY", with a space at each join.
            return Query<T_点検表ヘッダ>("SELECT * FROM T_点検表ヘッダ WHERE" + SqlNotDeleted + "ORDER BY ID;").ToList();
        }

        /// <summary>
        /// 連携データ(データリンクコード、点検表ID)で取得
        /// </summary>
        public List<T_点検表ヘッダ> GetByリンクデータ(string データリンクコード, int 点検表ID)
        {
            // Both the code and the table ID must match, and several rows can come back in ID
            // order. A null code matches no row, since = never matches NULL in SQL.
            return Query<T_点検表ヘッダ>(
                "SELECT * FROM T_点検表ヘッダ WHERE データリンクコード=@データリンクコード AND 点検表ID=@点検表ID AND" + SqlNotDeleted + "ORDER BY ID;",
                new { データリンクコード, 点検表ID }).ToList();
        }

        /// <summary>
        /// インサート(自動採番あり）
        /// </summary>
        public int Insert_IDT(T_点検表ヘッダ model)
        {
            Execute(SqlInsertCommand_IDT, model);
            // The value read is the identity just generated by the insert above on this
            // connection.
            return Query<int>(SQL_IDT).First();
        }

        /// <summary>
        /// アップデート(自動採番あり）
        /// </summary>
        public void Update_IDT(T_点検表ヘッダ model)
        {
            // Overwrites every column of the row with the model's ID; an ID with no row changes
            // nothing.
            Execute(SqlUpdateCommand_IDT, model);
        }

        /// <summary>
        /// 点検表IDでデリート
        /// </summary>
        public void DeleteBy点検表ID(int id)
        {
            // Removes the table's headers, including flagged ones. Detail rows are removed
            // separately by T_点検表詳細Dap.
            Execute("DELETE FROM T_点検表ヘッダ WHERE 点検表ID=@id;", new { id });
        }
    }
}
