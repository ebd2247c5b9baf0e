using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014Client;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using MemoService;

namespace Client.Tests
{
    /// <summary>
    /// Shared set-up of the client tests: a construction database made from the master the build
    /// made, and a timer that answers each modal dialog on the test thread's message loop.
    /// </summary>
    public abstract class ClientTest : IDisposable
    {
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly HashSet<Form> _done = new HashSet<Form>();
        /// <summary>Acts on a dialog once it shows; false leaves it to the default answer.</summary>
        protected Func<Form, bool> Act = f => false;
        /// <summary>The answer to message boxes that the test does not act on.</summary>
        protected DialogResult MessageAnswer = DialogResult.Yes;
        /// <summary>Each dialog seen: its title and, for a message box, its text.</summary>
        protected readonly List<string> Seen = new List<string>();

        protected static string BinDir => Path.Combine(Const.RootPath, "bin");
        string _sysKind;
        /// <summary>config/setting.json as it was before Serve pointed it at the stand-in.</summary>
        protected string ShippedSettings;
        MemoServer _service;
        System.Diagnostics.Process _serviceProcess;
        /// <summary>The service stand-in's data folder (Serve).</summary>
        protected readonly string ServiceDir = Path.Combine(Path.GetTempPath(), "memoservice-" + Guid.NewGuid().ToString("N"));

