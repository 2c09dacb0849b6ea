/*
 * Runs the stock reports as the menu does and checks their previews. The Run helper sets user 1
 * and a fixed title. It answers FrmGetDates only when a period is given, and captures and closes
 * the named preview. The tests cover stock by group for the counter and the store, stock by
 * supplier, the user's ledger history of the counter, and supplier receipts in a period.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace renmeNex.Tests
{
    public class StockReportTests : TestDb
    {
        /// <summary>Runs the menu's procedure as the program does (answering FrmGetDates when dates are given) and returns the preview's lines.</summary>
        private static string[] Run(string report, Action<FrmReports> procedure, string from = null, string to = null)
        {
            cSystemLib.m_userid = 1;
            cStockLib.m_repname = "Báo cáo kho";
            // Procedures without a period do not ask for dates, so no answer is registered for
            // them.
            if (from != null)
                WhenShown("FrmGetDates", f =>
                {
                    Field<DateTimePicker>(f, "dtFrom").Value = DateTime.Parse(from);
                    Field<DateTimePicker>(f, "dtTo").Value = DateTime.Parse(to);
                    Field<SimpleButton>(f, "btnOK").PerformClick();
                });
            string text = null;
            WhenShown(f => f.Name == report, f => { text = f.Controls[0].Text; f.Close(); });
            procedure(new FrmReports());
            // If the preview never appeared, the text is still null and this line throws.
            return text.Replace("\r", "").Split('\n');
        }

        [Fact]
        public void Stock_by_group_sums_the_stores_of_the_chosen_type()
        {
            // Totals: 9+45+18+6+8 = 86 and 90,000+450,000+180,000+150,000+120,000 = 990,000.
            string[] counter = Run("mercinstock_grp", f => f.posinfo_grp());
            Assert.Equal(new[] { "Quán Cà Phê Rêu Xanh", "Báo cáo kho", "Nhóm hàng | Tên hàng | Số lượng | Thành tiền",
                "Bánh | Bánh ngọt | 9 | 90,000", "Cà phê | Cà phê đen | 45 | 450,000", "Cà phê | Cà phê sữa | 18 | 180,000",
                "Nước ép | Nước cam | 6 | 150,000", "Trà | Trà đào | 8 | 120,000", "Tổng cộng | 86 | 990,000" }, counter);

            string[] stock = Run("mercinstock_grp", f => f.stkinfo_grp());
            Assert.Contains("Cà phê | Cà phê đen | 130 | 1,300,000", stock);
            Assert.Contains("Bánh | Bánh ngọt | 0 | 0", stock);
            Assert.Equal("Tổng cộng | 248 | 3,150,000", stock.Last());
        }

        [Fact]
        public void Stock_by_supplier_lists_the_goods_under_their_supplier()
        {
            // Only lines with the column separator are kept, which drops the shop, title and other
            // heading lines.
            string[] lines = Run("mercinstock_supp", f => f.stkinfo_supp());
            // Totals: 130+30+23+65+0 = 248 and 1,300,000+300,000+575,000+975,000+0 = 3,150,000.
            Assert.Equal(new[] { "Nhà cung cấp | Tên hàng | Số lượng | Thành tiền",
                "Công ty Cà phê Trung Nguyên | Cà phê đen | 130 | 1,300,000", "Công ty Cà phê Trung Nguyên | Cà phê sữa | 30 | 300,000",
                "Công ty Trà Phúc Long | Nước cam | 23 | 575,000", "Công ty Trà Phúc Long | Trà đào | 65 | 975,000",
                "Lò bánh Hạnh Phúc | Bánh ngọt | 0 | 0", "Tổng cộng | 248 | 3,150,000" }, lines.Where(l => l.Contains(" | ")));
        }

        [Fact]
        public void Stock_history_prints_the_users_ledger_rows_of_the_counter_in_the_period()
        {
            // another user's ledger row stays out
            Scalar("INSERT INTO STK_GL (id, goods_id, full_name, user_id, end_qty, end_amt) VALUES ('K09', 'CF01', 'Hàng khác', 2, 1, 999)");
            // The period is given, so the date dialog is answered and its range appears as the
            // third line.
            string[] lines = Run("stk_history", f => f.posinfo_gl(), "2026-12-01", "2026-12-04");
            Assert.Equal("Từ ngày 01/12/2026 đến ngày 04/12/2026", lines[2]);
            Assert.Equal("Kho | Tên hàng | SL đầu kỳ | Tiền đầu kỳ | SL nhập | Tiền nhập | SL xuất | Tiền xuất | SL cuối kỳ | Tiền cuối kỳ", lines[3]);
            Assert.Equal(5, lines.Count(l => l.StartsWith("K01 | ")));
            // The end is beginning plus in minus out: 30+20−2 = 48 and 350,000+200,000−40,000 =
            // 510,000.
            Assert.Contains("K01 | Cà phê đen | 30 | 350,000 | 20 | 200,000 | 2 | 40,000 | 48 | 510,000", lines);
            // 12+0−3 = 9 and 125,000−35,000 = 90,000.
            Assert.Contains("K01 | Bánh ngọt | 12 | 125,000 | 0 | 0 | 3 | 35,000 | 9 | 90,000", lines);
            // K09 belongs to user 2 and K02 is not a counter store, so neither may appear.
            Assert.DoesNotContain(lines, l => l.StartsWith("K02") || l.StartsWith("K09"));
            // The total line has no separators and adds up: 993,000+200,000−198,000 = 995,000.
            Assert.Equal("Tổng cộng 993,000 200,000 198,000 995,000", lines.Last());
        }

        [Fact]
        public void Goods_received_lists_posted_supplier_receipts_of_the_period()
        {
            // NK0001 is before the period, NK0003 deleted, NL0001 (12) and CK0001 (10) other codes
            string[] lines = Run("impbycs", f => f.impbycs(), "2026-12-02", "2026-12-05");
            Assert.Equal(new[] { "Quán Cà Phê Rêu Xanh", "Báo cáo kho", "Từ ngày 02/12/2026 đến ngày 05/12/2026",
                "Nhà cung cấp | Số phiếu | Ngày | Tên hàng | Số lượng | Thành tiền",
                "Công ty Trà Phúc Long | NK0002 | 02/12/2026 | Trà đào | 50 | 750,000", "Tổng cộng | 750,000" }, lines);

            // a one-day period takes that day's receipts
            string[] first = Run("impbycs", f => f.impbycs(), "2026-12-01", "2026-12-01");
            // From and to on the same day still include that day's receipt.
            Assert.Contains("Công ty Cà phê Trung Nguyên | NK0001 | 01/12/2026 | Cà phê đen | 100 | 1,000,000", first);
            Assert.Equal("Tổng cộng | 1,000,000", first.Last());
        }
    }
}
