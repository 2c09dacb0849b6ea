/*
 * Lists every stock transaction in the period whose code is neither '00' nor '01' and whose status
 * equals FrmReports._status. Each row is one transaction line with its goods name, source and
 * target store, quantity and amount, sorted by date and then number.
 */
using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Danh sach giao dich kho (ma khac 00, 01) cua FrmReports._status trong ky
    /// </summary>
    public class lst_stktrans : list_report
    {
        public lst_stktrans() : base(750F)
        {
            Column("Số phiếu", "trans_num", 0.9);
            Column("Ngày", "tran_date", 0.9, "{0:dd/MM/yyyy}");
            Column("Mã GD", "trans_code", 0.5);
            Column("Tên hàng", "full_name", 1.5);
            Column("Từ kho", "exp_id", 0.6);
            Column("Đến kho", "imp_id", 0.6);
            Column("SL", "qty", 0.5, "{0:n0}");
            Column("Thành tiền", "amount", 1, "{0:n0}");
            // Only amount gets a total here; the quantity column has none.
            Totals("amount");
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            // OleDb binds '?' placeholders by position, not by name, so the three AddWithValue
            // calls below must stay in the order status, from date, to date.
            string strSQL = "SELECT ptr.trans_num, ptr.tran_date, ptr.trans_code, gs.full_name, ptr.exp_id, ptr.imp_id, ptr.qty, ptr.amount "
                          + " FROM (tblTransaction AS ptr INNER JOIN tblGoods AS gs ON ptr.goods_id = gs.goods_id) "
                          + " WHERE ptr.trans_code NOT IN ('00', '01') AND ptr.status = ? AND ptr.tran_date >= ? AND ptr.tran_date <= ? "
                          + " ORDER BY ptr.tran_date, ptr.trans_num";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@status", FrmReports._status);
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate);
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate);
            return da;
        }
    }
}
