/*
 * Runs each list report of FrmReports as the menu would and compares the preview's text line by
 * line. Run sets user 1 and the title in cStockLib.m_repname, answers FrmGetDates with the given
 * period, and captures the first control's text from the preview whose form name matches the
 * report. Every expected output opens with shop, title, period and column header, then the rows
 * and a total; the deleted-voucher checks skip those four lines.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace renmeNex.Tests
{
    public class ListReportTests : TestDb
    {
        private const string Shop = "Quán Cà Phê Rêu Xanh";

        /// <summary>Runs a report procedure as the menu does: the period answered in FrmGetDates, the preview's lines returned.</summary>
        private static string[] Run(Action<FrmReports> procedure, string report, string title, string from, string to)
        {
            cSystemLib.m_userid = 1;
            // The title goes out as the second line of every report compared below.
            cStockLib.m_repname = title;
            string text = null;
            // Both handlers are in place before the procedure is called, since it shows
            // FrmGetDates and then the preview from inside that call.
            WhenShown("FrmGetDates", f =>
            {
                Field<DateTimePicker>(f, "dtFrom").Value = DateTime.Parse(from);
                Field<DateTimePicker>(f, "dtTo").Value = DateTime.Parse(to);
                Field<SimpleButton>(f, "btnOK").PerformClick();
            });
            WhenShown(f => f.Name == report, f => { text = f.Controls[0].Text; f.Close(); });
            procedure(new FrmReports());
            // Fails here when no preview with that form name was shown.
            Assert.NotNull(text);
            return text.Replace("\r", "").Split('\n');
        }

        [Fact]
        public void Payment_vouchers_posted_and_deleted_list_the_period_with_their_total()
        {
            // HD0001 (03/12) is before the period, HD0004 deleted, TL0001 a return
            string[] posted = Run(f => f.postranlist(), "k_invoice_list", "Danh sách phiếu thanh toán", "2026-12-04", "2026-12-05");
            // 69,000 + 60,500 + 70,000 + 60,000 = 259,500.
            Assert.Equal(new[] { Shop, "Danh sách phiếu thanh toán", "Từ ngày 04/12/2026 đến ngày 05/12/2026",
                "Số phiếu | Ngày | Giờ | Bàn | Nhân viên | Thanh toán",
                "HD0002 | 04/12/2026 | 10:30 | B05 | Thu ngân | 69,000",
                "HD0003 | 04/12/2026 | 14:20 | B06 | Quản trị | 60,500",
                "HD0005 | 05/12/2026 | 08:45 | B07 | Quản trị | 70,000",
                "HD0006 | 05/12/2026 | 11:05 | B08 | Thu ngân | 60,000",
                "Tổng cộng | 259,500" }, posted);

            string[] deleted = Run(f => f.delpostranlist(), "k_invoice_list", "Danh sách phiếu thanh toán đã hủy", "2026-12-01", "2026-12-05");
            // Skip(4) drops the shop, title, period and column-header lines.
            Assert.Equal(new[] { "HD0004 | 04/12/2026 | 16:00 | B07 | Thu ngân | 20,000", "Tổng cộng | 20,000" }, deleted.Skip(4));
        }

        [Fact]
        public void Returns_list_shows_only_return_lines_with_totals()
        {
            // the period's sales (code 00) are left out
            string[] lines = Run(f => f.rtpostranlist(), "lst_postrans", "Danh sách hàng trả lại", "2026-12-04", "2026-12-05");
            // The total row carries both the quantity and the amount.
            Assert.Equal(new[] { Shop, "Danh sách hàng trả lại", "Từ ngày 04/12/2026 đến ngày 05/12/2026",
                "Số phiếu | Ngày | Tên hàng | SL | Thành tiền",
                "TL0001 | 05/12/2026 | Cà phê sữa | 1 | 25,000",
                "Tổng cộng | 1 | 25,000" }, lines);
        }

        [Fact]
        public void Stock_transaction_lists_posted_and_deleted_leave_out_sales_and_other_days()
        {
            // NK0001 (01/12), NL0001 and CB0001 (05/12) outside; NK0003 deleted; sales and returns not stock
            string[] posted = Run(f => f.stktranlist(), "lst_stktrans", "Danh sách phiếu kho", "2026-12-02", "2026-12-04");
            // 200,000 + 750,000 + 75,000 + 20,000 + 250,000 = 1,295,000; a missing warehouse
            // prints as an empty column.
            Assert.Equal(new[] { Shop, "Danh sách phiếu kho", "Từ ngày 02/12/2026 đến ngày 04/12/2026",
                "Số phiếu | Ngày | Mã GD | Tên hàng | Từ kho | Đến kho | SL | Thành tiền",
                "CK0001 | 02/12/2026 | 10 | Cà phê đen | K02 | K01 | 20 | 200,000",
                "NK0002 | 02/12/2026 | 30 | Trà đào |  | K02 | 50 | 750,000",
                "XT0001 | 03/12/2026 | 15 | Trà đào | K02 |  | 5 | 75,000",
                "XH0001 | 04/12/2026 | 19 | Bánh ngọt | K01 |  | 2 | 20,000",
                "XS0001 | 04/12/2026 | 11 | Nước cam | K02 |  | 10 | 250,000",
                "Tổng cộng | 1,295,000" }, posted);

            string[] deleted = Run(f => f.delstktranlist(), "lst_stktrans", "Danh sách phiếu kho đã hủy", "2026-12-02", "2026-12-04");
            // Only the deleted voucher of the period is listed, with its amount as the total.
            Assert.Equal(new[] { "NK0003 | 03/12/2026 | 13 | Cà phê sữa |  | K02 | 5 | 50,000", "Tổng cộng | 50,000" }, deleted.Skip(4));
        }

        [Fact]
        public void Sales_by_user_sum_the_posted_sales_of_the_period()
        {
            // HD0004 (Thu ngân, deleted), HD0001 (03/12) and the return TL0001 are left out
            string[] lines = Run(f => f.sumbysaler(), "sumsaler", "Doanh số theo nhân viên", "2026-12-04", "2026-12-05");
            // The total row adds the users up: 4 + 6 = 10 and 120,000 + 129,000 = 249,000.
            Assert.Equal(new[] { Shop, "Doanh số theo nhân viên", "Từ ngày 04/12/2026 đến ngày 05/12/2026",
                "Nhân viên | Số lượng | Thành tiền",
                "Quản trị | 4 | 120,000",
                "Thu ngân | 6 | 129,000",
                "Tổng cộng | 10 | 249,000" }, lines);
        }
    }
}
