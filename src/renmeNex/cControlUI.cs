namespace renmeNex
{
    /// <summary>
    /// Ma phan he cua chuong trinh trong tblReports
    /// </summary>
    class cControlUI
    {
        public const string FLAG = "CAFE";
    }
}
