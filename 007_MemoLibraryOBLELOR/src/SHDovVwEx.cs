namespace MemoLibrary_OBLELOR
{
    /// <summary>
    /// Extension for SHDocVw.InternetExplorer that blocks the calling thread until the page has
    /// loaded.
    /// </summary>
    public static class SHDovVwEx
    {
        /// <summary>
        /// InternetExplorerの読み込みが終わるまでループして待ちます
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="millisecond">追加で待つ時間。ミリ秒単位</param>
        public static void Wait(this SHDocVw.InternetExplorer ie, int millisecond = 0)
        {
            //投入した時点でIEのReadyStateはComplete
            //リクエストを正しく処理する前にReadyStateがCompleteになり、検査をパスしてしまわないために、
            //Bisyを確認している
            while (ie.Busy || ie.ReadyState != SHDocVw.tagREADYSTATE.READYSTATE_COMPLETE)
            {
                System.Threading.Thread.Sleep(100);
            }
            // An extra settle wait after loading; 0, the default, returns at once.
            System.Threading.Thread.Sleep(millisecond);
        }
    }
}
