using System;

namespace Tenken2015.Util
{
    /// <summary>
    /// ログ出力（N_System の LogManager に書く）
    /// </summary>
    public static class Log
    {
        /// <summary>例外をログに書く</summary>
        public static void WriteLog(Exception ex)
        {
            N_System.Log.LogManager.OutLog(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss ") + ex);
        }
    }
}
