/*
 * Prints the stock movement rows that STK_GL already holds for the current user, one per store and
 * item. Each row shows opening, in, out and closing quantity and amount. In and out are each the
 * sum of several per-source or per-destination columns. Instead of Totals, the footer is built by
 * hand: a caption plus four amount totals at fixed positions.
 */
using System.Data.OleDb;
using DevExpress.XtraReports.UI;

namespace renmeNex
{
    /// <summary>
    /// Nhap xuat ton trong ky: cac dong STK_GL cua nguoi dung (FrmReports.STK_GL da tinh truoc)
    /// </summary>
    public class stk_history : list_report
    {
        public stk_history() : base(765F)
        {
            Column("Kho", "id", 0.6);
            Column("Tên hàng", "full_name", 1.6);
            Column("SL đầu kỳ", "beg_qty", 1, "{0:n0}");
            Column("Tiền đầu kỳ", "beg_amt", 1, "{0:n0}");
            Column("SL nhập", "in_qty", 1, "{0:n0}");
            Column("Tiền nhập", "in_amt", 1, "{0:n0}");
            Column("SL xuất", "out_qty", 1, "{0:n0}");
            Column("Tiền xuất", "out_amt", 1, "{0:n0}");
            Column("SL cuối kỳ", "end_qty", 1, "{0:n0}");
            // No Totals call is made. The amount totals are placed in ReportFooter below, and the
            // quantity columns get no total.
            Column("Tiền cuối kỳ", "end_amt", 1, "{0:n0}");
            // ReportFooter: the amounts' totals under their columns
            XRLabel Lbl_Total = new XRLabel { Text = "Tổng cộng", SizeF = new System.Drawing.SizeF(165F, 25F) };
            Lbl_Total.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // No LocationFloat is set, so the caption sits at the footer's origin, 165 wide.
            this.ReportFooter.Controls.Add(Lbl_Total);
            string[] amounts = { "beg_amt", "in_amt", "out_amt", "end_amt" };
            // For i = 0 to 3, the x positions are 240, 390, 540 and 690, for beg_amt, in_amt,
            // out_amt and end_amt, each label 75 wide. These are literals, so changing the column
            // weights or the base width does not move them.
            for (int i = 0; i < amounts.Length; i++)
            {
                XRLabel total = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(240F + 150F * i, 0F), SizeF = new System.Drawing.SizeF(75F, 25F) };
                Total(total, amounts[i]);
                this.ReportFooter.Controls.Add(total);
            }
            // Margins are 30 left and right, 50 top and bottom.
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 50, 50);
        }

        internal override OleDbDataAdapter Query(OleDbConnection oConn)
        {
            // in_qty adds five STK_GL columns and out_qty adds six. A NULL in any one of them
            // makes that row's sum NULL, as SQL addition does. end_qty and end_amt are read as
            // stored, not recomputed from the other columns here.
            string strSQL = "SELECT gl.id, gl.full_name, gl.beg_qty, gl.beg_amt, "
                          + " (gl.frsupp_qty + gl.frdealer_qty + gl.frstk_qty + gl.frwstk_qty + gl.rb_qty) AS in_qty, "
                          + " (gl.frsupp_amt + gl.frdealer_amt + gl.frstk_amt + gl.frwstk_amt + gl.rb_amt) AS in_amt, "
                          + " (gl.tosupp_qty + gl.todealer_qty + gl.tostk_qty + gl.towstk_qty + gl.toowner_qty + gl.rt_qty) AS out_qty, "
                          + " (gl.tosupp_amt + gl.todealer_amt + gl.tostk_amt + gl.towstk_amt + gl.toowner_amt + gl.rt_amt) AS out_amt, "
                          + " gl.end_qty, gl.end_amt "
                          + " FROM STK_GL AS gl WHERE gl.user_id = ? "
                          + " ORDER BY gl.id, gl.goods_id";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
            // Only rows tagged with cSystemLib.user_id() are read, so STK_GL must already hold
            // this user's rows when the report runs.
            da.SelectCommand.Parameters.AddWithValue("@user_id", cSystemLib.user_id());
            return da;
        }
    }
}
