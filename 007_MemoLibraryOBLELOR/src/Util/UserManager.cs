/*
 * Keeps the signed-in user for the whole application in static state and sets the database path of
 * the shared ConnectionManager. UserCount and Login first run SetDB, which copies the master file
 * into place when the user database is absent and then points ConnectionManager at it. The demo
 * and guest logins build an in-memory M_ユーザー without touching any database. IsLogin, IsHonbuUser
 * and IsReadOnlyUser are derived from _User, and BeginEditUserDB and EndEditUserDB move the
 * connection between the user and construction databases.
 */
using System.IO;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// ログインユーザー情報管理クラス
    /// </summary>
    public static class UserManager
    {

        //ユーザー権限区分
        public enum UserGrant
        {

            /// <summary>
            /// These numbers are compared with M_ユーザー.権限区分 as ints, so they must match the stored
            /// values and the 1, 2 and 3 assigned by the demo and guest logins.
            /// </summary>
            Public = 1, //一般
            ReadOnly = 2, //閲覧専用
            Honbu = 3 //本部

        }


        /// <summary>
        /// ログイン中のユーザー
        /// </summary>
        static M_ユーザー _User;

        /// <summary>
        /// ユーザーの数
        /// </summary>
        /// <returns></returns>
        public static decimal UserCount()
        {
            SetDB();
            return new M_ユーザーDap().Count();
        }

        /// <summary>
        /// ログイン処理
        /// </summary>
        /// <param name="company"> 会社名 </param>
        /// <param name="user"> ユーザー名 </param>
        /// <returns> ログインできたならTrue,それ以外はFalse </returns>
        public static bool Login(string company, string user)
        {
            SetDB();
            // _User is overwritten with whatever GetForLogin returns, and IsLogin below is true
            // only if that is not null.
            _User = new M_ユーザーDap().GetForLogin(company, user);

            return IsLogin;
        }

        /// <summary>
        /// デモユーザーログイン
        /// </summary>
        public static void DemoLogin()
        {
            _User = new M_ユーザー()
            {
                名前 = "デモユーザー",
                権限区分 = 1,
                アドレス = "demo@demo.example",
                所属 = "demo",
                連絡先TEL = "000-000-0000",
            };

            // 権限区分 1 is the Public grant, so IsHonbuUser and IsReadOnlyUser are both false for
            // this user.
            IsGuestUser = true;
        }

        /// <summary>
        /// デモ_本部ユーザー用ログイン
        /// </summary>
        public static void DemoHonbuLogin()
        {
            _User = new M_ユーザー()
            {
                名前 = "デモ本部ユーザー",
                権限区分 = 3,
                アドレス = "demo@demo.example",
                所属 = "demo",
                連絡先TEL = "000-000-0000",
            };
            IsGuestUser = true;
        }

        /// <summary>
        /// ゲストユーザー用ログイン
        /// </summary>
        public static void GuestLogin()
        {
            // 権限区分 2 makes IsReadOnlyUser true for the guest.
            _User = new M_ユーザー()
            {
                名前 = "ゲストユーザー",
                権限区分 = 2,
                アドレス = "demo@demo.example",
                所属 = "demo",
                連絡先TEL = "000-000-0000",
            };

            IsGuestUser = true;
        }

        private static void SetDB()
        {
            //マスターDBからコピー
            if (!File.Exists(Const.UserDBFilePath))
            {
                // This copy only happens when the user database file is missing, so an existing
                // user database is kept as it is.
                File.Copy(Const.MasterDBFilePath, Const.UserDBFilePath);
            }

            // ConnectionManager's path is static and shared, so every DAO call made afterwards
            // goes to the user database until another method here changes it.
            ConnectionManager.DBPath = Const.UserDBFilePath;
            ConnectionManager.ConnectionStrings = Setting.ConnectionString;
        }

        /// <summary>
        /// 施工新規登録などの修正記録をユーザーDBに登録するための、DB切り替え
        /// </summary>
        public static void BeginEditUserDB()
        {
            // Unlike SetDB, this does not copy the master file, so it relies on the user database
            // already existing.
            ConnectionManager.DBPath = Const.UserDBFilePath;
            ConnectionManager.ConnectionStrings = Setting.ConnectionString;
        }

        public static void EndEditUserDB()
        {
            // This always points at the construction database rather than restoring whatever path
            // was active before BeginEditUserDB.
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            ConnectionManager.ConnectionStrings = Setting.ConnectionString;
        }


        /// <summary>
        /// ログイン中か
        /// </summary>
        public static bool IsLogin
        {
            get { return _User != null; }
        }

        /// <summary>
        /// 本部ユーザーか
        /// </summary>
        public static bool IsHonbuUser
        {
            // IsLogin is checked first so that _User is not dereferenced when nobody is logged in.
            get { return IsLogin && _User.権限区分 == (int)UserGrant.Honbu; }
        }

        /// <summary>
        /// 閲覧用ユーザーか
        /// </summary>
        public static bool IsReadOnlyUser
        {
            get { return IsLogin && _User.権限区分 == (int)UserGrant.ReadOnly; }
        }

        /// <summary>
        /// ゲストユーザーフラグ
        /// </summary>
        public static bool IsGuestUser { get; private set; }

        /// <summary>
        /// ユーザー情報
        /// </summary>
        /// <returns>ログインしていなければnullを返します</returns>
        public static M_ユーザー User
        {
            get { return _User; }
        }
    }
}
