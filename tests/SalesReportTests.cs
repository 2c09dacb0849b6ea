/*
 * Runs the sales reports as the menu does and compares their previews line by line. The Run helper
 * sets user 1 and the report title, then answers the period dialog with days in December 2026. It
 * registers one answer per expected preview, which splits the preview's first control's text into
 * lines and closes it. It then calls the procedure on a fresh FrmReports. Each preview starts with
 * the shop name, the title and the period, then the column header, the rows and the total line.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace renmeNex.Tests
{
    /// <summary>Sales reports (code 00, posted, in the period, per goods) through FrmReports' procedures.</summary>
    public class SalesReportTests : TestDb
    {
        /// <summary>
        /// The first line of every preview.
        /// </summary>
        private const string Shop = "Quán Cà Phê Rêu Xanh";

        /// <summary>Runs the procedure as the menu does, answering FrmGetDates; returns the lines of each named preview.</summary>
        private static string[][] Run(string title, int fromDay, int toDay, Action<FrmReports> procedure, params string[] previews)
        {
            cSystemLib.m_userid = 1;
            cStockLib.m_repname = title;
            var frm = new FrmReports();
            WhenShown("FrmGetDates", f =>
            {
                Field<DateTimePicker>(f, "dtFrom").Value = new DateTime(2026, 12, fromDay);
                Field<DateTimePicker>(f, "dtTo").Value = new DateTime(2026, 12, toDay);
                Field<SimpleButton>(f, "btnOK").PerformClick();
            });
            var lines = new string[previews.Length][];
            for (int i = 0; i < previews.Length; i++)
            {
                // The copy gives each lambda its own index. With i itself, every timer would see
                // the final value, previews.Length, and index past the array.
                int k = i;
                // Carriage returns are dropped so that splitting on line feeds gives clean lines.
                WhenShown(f => f.Name == previews[k], f => { lines[k] = f.Controls[0].Text.Replace("\r", "").Split('\n'); f.Close(); });
            }
            // The answers run from the dialogs' message loops while the procedure shows them, so
            // the lines are filled by the time it returns.
            procedure(frm);
            return lines;
        }

        // 04..05/12 leaves out HD0001 (03/12), HD0004 (deleted) and TL0001 (a return, code 01):
        // CF01 is HD0006 alone (3, 60,000), CF02 HD0003 alone (2, 50,000)
        [Fact]
        public void Sales_by_group_print_on_80mm_and_A4_with_the_same_figures()
        {
            // The 80 mm preview comes first and the A4 one second, matching docs[0] and docs[1].
            string[][] docs = Run("Doanh số theo nhóm hàng", 4, 5, f => f.salebygrp(), "saledetail_grp_80", "saledetail_grp");
            string[] head = { Shop, "Doanh số theo nhóm hàng", "Từ ngày 04/12/2026 đến ngày 05/12/2026" };
            // Totals: quantity 1+3+2+2+2 = 10, amount 15,000+60,000+50,000+70,000+54,000 =
            // 249,000.
            Assert.Equal(head.Concat(new[] { "Nhóm | Mặt hàng | SL | Thành tiền",
                "Bánh | Bánh ngọt | 1 | 15,000", "Cà phê | Cà phê đen | 3 | 60,000", "Cà phê | Cà phê sữa | 2 | 50,000",
                "Nước ép | Nước cam | 2 | 70,000", "Trà | Trà đào | 2 | 54,000", "Tổng cộng | 10 | 249,000" }).ToArray(), docs[0]);
            // The A4 layout adds the goods code column but keeps the same figures.
            Assert.Equal(head.Concat(new[] { "Nhóm hàng | Mã hàng | Tên hàng | Số lượng | Thành tiền",
                "Bánh | BA01 | Bánh ngọt | 1 | 15,000", "Cà phê | CF01 | Cà phê đen | 3 | 60,000", "Cà phê | CF02 | Cà phê sữa | 2 | 50,000",
                "Nước ép | NU01 | Nước cam | 2 | 70,000", "Trà | TR01 | Trà đào | 2 | 54,000", "Tổng cộng | 10 | 249,000" }).ToArray(), docs[1]);
        }

        // 03..04/12 leaves out HD0005, HD0006 (05/12; no Nước cam at all) and HD0004 (deleted): CF01 is HD0001 alone
        [Fact]
        public void Sales_by_supplier_print_per_goods_under_their_supplier()
        {
            // Totals: 2+3+2+1 = 8 and 40,000+75,000+54,000+15,000 = 184,000.
            string[] doc = Run("Doanh số theo nhà cung cấp", 3, 4, f => f.salebysupp(), "saledetail_supp")[0];
            Assert.Equal(new[] { Shop, "Doanh số theo nhà cung cấp", "Từ ngày 03/12/2026 đến ngày 04/12/2026",
                "Nhà cung cấp | Mã hàng | Tên hàng | Số lượng | Thành tiền",
                "Công ty Cà phê Trung Nguyên | CF01 | Cà phê đen | 2 | 40,000", "Công ty Cà phê Trung Nguyên | CF02 | Cà phê sữa | 3 | 75,000",
                "Công ty Trà Phúc Long | TR01 | Trà đào | 2 | 54,000", "Lò bánh Hạnh Phúc | BA01 | Bánh ngọt | 1 | 15,000",
                "Tổng cộng | 8 | 184,000" }, doc);
        }

        [Fact]
        public void Sales_by_tax_code_add_the_goods_VAT_rate()
        {
            // Tax is the sales amount times the rate, for example 70,000 × 8% = 5,600, giving
            // 75,600. Taxes sum to 22,420, and 249,000 + 22,420 = 271,420.
            string[] doc = Run("Doanh số theo mã thuế", 4, 5, f => f.salebytaxcode(), "saledetail_taxcode")[0];
            Assert.Equal(new[] { Shop, "Doanh số theo mã thuế", "Từ ngày 04/12/2026 đến ngày 05/12/2026",
                "Mã thuế | Tên hàng | Doanh số | Thuế suất | Tiền thuế | Cộng tiền",
                "Thuế GTGT 8% | Nước cam | 70,000 | 8% | 5,600 | 75,600", "Thuế GTGT 8% | Trà đào | 54,000 | 8% | 4,320 | 58,320",
                "Thuế GTGT 10% | Bánh ngọt | 15,000 | 10% | 1,500 | 16,500", "Thuế GTGT 10% | Cà phê đen | 60,000 | 10% | 6,000 | 66,000",
                "Thuế GTGT 10% | Cà phê sữa | 50,000 | 10% | 5,000 | 55,000", "Tổng cộng | 249,000 | 22,420 | 271,420" }, doc);
        }
    }
}
