using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Ton hien tai cua cac kho co loai FrmReports._stktype, theo nhom hang; mercinstock_supp theo nha cung cap
    /// </summary>
    public class mercinstock_grp : list_report
    {
        private readonly string grpTable;
        private readonly string grpKey;

        public mercinstock_grp() : this("tblGroup", "grp_id", "Nhóm hàng")
        {
        }

        /// <summary>
        /// Bao cao gom theo bang _table (khoa _key cua tblGoods), cot dau mang tieu de _caption; ton hien tai, khong co ky
        /// </summary>
        protected mercinstock_grp(string _table, string _key, string _caption) : base(650F)
        {
            grpTable = _table;
            grpKey = _key;
            this.Lbl_Period.Visible = false;
            this.ReportHeader.HeightF = 80F;
            Column(_caption, "grp_name", 1.5);
            Column("Tên hàng", "full_name", 2);
            Column("Số lượng", "qty", 1, "{0:n0}");
            Column("Thành tiền", "amount", 1.5, "{0:n0}");
            Totals("qty", "amount");
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            string strSQL = "SELECT grp.description AS grp_name, gs.full_name, "
                          + " SUM(stk.begin_qty + stk.imp_qty - stk.exp_qty) AS qty, "
                          + " SUM(stk.begin_amt + stk.imp_amt - stk.exp_amt) AS amount "
                          + " FROM ((tblStockInfo AS stk INNER JOIN tblStore AS st ON stk.id = st.id) "
                          + " INNER JOIN tblGoods AS gs ON stk.goods_id = gs.goods_id) "
                          + " INNER JOIN " + grpTable + " AS grp ON gs." + grpKey + " = grp." + grpKey
                          + " WHERE st.[type] = ? "
                          + " GROUP BY grp." + grpKey + ", grp.description, gs.goods_id, gs.full_name "
                          + " ORDER BY grp." + grpKey + ", gs.goods_id";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@type", FrmReports._stktype ?? "");
            return da;
        }
    }
}
