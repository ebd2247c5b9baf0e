// Stands in for the data side of the MEMO2014 web service (not in the repository): records are kept
// with 004's own DAOs in memo2014.sdf (the shipped schema), earlier versions in history.sdf, and
// photos, attachments and data files under files/<photo|attach|data>/<都道府県>/<コード>/.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014.DTO;
using MemoLibrary_OBLELOR.Util;

namespace MemoService
{
    /// <summary>
    /// サーバー側の保管庫（DB とファイル）
    /// </summary>
    public class MemoStore
    {
        #region 定数

        /// <summary>接続文字列（{0} = .sdf のパス）</summary>
        public const string ConnectionString = "Data Source={0}";

        /// <summary>状態フラグ：本部承認</summary>
        private const decimal 承認 = 5;

        /// <summary>状態フラグ：履歴</summary>
        private const decimal 履歴 = 6;

        #endregion

        private readonly string _db;
        private readonly string _historyDb;
        private readonly string _files;

        /// <summary>
        /// 保管フォルダを開く。DB が無ければ原本（masterDb）から作る。
        /// </summary>
        public MemoStore(string folder, string masterDb)
        {
            Directory.CreateDirectory(folder);
            _db = Path.Combine(folder, "memo2014.sdf");
            _historyDb = Path.Combine(folder, "history.sdf");
            _files = Path.Combine(folder, "files");
            if (!File.Exists(_db)) File.Copy(masterDb, _db);
            if (!File.Exists(_historyDb)) File.Copy(masterDb, _historyDb);
            // The DAOs' own constructors ask ConnectionManager for a connection; every call here hands them its own.
            ConnectionManager.ConnectionStrings = ConnectionString;
            ConnectionManager.DBPath = _db;
        }

        #region 検索・取得

        /// <summary>
        /// 検索（クライアントが組み立てた WHERE 文をそのまま使う）
        /// </summary>
        public List<T_標識台帳> Search(string where)
        {
            return Read(_db, con => new T_標識台帳Dap(con).GetList(where));
        }

        /// <summary>
        /// 一件取得。all のときは写真・添付・データのファイル本体も入れる。削除済み・無しは null。
        /// </summary>
        public SendData GetOne(string code, bool all)
        {
            return Read(_db, con => MakeSendData(con, code, all));
        }

        /// <summary>
        /// 版数（履歴）一覧：古い版の台帳を版数順に返す
        /// </summary>
        public List<T_標識台帳> History(string code)
        {
            var hansu = Read(_db, con => new T_版数管理Dap(con).GetListByコード(code));
            return Read(_historyDb, con =>
            {
                var dap = new T_標識台帳Dap(con);
                return hansu.OrderBy(t => t.版数)
                    .Select(t => dap.GetByKey(t.履歴コード))
                    .Where(t => t != null)
                    .Select(t => { t.コード = code; return t; })
                    .ToList();
            });
        }

        /// <summary>
        /// マージ対象：本部が未確認の版を持つ台帳
        /// </summary>
        public List<SendData> MargeList()
        {
            return Read(_db, con =>
                new T_版数管理Dap(con).GetAll().Where(t => t.確認フラグ == 0).Select(t => t.コード).Distinct()
                    .Select(code => MakeSendData(con, code, false)).Where(t => t != null).ToList());
        }

        /// <summary>
        /// 標識マスタ（M_標識）
        /// </summary>
        public List<M_標識> MstHsk()
        {
            return Read(_db, con => new M_標識Dap(con).GetAll().ToList());
        }

        /// <summary>
        /// 標識マスタを送られた一覧で置き換える
        /// </summary>
        public void SetMstHsk(List<M_標識> list)
        {
            Write(trn =>
            {
                var dap = new M_標識Dap(trn);
                dap.DeleteAll();
                dap.Insert(list);
            });
        }

        /// <summary>
        /// ファイル本体のパス（files/ の外を指すときは null）
        /// </summary>
        public string FilePath(string relative)
        {
            return Within(_files, relative.Split('/'));
        }

        #endregion

        #region 更新