        /// <summary>Starts the service stand-in in-process (or as the README does, in its own process under LANG=C.UTF-8) on a free port and points the settings at it; its store.</summary>
        protected MemoStore Serve(bool ownProcess = false)
        {
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string master = Path.Combine(BinDir, Const.FILE_NAME_DB);
            if (ownProcess)
            {
                var start = new System.Diagnostics.ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(BinDir, "MemoService.exe"), port, ServiceDir)) { UseShellExecute = false, RedirectStandardOutput = true };
                start.EnvironmentVariables["LANG"] = "C.UTF-8";
                start.EnvironmentVariables.Remove("LC_ALL");
                _serviceProcess = System.Diagnostics.Process.Start(start);
                // its first line once it listens
                _serviceProcess.StandardOutput.ReadLine();
            }
            else _service = new MemoServer(port, ServiceDir, master);
            var store = new MemoStore(ServiceDir, master);
            // the store points ConnectionManager at its own database: back to the construction's
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            ShippedSettings = File.ReadAllText(Const.SystemSettingFilePath);
            File.WriteAllText(Const.SystemSettingFilePath, ShippedSettings.Replace("http://127.0.0.1:8080", "http://127.0.0.1:" + port));
            return store;
        }

        /// <summary>Writes the system kind into config/syssetting.json; Dispose puts the file back.</summary>
        protected void SysKind(string kind)
        {
            if (_sysKind == null) _sysKind = File.ReadAllText(Const.SystemInfoFilePath);
            File.WriteAllText(Const.SystemInfoFilePath, "{ \"SysKind\": \"" + kind + "\" }");
        }

        protected ClientTest()
        {
            // the culture Program sets: ja-JP with the Japanese era calendar
            var ci = new System.Globalization.CultureInfo("ja-JP");
            ci.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
            ci.DateTimeFormat.ShortDatePattern = "gg y/M/d";
            ci.DateTimeFormat.LongDatePattern = "gg y'年'M'月'd'日'";
            Thread.CurrentThread.CurrentCulture = ci;
            Const.SetConstructionPath(GetType().Name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Const.ConstructionPath);
            File.Copy(Path.Combine(BinDir, Const.FILE_NAME_DB), Const.ConstructionDBFilePath);
            // M_発注者 is read from corins.sdf beside MEMO2014.Dapper.dll
            var hty = Path.Combine(Path.GetDirectoryName(typeof(ConnectionManager).Assembly.Location), "corins.sdf");
            if (!File.Exists(hty)) File.Copy(Path.Combine(BinDir, "corins.sdf"), hty);
            ConnectionManager.ConnectionStrings = Setting.ConnectionString;
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            // no search conditions left by an earlier test
            Setting.SearchConditions = null;
            SearchConditions.Load();
            _timer.Tick += (s, e) =>
            {
                // a dialog hidden and shown again (a cached form) is acted on again
                _done.RemoveWhere(f => !f.Visible);
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !_done.Add(f)) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                    Seen.Add(f.Text + ":" + text);
                    if (Act(f)) continue;
                    f.DialogResult = text == null ? DialogResult.Cancel : MessageAnswer;
                }
            };
            _timer.Start();
        }

        public virtual void Dispose()
        {
            _timer.Dispose();
            if (_sysKind != null) File.WriteAllText(Const.SystemInfoFilePath, _sysKind);
            if (ShippedSettings != null) File.WriteAllText(Const.SystemSettingFilePath, ShippedSettings);
            _service?.Dispose();
            if (_serviceProcess != null) { _serviceProcess.Kill(); _serviceProcess.WaitForExit(); }
            // frm台帳's FormClosed takes back its exception handlers (the forms go without the save prompt)
            foreach (var f in Application.OpenForms.OfType<frm台帳>().ToList())
                typeof(frm台帳).GetMethod("frm台帳_FormClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, null });
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            Directory.Delete(Const.ConstructionPath, true);
            if (Directory.Exists(ServiceDir)) Directory.Delete(ServiceDir, true);
        }

        protected static T Find<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        /// <summary>The value a bound control shows.</summary>
        protected static object Field(Control f, string name) => ((ICommonControl)Find<Control>(f, name)).FieldValue;

        /// <summary>Calls a form's event handler as its control would.</summary>
        protected static void Click(Form f, string handler) =>
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

        /// <summary>Calls a form's method that takes no argument.</summary>
        protected static object Call(Form f, string method) =>
            f.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(f, null);

        /// <summary>Runs the action once the form has been shown (its Load may pump messages first); true, for Act.</summary>
        protected static bool Later(Form f, Action run)
        {
            if ((bool)typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)) f.BeginInvoke(run);
            else f.Shown += (s, e) => f.BeginInvoke(run);
            return true;
        }

        /// <summary>Lets the message loop run until the condition holds.</summary>
        protected static void Pump(Func<bool> until)
        {
            for (int i = 0; i < 500 && !until(); i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>A sign record in the construction database.</summary>
        protected static T_標識台帳 Record(string 住所)
        {
            var day = new DateTime(2016, 4, 1);
            var rec = new T_標識台帳 { コード = T_標識台帳Dap.MakeNewCode(), 作成日 = day, 更新日 = day, 都道府県 = 11, 支部 = "300", 標識種別 = 100, 標識コード = "106-A", 住所 = 住所, 備考 = "備考", 状態フラグ = 1, 削除フラグ = false };
            new T_標識台帳Dap().Insert(rec);
            return rec;
        }

        /// <summary>Registers a user (権限区分 1 site, 3 head office) in config/user.sdf and logs in as Program's login does.</summary>
        protected static void Login(decimal 権限区分 = 1)
        {
            // config/user.sdf is made from the master beside the programs
            if (!File.Exists(Const.MasterDBFilePath)) File.Copy(Path.Combine(BinDir, Const.FILE_NAME_DB), Const.MasterDBFilePath);
            UserManager.UserCount();
            var dap = new M_ユーザーDap();
            string name = "利用者" + 権限区分;
            if (dap.GetForLogin("テスト建設", name) == null)
                dap.Insert(new M_ユーザー { コード = dap.GetNewCode(), 名前 = name, 所属 = "テスト建設", 支部 = "300", 権限区分 = 権限区分, パスワード = "" });
            UserManager.Login("テスト建設", name);
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
        }

        /// <summary>Logs a user in (a site user by default) and opens the ledger window as Program does.</summary>
        protected static frm台帳 OpenLedger(decimal 権限区分 = 1)
        {
            Login(権限区分);
            var main = new frm台帳();
            main.Show();
            Pump(() => main.Visible);
            return main;
        }
    }
}
