/*
 * Wraps Dapper's SqlMapper calls around one IDbConnection and an optional IDbTransaction held per
 * instance. Execute and both Query overloads fall back to the held transaction when none is
 * passed, call OpenConnection before running the SQL, and call CloseConnection in a finally block.
 * A flag records whether the instance may open, close and dispose the connection itself. Assigning
 * Connection or Transaction clears that flag, and from then on those three steps do nothing.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;

namespace Tenken2015.Dapper.Base
{
    /// <summary>
    /// The constructor is protected, so only derived data-access classes create instances.
    /// </summary>
    public class BaseDap : IDisposable
    {
        /// <summary>
        /// 接続オブジェクト
        /// </summary>
        private IDbConnection _connection;

        /// <summary>
        /// トランザクション
        /// </summary>
        private IDbTransaction _transaction;

        /// <summary>
        /// Starts true; each assignment through Connection or Transaction sets it false, and while
        /// it is false OpenConnection, CloseConnection and Dispose return at once.
        /// </summary>
        private bool _hasCon = true;

        /// <summary>
        /// 内部でコネクションを生成します。
        /// </summary>
        protected BaseDap()
        {
            // This assignment goes through the protected setter, so the flag is already false when
            // the constructor ends.
            this.Connection = ConnectionManager.GetConnection();
        }

        /// <summary>
        /// 接続オブジェクトを取得もしくは設定します。
        /// </summary>
        public IDbConnection Connection
        {
            get
            {
                return this._connection;
            }
            protected set
            {
                _hasCon = false;
                this._connection = value;
            }
        }

        /// <summary>
        /// トランザクションを取得もしくは設定します。
        /// </summary>
        public IDbTransaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                _hasCon = false;
                this._transaction = value;
                if (this._transaction != null)
                {
                    // Commands then run on the connection the transaction belongs to; assigning
                    // null leaves the current connection in place.
                    this._connection = this._transaction.Connection;
                }
            }
        }

        /// <summary>
        /// SQLクエリを発行し実行した行数を返します。
        /// </summary>
        /// <param name="sql">発行するSQL</param>
        /// <param name="param">SQLパラメータ</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="commandTimeout">タイムアウト（秒）</param>
        /// <param name="commandType">コマンドテキストの種類</param>
        /// <returns>影響がある行数。サポートされていない場合には-1</returns>
        public int Execute(string sql, dynamic param = null, IDbTransaction transaction = null, int? commandTimeout = default(Nullable<int>), CommandType? commandType = default(Nullable<CommandType>))
        {
            // A transaction passed in takes precedence; otherwise the one held by the instance,
            // which may be null, is used.
            if (transaction == null)
                transaction = this._transaction;

            OpenConnection();

            try
            {
                // Returns the affected row count that Dapper reports for the statement.
                return SqlMapper.Execute(this._connection, sql, (object)param, transaction, commandTimeout, commandType);
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// SQLクエリを発行し結果オブジェクトの一覧を返します。
        /// </summary>
        /// <param name="sql">発行するSQL</param>
        /// <param name="param">SQLパラメータ</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="buffered">バッファリングするかどうか</param>
        /// <param name="commandTimeout">タイムアウト（秒）</param>
        /// <param name="commandType">コマンドテキストの種類</param>
        /// <returns>検索結果のオブジェクトの一覧</returns>
        public IEnumerable<dynamic> Query(string sql, dynamic param = null, IDbTransaction transaction = null, bool buffered = true, int? commandTimeout = default(Nullable<int>), CommandType? commandType = default(Nullable<CommandType>))
        {
            if (transaction == null)
                transaction = this._transaction;


            OpenConnection();

            try
            {
                return SqlMapper.Query<dynamic>(this._connection, sql, (object)param, transaction, buffered, commandTimeout, commandType);
            }
            finally
            {
                // An unbuffered result is read lazily while the caller enumerates it and needs the
                // connection still open, so the connection is only closed here when buffered is
                // true.
                if (buffered)
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// SQLクエリを発行し指定したオブジェクトの一覧を返します。
        /// </summary>
        /// <param name="sql">発行するSQL</param>
        /// <param name="param">SQLパラメータ</param>
        /// <param name="transaction">トランザクション</param>
        /// <param name="buffered">バッファリングするかどうか</param>
        /// <param name="commandTimeout">タイムアウト（秒）</param>
        /// <param name="commandType">コマンドテキストの種類</param>
        /// <returns>検索結果のオブジェクトの一覧</returns>
        public IEnumerable<T> Query<T>(string sql, dynamic param = null, IDbTransaction transaction = null, bool buffered = true, int? commandTimeout = default(Nullable<int>), CommandType? commandType = default(Nullable<CommandType>))
        {
            if (transaction == null)
                transaction = this._transaction;

            OpenConnection();

            try
            {
                return SqlMapper.Query<T>(this._connection, sql, (object)param, transaction, buffered, commandTimeout, commandType);
            }
            finally
            {
                // Same rule as the dynamic overload: the connection stays open for unbuffered
                // enumeration.
                if (buffered)
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// データベースの接続状態をオープンにします。
        /// </summary>
        protected void OpenConnection()
        {
            if (!_hasCon) return;

            // Open is called only when the state is not already Open, since opening an open
            // ADO.NET connection throws.
            if (_connection != null && _connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }
        }

        /// <summary>
        /// データベースの接続状態をクローズにします。
        /// </summary>
        protected void CloseConnection()
        {
            if (!_hasCon) return;

            if (_connection != null)
            {
                _connection.Close();
            }
        }

        public void Dispose()
        {
            if (!_hasCon) return;

            // The transaction is disposed before the connection it runs on; both fields are then
            // set to null, so a second call finds nothing to dispose.
            if (_transaction != null)
            {
                _transaction.Dispose();
            }

            if (_connection != null)
            {
                _connection.Dispose();
            }

            _transaction = null;
            _connection = null;
        }
    }
}
