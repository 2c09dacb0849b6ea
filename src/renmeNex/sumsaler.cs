/*
 * Totals the quantity and amount of sales ('00', status 1) in the period per user who entered
 * them. Users are joined from tblUser on id, and rows are sorted by name.
 */
using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Doanh so ban hang (ma 00, da ghi so) theo nhan vien trong ky
    /// </summary>
    public class sumsaler : list_report
    {
        public sumsaler() : base(750F)
        {
            Column("Nhân viên", "Name", 2);
            Column("Số lượng", "qty", 1, "{0:n0}");
            Column("Thành tiền", "amount", 1.5, "{0:n0}");
            Totals("qty", "amount");
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            // Grouping by ptr.user_id as well as Name keeps two users who share a Name on separate
            // rows.
            string strSQL = "SELECT us.Name, SUM(ptr.qty) AS qty, SUM(ptr.amount) AS amount "
                          + " FROM (tblTransaction AS ptr INNER JOIN tblUser AS us ON ptr.user_id = us.id) "
                          + " WHERE ptr.trans_code = '00' AND ptr.status = 1 AND ptr.tran_date >= ? AND ptr.tran_date <= ? "
                          + " GROUP BY ptr.user_id, us.Name ORDER BY us.Name";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            // Unlike the saledetail reports, the bounds are passed as values rather than formatted
            // text.
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate);
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate);
            return da;
        }
    }
}
