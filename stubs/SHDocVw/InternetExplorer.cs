// Stands in for Internet Explorer driven through COM (SHDocVw, the interop of ieframe.dll), a
// Windows host program: the members 007 IEControl (and SHDovVwEx) call. The page opens in the
// system's browser (Process.Start) once it has been navigated to and made visible.
using System.Diagnostics;

namespace SHDocVw
{
    public enum tagREADYSTATE
    {
        READYSTATE_UNINITIALIZED = 0,
        READYSTATE_LOADING = 1,
        READYSTATE_LOADED = 2,
        READYSTATE_INTERACTIVE = 3,
        READYSTATE_COMPLETE = 4,
    }

    /// <summary>ブラウザ一つ（システムのブラウザに URL を渡す）</summary>
    public class InternetExplorer
    {
        private string _url;
        private bool _visible;

        public void Navigate(string URL, object Flags = null, object TargetFrameName = null, object PostData = null, object Headers = null)
        {
            _url = URL;
            ReadyState = tagREADYSTATE.READYSTATE_COMPLETE;
            if (_visible) Open();
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                var show = value && !_visible;
                _visible = value;
                if (show && _url != null) Open();
            }
        }

        /// <summary>窓はシステムのブラウザのもの。ここでは持たない</summary>
        public int HWND => 0;

        public bool Busy => false;

        public tagREADYSTATE ReadyState { get; private set; } = tagREADYSTATE.READYSTATE_UNINITIALIZED;

        private void Open()
        {
            // Mono's shell execute finds no opener for a URL: elsewhere than Windows the desktop's opener is started.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
                Process.Start(new ProcessStartInfo(_url) { UseShellExecute = true });
            else
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + _url + "\"") { UseShellExecute = false });
        }
    }
}
