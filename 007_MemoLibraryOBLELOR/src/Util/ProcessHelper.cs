/*
 * Opens a file, folder or URL with its associated program, through the shell on Windows and
 * through xdg-open elsewhere.
 */
using System;
using System.Diagnostics;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// ファイル・フォルダー・URL を開く
    /// </summary>
    public static class ProcessHelper
    {
        /// <summary>関連付けられたプログラムで開く（Mono のシェル実行は開くプログラムを探さないため、Windows 以外ではデスクトップの xdg-open に渡す）</summary>
        public static Process Start(string fileName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) return Process.Start(fileName);
            // The path is quoted so spaces survive, and UseShellExecute is false so xdg-open
            // itself is run.
            return Process.Start(new ProcessStartInfo("xdg-open", "\"" + fileName + "\"") { UseShellExecute = false });
        }
    }
}
