#define vNovember62023
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Controls
{
    public class IEControl
    {
        /// <summary>
        /// Created with the control, so Login calls reuse this Internet Explorer window while it stays open.
        /// </summary>
        SHDocVw.InternetExplorer IE = new SHDocVw.InternetExplorer();

        string _URL = "";

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hdcDraw);

        public IEControl(string url)
        {
            _URL = url;
        }

        public void Login(string mode, string userName, string code, decimal ds, decimal kencode)
        {
            string 引数 = $"{_URL}?mode={mode}&user={userName}&code={code}&ds={ds}&kencode={kencode}";

            try
            {
                IE.Navigate(引数);
            }
            catch (COMException)
            {
                IE = new SHDocVw.InternetExplorer();
                IE.Navigate(引数);
            }
            IE.Visible = true;
            // Runs after Visible is set, so the window being raised is already shown. Only
            // Windows has user32; elsewhere the system's browser raises its own window.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetForegroundWindow((IntPtr)IE.HWND);
        }
    }
}
