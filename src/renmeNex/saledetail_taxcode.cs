/*
 * Sums the period's sales ('00', status 1) per goods item under each tax code, joining goods to
 * tblTax by tax_code. From each item's summed amount and the code's vat_rate it derives the VAT
 * and the gross figure. Amount, VAT and gross are totalled.
 */
using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Doanh so ban hang trong ky theo ma thue, co thue GTGT (giay A4)
    /// </summary>
    public class saledetail_taxcode : list_report
    {
        public saledetail_taxcode() : base(750F)
        {
            Column("Mã thuế", "tax_name", 0.7);
            Column("Tên hàng", "full_name", 0.9);
            Column("Doanh số", "amount", 0.5, "{0:n0}");
            // vat_rate is stored as a percentage such as 10, not 0.10, since the query divides it
            // by 100; the format prints it as "10%".
            Column("Thuế suất", "vat_rate", 0.3, "{0:n0}%");
            Column("Tiền thuế", "vat_amt", 0.4, "{0:n0}");
            Column("Cộng tiền", "total_amt", 0.5, "{0:n0}");
            Totals("amount", "vat_amt", "total_amt");
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            // For an item with amounts summing to 1,000,000 and vat_rate 10, vat_amt is 1,000,000
            // × 10 / 100.0 = 100,000 and total_amt is 1,000,000 × 110 / 100.0 = 1,100,000.
            // Dividing by 100.0 avoids integer division. vat_rate must be in GROUP BY because it
            // is used outside an aggregate.
            string strSQL = "SELECT tx.tax_code, tx.description AS tax_name, tx.vat_rate, ptr.goods_id, gs.full_name, SUM(ptr.amount) AS amount, "
                          + " SUM(ptr.amount) * tx.vat_rate / 100.0 AS vat_amt, SUM(ptr.amount) * (100 + tx.vat_rate) / 100.0 AS total_amt "
                          + " FROM ((tblTransaction AS ptr INNER JOIN tblGoods AS gs ON ptr.goods_id = gs.goods_id) "
                          + " INNER JOIN tblTax AS tx ON gs.tax_code = tx.tax_code) "
                          + " WHERE ptr.trans_code = '00' AND ptr.status = 1 AND ptr.tran_date >= ? AND ptr.tran_date <= ? "
                          + " GROUP BY tx.tax_code, tx.description, tx.vat_rate, ptr.goods_id, gs.full_name ORDER BY tx.tax_code, ptr.goods_id";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            // The dates go in as text in the same form as the other sales reports.
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate.ToString("yyyy-MM-dd HH:mm:ss"));
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate.ToString("yyyy-MM-dd HH:mm:ss"));
            return da;
        }
    }
}
