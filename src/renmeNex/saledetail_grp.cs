/*
 * Sums the period's sales per goods item within each group. It takes transactions with code '00'
 * and status 1, joins them to tblGoods and then to the table named by grpTable on the column
 * grpKey, and gives quantity and amount per item. The parameterless constructor groups by
 * tblGroup, while subclasses such as saledetail_supp pass another table through the protected
 * constructor.
 */
using System.Data.OleDb;

namespace renmeNex
{
    /// <summary>
    /// Doanh so ban hang trong ky theo nhom hang (giay A4); saledetail_supp gom theo nha cung cap
    /// </summary>
    public class saledetail_grp : list_report
    {
        /// <summary>
        /// These two are pasted into the SQL text rather than bound, because a table or column name
        /// cannot be a '?' parameter. The key column must exist under the same name in both
        /// tblGoods and the group table.
        /// </summary>
        private readonly string grpTable;
        private readonly string grpKey;

        public saledetail_grp() : this("tblGroup", "grp_id", "Nhóm hàng")
        {
        }

        /// <summary>
        /// Bao cao gom theo bang _table (khoa _key cua tblGoods), cot dau mang tieu de _caption
        /// </summary>
        protected saledetail_grp(string _table, string _key, string _caption) : base(750F)
        {
            grpTable = _table;
            grpKey = _key;
            // grp_name is the group table's description, aliased in Query.
            Column(_caption, "grp_name", 0.8);
            Column("Mã hàng", "goods_id", 0.4);
            Column("Tên hàng", "full_name", 1.0);
            Column("Số lượng", "qty", 0.4, "{0:n0}");
            Column("Thành tiền", "amount", 0.6, "{0:n0}");
            Totals("qty", "amount");
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            // Code '00' and status 1 are literals here, whereas lst_stktrans binds its status.
            // Rows are ordered by group description, so groups appear alphabetically rather than
            // in key order.
            string strSQL = "SELECT gp.description AS grp_name, ptr.goods_id, gs.full_name, SUM(ptr.qty) AS qty, SUM(ptr.amount) AS amount "
                          + " FROM ((tblTransaction AS ptr INNER JOIN tblGoods AS gs ON ptr.goods_id = gs.goods_id) "
                          + " INNER JOIN " + grpTable + " AS gp ON gs." + grpKey + " = gp." + grpKey + ") "
                          + " WHERE ptr.trans_code = '00' AND ptr.status = 1 AND ptr.tran_date >= ? AND ptr.tran_date <= ? "
                          + " GROUP BY gp.description, ptr.goods_id, gs.full_name ORDER BY gp.description, ptr.goods_id";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            // Dates go in as "yyyy-MM-dd HH:mm:ss" text. With zero-padded fields and a 24-hour
            // clock, text order matches time order, so the >= and <= bounds compare correctly as
            // strings.
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate.ToString("yyyy-MM-dd HH:mm:ss"));
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate.ToString("yyyy-MM-dd HH:mm:ss"));
            return da;
        }
    }
}
