/*
 * Starts the application only when the named mutex can be taken at once, so a second start exits
 * silently. It then sets up visual styles, creates the log folder, and hooks handlers that log
 * unhandled exceptions. It checks that the setting file and the database file exist, then runs
 * frmInspectionTable as the main form. The mutex is released in finally only when this process
 * took it.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Tenken2015.Data;
using Tenken2015.Util;
using Check = MemoLibrary_OBLELOR.Util.Check;
using MessageManager = MemoLibrary_OBLELOR.Util.MessageManager;

namespace Tenken2015
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 二重起動はしない（受信のパイプ名とDBを取り合うため）
            using (var mutex = new Mutex(false, "Tenken2015"))
            {
                bool hasHandle = false;
                try
                {
                    try
                    {
                        // A timeout of 0 means no waiting: the call returns false at once if
                        // another process holds the mutex.
                        hasHandle = mutex.WaitOne(0, false);
                    }
                    catch (AbandonedMutexException)
                    {
                        // An abandoned mutex means the previous holder ended without releasing it;
                        // ownership passes to this thread, so it counts as taken.
                        hasHandle = true;
                    }
                    // This return still passes through finally, which releases nothing because
                    // hasHandle is false.
                    if (!hasHandle) return;

                    Application.EnableVisualStyles();
                    // Both calls must come before any window is created.
                    Application.SetCompatibleTextRenderingDefault(false);

                    // ログはルートの log フォルダへ
                    string logPath = MemoLibrary_OBLELOR.Util.Const.LogPath;
                    // The folder is created before logging is pointed at it, so log writes have a
                    // directory to go to.
                    Check.CheckAndMakePath(logPath);
                    N_System.Log.LogManager.Config.WriteDirPath = logPath;
                    N_System.Log.LogManager.Config.WriteFile = true;
                    // ThreadException covers exceptions on the UI thread and UnhandledException
                    // covers the rest; both handlers only log.
                    Application.ThreadException += (s, e) => Log.WriteLog(e.Exception);
                    AppDomain.CurrentDomain.UnhandledException += (s, e) => Log.WriteLog((Exception)e.ExceptionObject);

                    // 設定ファイルとDBがなければ始めない
                    foreach (string file in new[] { UtilConst.File_Setting, Const.File_DB })
                    {
                        // Checks stop at the first missing file. For example, if the setting file
                        // exists but the database file does not, only the database path is logged
                        // and shown.
                        if (!File.Exists(file))
                        {
                            Log.WriteLog(new FileNotFoundException(file));
                            MessageManager.Show("E000", file);
                            return;
                        }
                    }

                    Application.Run(new Forms.frmInspectionTable());
                }
                finally
                {
                    // ReleaseMutex may only be called by the owning thread, hence the hasHandle
                    // check.
                    if (hasHandle) mutex.ReleaseMutex();
                }
            }
        }
    }
}
