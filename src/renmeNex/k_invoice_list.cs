/*
 * Lists payment documents from tblTransValue for the transaction code and status held in
 * FrmReports._trcode and _status within the chosen period, with the staff name from tblUser, and
 * totals the payment column. lastamt is the sum of amount, fee and VAT; for example, 100,000 +
 * 5,000 + 10,500 gives 115,500. Because of the inner join, a document whose user_id has no tblUser
 * row is left out.
 */
using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Danh sach phieu thanh toan (tblTransValue) cua FrmReports._trcode, _status trong ky
    /// </summary>
    public class k_invoice_list : list_report
    {
        public k_invoice_list() : base(750F)
        {
            Column("Số phiếu", "trans_num", 1);
            Column("Ngày", "tran_date", 1, "{0:dd/MM/yyyy}");
            Column("Giờ", "tran_time", 0.6);
            Column("Bàn", "table_id", 0.6);
            Column("Nhân viên", "Name", 1.4);
            Column("Thanh toán", "lastamt", 1.2, "{0:n0}");
            Totals("lastamt");
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            string strSQL = "SELECT inv.trans_num, inv.tran_date, inv.tran_time, inv.table_id, us.Name, "
                          + " (inv.amount + inv.fee_amt + inv.vat_amt) AS lastamt "
                          + " FROM (tblTransValue AS inv INNER JOIN tblUser AS us ON inv.user_id = us.id) "
                          + " WHERE inv.trans_code = ? AND inv.status = ? AND inv.tran_date >= ? AND inv.tran_date <= ? "
                          + " ORDER BY inv.tran_date, inv.trans_num";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            // Parameters are added in the order of the ? markers (code, status, from date, to
            // date), because OLE DB binds by position.
            da.SelectCommand.Parameters.AddWithValue("@trans_code", FrmReports._trcode);
            da.SelectCommand.Parameters.AddWithValue("@status", FrmReports._status);
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate);
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate);
            return da;
        }
    }
}