        /// <summary>
        /// 送信の受け取り（import=1）：状態フラグを flg にし、台帳・付属表・ファイルを置き換える。
        /// createHistory のときは置き換える前の版を履歴に残す。
        /// </summary>
        public void Import(SendData data, bool createHistory, decimal flg)
        {
            var hsk = data.HSK;
            string code = hsk.コード;
            hsk.状態フラグ = flg;
            Write(trn =>
            {
                var dap = new T_標識台帳Dap(trn);
                var current = dap.GetByKey(code);
                if (current != null && createHistory) AddHistory(trn, current, hsk);
                if (current != null) dap.Update(hsk); else dap.Insert(hsk);

                var photo = new T_写真Dap(trn);
                photo.DeleteByコード(code);
                photo.Insert(data.PHOTO ?? new ST_写真[0]);
                var file = new T_添付資料Dap(trn);
                file.DeleteByコード(code);
                file.Insert(data.FILE ?? new ST_添付資料[0]);
                var sekou = new T_施工履歴Dap(trn);
                sekou.DeleteByコード(code);
                sekou.Insert(data.SEKOU_HIS ?? new T_施工履歴[0]);
                var tenken = new T_点検履歴Dap(trn);
                tenken.DeleteByコード(code);
                tenken.Insert(data.TNKEN_HIS ?? new T_点検履歴[0]);
                var highway = new T_高速道路番号Dap(trn);
                highway.DeleteByコード(code);
                highway.Insert(data.HIGHWAY_NO ?? new T_高速道路番号[0]);

                // 県別の台帳（送られてきたものだけ置き換える）
                if (data.S_HSK != null) { new T_埼玉台帳Dap(trn).DeleteByKey(code); new T_埼玉台帳Dap(trn).Insert(data.S_HSK); }
                if (data.T_HSK != null) { new T_東京台帳Dap(trn).DeleteByKey(code); new T_東京台帳Dap(trn).Insert(data.T_HSK); }
                if (data.I_HSK != null) { new T_岩手台帳Dap(trn).DeleteByKey(code); new T_岩手台帳Dap(trn).Insert(data.I_HSK); }
                if (data.TENKEN != null) { new T_点検記録Dap(trn).DeleteByコード(code); new T_点検記録Dap(trn).Insert(data.TENKEN); }
                if (data.TENKEN_SOKUTEI != null) { new T_点検記録測定Dap(trn).DeleteByコード(code); new T_点検記録測定Dap(trn).Insert(data.TENKEN_SOKUTEI); }
                if (data.TOKYO_TENKEN != null) { new T_東京点検調査Dap(trn).DeleteByコード(code); new T_東京点検調査Dap(trn).Insert(data.TOKYO_TENKEN); }

                // 写真・添付は送られた分で置き換え、データ（Tenken2015.sdf）は送られたものだけ上書き
                string pref = Pref(hsk);
                WriteFiles("photo", pref, code, true, (data.PHOTO ?? new ST_写真[0]).Select(t => Tuple.Create(t.ファイル名, t.Data)));
                WriteFiles("attach", pref, code, true, (data.FILE ?? new ST_添付資料[0]).Select(t => Tuple.Create(t.ファイル名, t.Data)));
                WriteFiles("data", pref, code, false, (data.DATA ?? new ST_DATA[0]).Select(t => Tuple.Create(t.Name, t.Data)));
            });
            if (!string.IsNullOrEmpty(data.LOG))
            {
                Directory.CreateDirectory(Path.Combine(_files, "log"));
                File.AppendAllText(Path.Combine(_files, "log", code + ".log"), data.LOG);
            }
        }

        /// <summary>
        /// マージ結果の書き込み（import=2）：台帳を更新し、その版をすべて確認済みにする
        /// </summary>
        public bool Marge(T_標識台帳 hsk)
        {
            bool found = false;
            Write(trn =>
            {
                var dap = new T_標識台帳Dap(trn);
                if (dap.GetByKey(hsk.コード) == null) return;
                found = true;
                dap.Update(hsk);
                var hansu = new T_版数管理Dap(trn);
                var list = hansu.GetListByコード(hsk.コード);
                list.ForEach(t => t.確認フラグ = 1);
                hansu.DeleteByコード(hsk.コード);
                hansu.Insert(list);
            });
            return found;
        }

        /// <summary>
        /// 削除（削除フラグを立てる）。無いときは false。
        /// </summary>
        public bool Delete(string code)
        {
            bool found = false;
            Write(trn =>
            {
                var dap = new T_標識台帳Dap(trn);
                if (dap.GetByCode(code) == null) return;
                found = true;
                dap.DeleteVirtual(code);
            });
            return found;
        }

        /// <summary>
        /// 承認：状態フラグを本部承認にする。件数を返す。
        /// </summary>
        public int Approve(IEnumerable<string> codes)
        {
            return Change(codes, t => t.状態フラグ = 承認);
        }

        /// <summary>
        /// 印刷済み：印刷日を今日にする。件数を返す。
        /// </summary>
        public int Printed(IEnumerable<string> codes)
        {
            return Change(codes, t => t.印刷日 = DateTime.Now);
        }

        #endregion

        #region 内部処理

