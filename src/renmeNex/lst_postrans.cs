/*
 * Lists transaction lines from tblTransaction for the code and status held in FrmReports._trcode
 * and _status within the chosen period, with goods names from tblGoods, ordered by date and
 * document number. Quantity and amount are both totalled. Because of the inner join, a line whose
 * goods_id has no tblGoods row is left out.
 */
using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Danh sach dong giao dich (tblTransaction) cua FrmReports._trcode, _status trong ky (hang tra lai: 01)
    /// </summary>
    public class lst_postrans : list_report
    {
        public lst_postrans() : base(750F)
        {
            Column("Số phiếu", "trans_num", 1);
            Column("Ngày", "tran_date", 1, "{0:dd/MM/yyyy}");
            Column("Tên hàng", "full_name", 2);
            Column("SL", "qty", 0.6, "{0:n0}");
            Column("Thành tiền", "amount", 1.2, "{0:n0}");
            Totals("qty", "amount");
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            string strSQL = "SELECT ptr.trans_num, ptr.tran_date, gs.full_name, ptr.qty, ptr.amount "
                          + " FROM (tblTransaction AS ptr INNER JOIN tblGoods AS gs ON ptr.goods_id = gs.goods_id) "
                          + " WHERE ptr.trans_code = ? AND ptr.status = ? AND ptr.tran_date >= ? AND ptr.tran_date <= ? "
                          + " ORDER BY ptr.tran_date, ptr.trans_num";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            // Added in the order of the ? markers (code, status, from date, to date); OLE DB
            // ignores the names and binds by position.
            da.SelectCommand.Parameters.AddWithValue("@trans_code", FrmReports._trcode);
            da.SelectCommand.Parameters.AddWithValue("@status", FrmReports._status);
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate);
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate);
            return da;
        }
    }
}
