/*
 * Holds one open database connection and the table access objects that share it. The constructor
 * points ConnectionManager at Const.File_DB and the configured connection string, then calls
 * SetConnection. SetConnection opens a connection and builds each access object on it.
 * BeginTransaction hands one transaction to all of them, and EndTransaction clears it and calls
 * SetConnection again.
 */
namespace Tenken2015.Data
{
	using System.Data;
	using Tenken2015.Dapper;
	using Tenken2015.Dapper.Base;
	using Tenken2015.Util;
	using Tenken2015.Dapper.AccessPricipal;
	
	public class DataBaseAccess
	{
        public T_点検表ヘッダDap T_HeaderDap;        
        public T_点検表詳細Dap T_DetailDap;
        public M_点検表Dap M_TenkenDap ;
        public M_点検部位Dap M_BuiDap ;
        public M_点検項目Dap M_FieldDap; 
        public M_選択肢Dap M_ChoicesDap; 
        public M_点検表設定Dap M_InputSetDap; 
        private IDbConnection connection;

		public DataBaseAccess ()
		{
        	// These are set here, before SetConnection asks ConnectionManager for a connection.
        	ConnectionManager.DBPath = Const.File_DB;
	        ConnectionManager.ConnectionStrings = Setting.GetSetting("ConnectionString");

			SetConnection();
		}
		
		public void SetConnection() 
		{
			// On the first call the field is null, so nothing is closed. Later calls close the
			// previous connection before it is replaced.
			if (this.connection != null)
			{
				this.connection.Close();
			}
			IDbConnection con = ConnectionManager.GetConnection();
			con.Open();
			this.connection = con;

			// All seven access objects are created again with the newly opened connection,
			// replacing the instances held in these fields.
			this.T_HeaderDap = new T_点検表ヘッダDap(con);
            this.T_DetailDap = new T_点検表詳細Dap(con);
            this.M_TenkenDap = new M_点検表Dap(con);
            this.M_BuiDap = new M_点検部位Dap(con);
            this.M_FieldDap = new M_点検項目Dap(con); 
            this.M_ChoicesDap = new M_選択肢Dap(con); 
            this.M_InputSetDap = new M_点検表設定Dap(con); 
		}
		
		/// <summary>
		/// The caller creates the transaction. This method only assigns it to each access object's
		/// Transaction property.
		/// </summary>
		public void BeginTransaction(IDbTransaction trn)
		{
			this.T_HeaderDap.Transaction = trn;
			this.T_DetailDap.Transaction = trn;
			this.M_TenkenDap.Transaction = trn;
			this.M_BuiDap.Transaction = trn;
			this.M_FieldDap.Transaction = trn;
			this.M_ChoicesDap.Transaction = trn;
			this.M_InputSetDap.Transaction = trn;
		}
		/// <summary>
		/// This does not commit or roll back anything. It clears each Transaction and then swaps in
		/// a fresh connection and fresh access objects.
		/// </summary>
		public void EndTransaction()
		{
			this.T_HeaderDap.Transaction = null;
			this.T_DetailDap.Transaction = null;
			this.M_TenkenDap.Transaction = null;
			this.M_BuiDap.Transaction = null;
			this.M_FieldDap.Transaction = null;
			this.M_ChoicesDap.Transaction = null;
			this.M_InputSetDap.Transaction = null;
			
			this.SetConnection();
		}
	}        
}
