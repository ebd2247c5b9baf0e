/*
 * Works out, once per process, the data folder and database file paths the data layer reads. A
 * static constructor fills the private fields before any property is first read, and each property
 * just returns its field. DataBaseAccess reads File_DB to tell its connection manager which
 * database to use.
 */
namespace Tenken2015.Data
{
	using System.IO;
	using Tenken2015.Util;
	
	/// <summary>
	/// 定義クラス
	/// </summary>
	[System.ComponentModel.Description("定義クラス")]
	public static class Const
	{
		/// <summary>
		/// This is a compile-time constant, so reading it does not run the static constructor.
		/// </summary>
		public const string DB_FILE_NAME = "Tenken2015.sdf";
		
		/// <summary>
		/// データフォルダの位置
		/// </summary>
		private static string _DataPath = "";
        [System.ComponentModel.Description("データフォルダの位置")]
        public static string DatapPath
        {
            get
            {
                return _DataPath;
            }
        }
		
		private static string _File_PrintTemplate = "";
        public static string File_PrintTemplate
        {
            get
            {
                return _File_PrintTemplate;
            }
        }
		
		
		/// <summary>
		/// マスターDBファイルの位置
		/// </summary>
		private static string _File_DB_MASTER = "";
        [System.ComponentModel.Description("マスターDBファイルの位置")]
        public static string File_DB_MASTER
        {
            get
            {
                return _File_DB_MASTER;
            }
        }


		/// <summary>
		/// DBファイルの位置
		/// </summary>
		private static string _File_DB = "";
        [System.ComponentModel.Description("DBファイルの位置")]
        public static string File_DB
        {
            get
            {
                return _File_DB;
            }
        }


        /// <summary>
        /// ユーザーDBファイルの位置
        /// </summary>
        private static string _File_DB_USER = "";
        [System.ComponentModel.Description("ユーザーDBファイルの位置")]
        public static string File_DB_USER
        {
            get
            {
                return _File_DB_USER;
            }
        }
		
		/// <summary>
		/// Runs once, before the first read of any static property, so every property already holds
		/// its final path.
		/// </summary>
		static Const()
		{
			// For example, an AppPath of C:\App\bin gives C:\App\bin\..\data, because Path.Combine
			// keeps the ".." segment as it is.
			_DataPath = System.IO.Path.Combine(MemoLibrary_OBLELOR.Util.Const.AppPath, "..", "data");
			// The folder is passed to CheckAndMakePath before any file path under it is built.
			MemoLibrary_OBLELOR.Util.Check.CheckAndMakePath(Const._DataPath);
		
			// _File_DB and _File_DB_MASTER are both built from the data folder plus DB_FILE_NAME.
			Const._File_DB = System.IO.Path.Combine(Const._DataPath, DB_FILE_NAME); 
			Const._File_DB_MASTER = System.IO.Path.Combine(Const._DataPath, DB_FILE_NAME);
		}
	}
}
