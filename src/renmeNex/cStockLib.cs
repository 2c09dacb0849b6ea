namespace renmeNex
{
    /// <summary>
    /// Thong tin phieu va bao cao dang xu ly
    /// </summary>
    class cStockLib
    {
        public static string m_trannum = null;
        public static string m_repname = null;
    }
}
