/*
 * Runs the client as a single instance: it takes a named system mutex, sets up logging, visual
 * styles, a Japanese-era date culture and the database connection, then passes through dongle,
 * login and construction-selection gates before showing the main ledger form. Any failed or
 * cancelled gate simply returns, and the finally block then releases the mutex only if it was
 * acquired and closes it in every case.
 */
using MEMO2014.Dapper;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace MEMO2014Client
{
    static class Program
    {

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //ミューテックスの作成
            string mutexName = "MEMO2014Client";
            System.Threading.Mutex mutex =
                new System.Threading.Mutex(false, mutexName);

            //ミューテックスの所有権を要求する
            bool hasHandle = false;
            try
            {
                try
                {
                    // A zero timeout returns at once; false means another running process owns the
                    // same named mutex.
                    hasHandle = mutex.WaitOne(0, false);
                }
                catch (System.Threading.AbandonedMutexException)
                {
                    //別のアプリケーションがミューテックスを開放しないで終了した時
                    hasHandle = true;
                }
                //ミューテックスを得られたか調べる
                if (!hasHandle)
                {
                    //得られなかった場合は、すでに起動していると判断して終了
                    return;
                }


                //ログ出力設定
                SetLog();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                MemoToolStrip.DoNotAllowClickThrough = Setting.DoNotAllowClickThrough; //設定より入力
                 
                //西暦和暦変換対応
                JapaneseCalendar jpCalendar = new JapaneseCalendar();
                CultureInfo ci = new CultureInfo("ja-JP");
                // The calendar is replaced before the patterns are set, so the "gg" specifier
                // prints era names and "y" the year within that era.
                ci.DateTimeFormat.Calendar = jpCalendar;
                ci.DateTimeFormat.ShortDatePattern = "gg y/M/d";  // Mono keeps the Gregorian pattern; .NET takes the era one from the calendar
                ci.DateTimeFormat.LongDatePattern = "gg y'年'M'月'd'日'";  // likewise the long one (the 点検・調査 grid of frm東京台帳 shows "D")
                Application.CurrentCulture = ci;
                Thread.CurrentThread.CurrentCulture = ci;  // Mono's Application.CurrentCulture leaves the thread's culture as it was

                //データベース接続文字設定
                ConnectionManager.ConnectionStrings = Setting.ConnectionString;


                //認証
                if (Setting.SysKind == Systems.ブラウザ版 && !DongleVerifier.Authentication())
                {
                    using (frmドングル認証 form = new frmドングル認証())
                    {
                        // Cancelling the dongle dialog ends startup; the finally block still
                        // releases the mutex.
                        if (form.ShowDialog() != DialogResult.OK) return;
                    }

                }
                if (!UserManager.IsLogin)
                {
                    using (frmログイン form = new frmログイン())
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;
                        form.ShowDialog();
                        // The dialog's return value is ignored; the outcome is read from
                        // UserManager.IsLogin instead.
                        if (UserManager.IsLogin == false) return;
                    }
                }

                // Non-head-office users must choose a construction; head-office users get a
                // freshly prepared admin workspace instead.
                if (!UserManager.IsHonbuUser)
                {
                    using (frm工事選択 form = new frm工事選択())
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;
                        form.ShowDialog();
                        if (!form.IsSelected) return;
                  
                    }
                }
                else
                {
                    SetAdminUser();
                }

                // Blocks in the message loop until the ledger form closes, after which the finally
                // block runs.
                Application.Run(new frm台帳());
            }
            finally
            {
                // ReleaseMutex throws if this thread does not own the mutex, so it is called only
                // after a successful WaitOne.
                if (hasHandle)
                {
                    //ミューテックスを解放する
                    mutex.ReleaseMutex();
                }
                mutex.Close();
            }
        }

        /// <summary>
        /// log4netの設定(ルートのlogフォルダへShift_JISで出力する)
        /// </summary>
        private static void SetLog()
        {
            var appender = new log4net.Appender.FileAppender
            {
                File = System.IO.Path.Combine(Const.LogPath, "MEMO2014Client.log"),
                AppendToFile = true,
                Encoding = System.Text.Encoding.GetEncoding("Shift_JIS"),
                // 送信後にログファイルを削除できるよう、書くときだけ開く
                LockingModel = new log4net.Appender.FileAppender.MinimalLock(),
                Layout = new log4net.Layout.PatternLayout("%date [%thread] %-5level %logger - %message%newline"),
            };
            // Applies the property values set above; without this call the appender would not use
            // them once it is attached.
            appender.ActivateOptions();
            // Attaches this appender to the log4net root logger.
            log4net.Config.BasicConfigurator.Configure(appender);
        }

        private static void SetAdminUser()
        {
            // Each head-office start wipes this folder and rebuilds it from the master database,
            // so earlier edits in it are discarded.
            string adminPath = System.IO.Path.Combine(Const.ConstructionRootPath, "【【本部管理】】");
            if (System.IO.Directory.Exists(adminPath)) System.IO.Directory.Delete(adminPath, true);
            //delete処理を待たないと、DBが開けなくなる。
            System.Threading.Thread.Sleep(1000);
            System.IO.Directory.CreateDirectory(adminPath);
            // File.Copy without overwrite succeeds because the directory was just recreated empty.
            System.IO.File.Copy(Const.MasterDBFilePath, System.IO.Path.Combine(adminPath, "memo2014.sdf"));

            // The construction path must be set first so ConstructionDBFilePath points at the copy
            // made above; only then are the DB path and connection strings reassigned.
            Const.SetConstructionPath("【【本部管理】】");

            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            ConnectionManager.ConnectionStrings = Setting.ConnectionString;

        }


    }
}
