namespace renmeNex
{
    /// <summary>
    /// Doanh so ban hang trong ky theo nha cung cap (giay A4): saledetail_grp gom theo tblSupplier
    /// </summary>
    public class saledetail_supp : saledetail_grp
    {
        public saledetail_supp() : base("tblSupplier", "supp_id", "Nhà cung cấp")
        {
        }
    }
}
