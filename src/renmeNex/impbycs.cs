/*
 * Reports goods received from suppliers. It covers tblTransaction rows with trans_code 13 or 30
 * and status 1 inside the chosen period, joined to tblGoods and tblSupplier, and ordered by
 * supplier, then date and document number. The constructor declares columns by header and field
 * name, using format strings for dates and numbers, and asks for a total of amount. Query builds
 * the adapter that the list_report base uses.
 */
using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Hang nhap tu nha cung cap (ma 13, 30) da ghi so trong ky, theo nha cung cap
    /// </summary>
    public class impbycs : list_report
    {
        public impbycs() : base(650F)
        {
            Column("Nhà cung cấp", "supp_name", 2);
            Column("Số phiếu", "trans_num", 0.8);
            Column("Ngày", "tran_date", 0.9, "{0:dd/MM/yyyy}");
            Column("Tên hàng", "full_name", 1.3);
            Column("Số lượng", "qty", 1, "{0:n0}");
            Column("Thành tiền", "amount", 1.5, "{0:n0}");
            Totals("amount");
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            // The supplier is reached through the goods row's supp_id, so lines are grouped under
            // the supplier recorded on the item.
            string strSQL = "SELECT sp.description AS supp_name, tr.trans_num, tr.tran_date, gs.full_name, tr.qty, tr.amount "
                          + " FROM ((tblTransaction AS tr INNER JOIN tblGoods AS gs ON tr.goods_id = gs.goods_id) "
                          + " INNER JOIN tblSupplier AS sp ON gs.supp_id = sp.supp_id) "
                          + " WHERE tr.trans_code IN ('13', '30') AND tr.status = 1 AND tr.tran_date >= ? AND tr.tran_date <= ? "
                          + " ORDER BY sp.supp_id, tr.tran_date, tr.trans_num, gs.goods_id";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            // Dates are passed as yyyy-MM-dd HH:mm:ss text, unlike the other reports, which pass
            // DateTime values. The from and to values follow the order of the two ? markers.
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate.ToString("yyyy-MM-dd HH:mm:ss"));
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate.ToString("yyyy-MM-dd HH:mm:ss"));
            return da;
        }
    }
}
