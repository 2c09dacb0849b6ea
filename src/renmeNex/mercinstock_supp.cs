namespace renmeNex
{
    /// <summary>
    /// Ton hien tai cua cac kho co loai FrmReports._stktype, theo nha cung cap: mercinstock_grp gom theo tblSupplier
    /// </summary>
    public class mercinstock_supp : mercinstock_grp
    {
        public mercinstock_supp() : base("tblSupplier", "supp_id", "Nhà cung cấp")
        {
        }
    }
}