        private SendData MakeSendData(IDbConnection con, string code, bool all)
        {
            var hsk = new T_標識台帳Dap(con).GetByCode(code);
            if (hsk == null) return null;
            string pref = Pref(hsk);
            var data = new SendData
            {
                HSK = hsk,
                PHOTO = UtilConvert.GetConvert<T_写真, ST_写真>(new T_写真Dap(con).GetListByコード(code).ToList()),
                FILE = UtilConvert.GetConvert<T_添付資料, ST_添付資料>(new T_添付資料Dap(con).GetListByコード(code).ToList()),
                SEKOU_HIS = new T_施工履歴Dap(con).GetListByコード(code).ToList(),
                TNKEN_HIS = new T_点検履歴Dap(con).GetListByコード(code).ToList(),
                HIGHWAY_NO = new T_高速道路番号Dap(con).GetListByコード(code).ToList(),
                S_HSK = new T_埼玉台帳Dap(con).GetByKey(code),
                T_HSK = new T_東京台帳Dap(con).GetByKey(code),
                I_HSK = new T_岩手台帳Dap(con).GetByKey(code),
                TENKEN = new T_点検記録Dap(con).GetListByコード(code).ToList(),
                TENKEN_SOKUTEI = new T_点検記録測定Dap(con).GetListByコード(code).ToList(),
                TOKYO_TENKEN = new T_東京点検調査Dap(con).GetListByコード(code).ToList(),
                HANSU = new T_版数管理Dap(con).GetListByコード(code),
                I_DATA = new List<ST_DATA>(),
                DATA = new List<ST_DATA>(),
            };
            if (all)
            {
                foreach (var p in data.PHOTO) p.Data = ReadFile("photo", pref, code, p.ファイル名);
                foreach (var f in data.FILE) f.Data = ReadFile("attach", pref, code, f.ファイル名);
                string dir = Within(_files, new[] { "data", pref, code });
                if (dir != null && Directory.Exists(dir))
                {
                    data.DATA = Directory.GetFiles(dir).Select(f => new ST_DATA { Name = Path.GetFileName(f), Data = File.ReadAllBytes(f) }).ToList();
                }
            }
            return data;
        }

        /// <summary>
        /// 今の版（current）を履歴コードで履歴 DB に写し、未確認の版数管理を一行足す
        /// </summary>
        private void AddHistory(IDbTransaction trn, T_標識台帳 current, T_標識台帳 sent)
        {
            string historyCode = T_標識台帳Dap.MakeNewCode();
            var hansu = new T_版数管理Dap(trn);
            string code = current.コード;
            int no = hansu.GetListByコード(code).Select(t => t.版数).DefaultIfEmpty(0).Max() + 1;
            using (var con = Open(_historyDb))
            {
                current.コード = historyCode;
                current.状態フラグ = 履歴;
                new T_標識台帳Dap(con).Insert(current);
            }
            hansu.Insert(new T_版数管理
            {
                版管理コード = Guid.NewGuid(),
                コード = code,
                版数 = no,
                履歴コード = historyCode,
                確認フラグ = 0,
                更新日 = sent.更新日,
                更新社 = sent.更新社,
                更新者 = sent.更新者,
            });
        }

        private int Change(IEnumerable<string> codes, Action<T_標識台帳> change)
        {
            int count = 0;
            Write(trn =>
            {
                var dap = new T_標識台帳Dap(trn);
                foreach (string code in codes)
                {
                    var hsk = dap.GetByCode(code);
                    if (hsk == null) continue;
                    change(hsk);
                    count += dap.Update(hsk);
                }
            });
            return count;
        }

        private void WriteFiles(string kind, string pref, string code, bool replace, IEnumerable<Tuple<string, byte[]>> files)
        {
            string dir = Within(_files, new[] { kind, pref, code });
            if (dir == null) throw new ArgumentException("コードが不正です: " + code);
            if (replace && Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            foreach (var f in files)
            {
                string path = Within(dir, new[] { f.Item1 });
                if (path == null || f.Item2 == null) continue;
                File.WriteAllBytes(path, f.Item2);
            }
        }

        private byte[] ReadFile(string kind, string pref, string code, string name)
        {
            string path = Within(_files, new[] { kind, pref, code, name });
            return path != null && File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>
        /// フォルダ名の都道府県（無いときは 0、クライアントと同じ）
        /// </summary>
        private static string Pref(T_標識台帳 hsk)
        {
            return hsk.都道府県.HasValue ? hsk.都道府県.Value.ToString() : "0";
        }

        /// <summary>
        /// root の下に収まるパスだけを返す（外に出るときは null）
        /// </summary>
        private static string Within(string root, IEnumerable<string> parts)
        {
            string full = Path.GetFullPath(root);
            string path = full;
            foreach (string p in parts)
            {
                if (string.IsNullOrEmpty(p)) return null;
                path = Path.Combine(path, p);
            }
            path = Path.GetFullPath(path);
            return path.StartsWith(full + Path.DirectorySeparatorChar) ? path : null;
        }

        private static SqlCeConnection Open(string db)
        {
            var con = new SqlCeConnection(string.Format(ConnectionString, db));
            con.Open();
            return con;
        }

        private static T Read<T>(string db, Func<IDbConnection, T> action)
        {
            using (var con = Open(db)) return action(con);
        }

        private void Write(Action<IDbTransaction> action)
        {
            using (var con = Open(_db))
            using (var trn = con.BeginTransaction())
            {
                action(trn);
                trn.Commit();
            }
        }

        #endregion
    }
}
