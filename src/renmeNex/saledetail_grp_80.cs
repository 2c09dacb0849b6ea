/*
 * Gives the same per-item sales totals by tblGroup as saledetail_grp, laid out in four columns on
 * a custom narrow page. It carries its own copy of the query, so any change made there has to be
 * repeated here.
 */
using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Doanh so ban hang trong ky theo nhom hang (giay in 80 mm)
    /// </summary>
    public class saledetail_grp_80 : list_report
    {
        public saledetail_grp_80() : base(290F)
        {
            Column("Nhóm", "grp_name", 0.7);
            Column("Mặt hàng", "full_name", 1.1);
            Column("SL", "qty", 0.3, "{0:n0}");
            Column("Thành tiền", "amount", 0.7, "{0:n0}");
            Totals("qty", "amount");
            // Custom is set so that the explicit PageWidth and PageHeight below are used instead
            // of a standard paper size.
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageWidth = 315;
            this.PageHeight = 1169;
            // Left and right margins of 12 leave 315 − 12 − 12 = 291 across the page, one unit
            // more than the 290F passed to the base constructor.
            this.Margins = new System.Drawing.Printing.Margins(12, 12, 20, 20);
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            // This is saledetail_grp's query with tblGroup and grp_id written in.
            string strSQL = "SELECT gp.description AS grp_name, ptr.goods_id, gs.full_name, SUM(ptr.qty) AS qty, SUM(ptr.amount) AS amount "
                          + " FROM ((tblTransaction AS ptr INNER JOIN tblGoods AS gs ON ptr.goods_id = gs.goods_id) "
                          + " INNER JOIN tblGroup AS gp ON gs.grp_id = gp.grp_id) "
                          + " WHERE ptr.trans_code = '00' AND ptr.status = 1 AND ptr.tran_date >= ? AND ptr.tran_date <= ? "
                          + " GROUP BY gp.description, ptr.goods_id, gs.full_name ORDER BY gp.description, ptr.goods_id";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            // Both bounds are sent as "yyyy-MM-dd HH:mm:ss" text, as in saledetail_grp.
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate.ToString("yyyy-MM-dd HH:mm:ss"));
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate.ToString("yyyy-MM-dd HH:mm:ss"));
            return da;
        }
    }
}
