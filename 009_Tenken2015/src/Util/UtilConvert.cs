namespace Tenken2015.Util
{
    /// <summary>
    /// 値の変換（値の写しは MemoLibrary_OBLELOR.Util.UtilConvert）
    /// </summary>
    public static class UtilConvert
    {
        /// <summary>true は 1、false は 0</summary>
        public static int BoolToInt32(bool value)
        {
            return value ? 1 : 0;
        }
    }
}
