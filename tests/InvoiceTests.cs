/*
 * Checks the printed text of the invoice and order reports, rendered either straight from an
 * XtraReport or through the main screen's buttons and the preview they open. Print sets
 * cStockLib.m_trannum, builds the document and reads back its private lines list by reflection.
 * Click shows FrmMain as user 1, picks a table row and transaction number, and captures the first
 * form other than FrmMain to be shown. Some tests raise frcustomer with Scalar to exercise the
 * change line.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Xunit;

namespace renmeNex.Tests
{
    public class InvoiceTests : TestDb
    {
        private const string Shop = "Quán Cà Phê Rêu Xanh";

        private static string[] Print(string trannum, XtraReport report)
        {
            // m_trannum is set before CreateDocument, which builds the report for that number; the
            // lines field is private to XtraReport, hence the reflection.
            cStockLib.m_trannum = trannum;
            report.CreateDocument(false);
            return ((System.Collections.Generic.List<string>)typeof(XtraReport).GetField("lines", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(report)).ToArray();
        }

        /// <summary>Opens the main screen as admin on the table at that row, clicks the button and returns the preview's lines.</summary>
        private static string[] Click(string button, int tableRow = 0, string trannum = "")
        {
            cSystemLib.m_userid = 1;
            var main = new FrmMain();
            main.Show();
            Field<GridView>(main, "gridView1").FocusedRowHandle = tableRow;
            Field<TextEdit>(main, "txtTransNum").Text = trannum;
            string text = null;
            // The title and the first control's text are joined title first, so lines[0] is the
            // report's name; the \r removal below keeps Split('\n') from leaving trailing carriage
            // returns.
            WhenShown(f => f is not FrmMain, preview => { text = preview.Text + "\n" + preview.Controls[0].Text; preview.Close(); });
            Field<SimpleButton>(main, button).PerformClick();
            return text.Replace("\r", "").Split('\n');
        }

        [Fact]
        public void Invoice_80mm_prints_shop_goods_totals_and_only_the_groups_that_apply()
        {
            // HD0002 has a discount and a payment: 75,000 − 6,000 = 69,000 to pay, and 100,000
            // given returns 31,000.
            string[] hd2 = Print("HD0002", new inv800());
            Assert.Equal(new[] { "[image 64x64]", Shop, "12 Lê Lợi, Quận 1, TP.HCM", "ĐT: 028 3822 1234", "MST: 0301234567", "PHIẾU THANH TOÁN",
                "Số phiếu: HD0002", "Ngày : 04/12/2026 10:30", "NV bán hàng : Thu ngân", "Bàn số : B05 Giờ vào : 04/12/2026 10:05",
                "MÔ TẢ | GIÁ | SL | TỔNG", "Trà đào | 30,000 | 2 | 60,000", "Bánh ngọt | 15,000 | 1 | 15,000",
                "Tổng cộng : 75,000", "Chiết khấu : 6,000", "Thanh toán : 69,000", "Nhận của khách : 100,000", "Trả lại : 31,000",
                "Cảm ơn quý khách, hẹn gặp lại!" }, hd2);

            // HD0003 has a fee and VAT but no discount or payment: 50,000 + 5,000 + 5,500 =
            // 60,500, and the groups it lacks print no line.
            string[] hd3 = Print("HD0003", new inv800());
            Assert.Contains("Cà phê sữa | 25,000 | 2 | 50,000", hd3);
            Assert.Contains("Phí dịch vụ : 5,000", hd3);
            Assert.Contains("Thuế GTGT : 5,500", hd3);
            Assert.Contains("Thanh toán : 60,500", hd3);
            Assert.DoesNotContain(hd3, l => l.StartsWith("Chiết khấu") || l.StartsWith("Nhận của khách") || l.StartsWith("Trả lại"));

            // the change is what the customer gave less the fee and the tax too
            Scalar("update tblTransValue set frcustomer = 100000 where trans_num = 'HD0003'");
            // 100,000 − 60,500 = 39,500.
            Assert.Contains("Trả lại : 39,500", Print("HD0003", new inv800()));
        }

        [Fact]
        public void Invoice_75mm_from_the_main_screen_prints_a_plain_sale_without_extra_groups()
        {
            // HD0001 is a plain sale: 40,000 + 25,000 = 65,000, with no total, discount, fee, tax
            // or payment lines.
            string[] lines = Click("btnInv750", trannum: "HD0001");
            Assert.Equal("inv750", lines[0]);
            Assert.Contains(Shop, lines);
            Assert.Contains("Cà phê đen | 20,000 | 2 | 40,000", lines);
            Assert.Contains("Cà phê sữa | 25,000 | 1 | 25,000", lines);
            Assert.Contains("Thanh toán : 65,000", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("Tổng cộng") || l.StartsWith("Chiết khấu") || l.StartsWith("Phí dịch vụ")
                || l.StartsWith("Thuế GTGT") || l.StartsWith("Nhận của khách"));
            // The 75mm report computes the change for HD0003 just as the 80mm one does.
            Scalar("update tblTransValue set frcustomer = 100000 where trans_num = 'HD0003'");
            Assert.Contains("Trả lại : 39,500", Print("HD0003", new inv750()));
        }

        [Fact]
        public void Provisional_invoice_prints_discount_and_change()
        {
            // The provisional invoice opens with the shop name, with no image line before it.
            string[] lines = Print("HD0002", new temp_inv_75());
            Assert.Equal(Shop, lines[0]);
            Assert.Contains("Trà đào | 30,000 | 2 | 60,000", lines);
            Assert.Contains("Chiết khấu : 6,000", lines);
            Assert.Contains("Thanh toán : 69,000", lines);
            Assert.Contains("Trả lại : 31,000", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("Thuế GTGT"));
            Scalar("update tblTransValue set frcustomer = 100000 where trans_num = 'HD0003'");
            Assert.Contains("Trả lại : 39,500", Print("HD0003", new temp_inv_75()));
        }

        /// <summary>
        /// Row 0 of the main grid is B01 and row 1 is B02; each ticket lists that table's items
        /// with unit and quantity.
        /// </summary>
        [Theory]
        [InlineData("btnOrder580", 0, "Order580", "Bàn số : B01", "Cà phê đen | Ly | 2", "Bánh ngọt | Cái | 1")]
        [InlineData("btnOrder800", 1, "Order800", "Bàn số : B02", "Cà phê đen | Ly | 1", "Trà đào | Ly | 2")]
        public void Order_ticket_lists_the_chosen_tables_items_and_the_user(string button, int row, string title, string table, string item1, string item2)
        {
            string[] lines = Click(button, row);
            Assert.Equal(title, lines[0]);
            // Only the title and the lines holding a column separator are compared, so the header
            // fields around them are checked separately.
            Assert.Equal(new[] { "PHIẾU YÊU CẦU", "MÓN | ĐV | SL", item1, item2 }, lines.Where(l => l.StartsWith("PHIẾU") || l.Contains(" | ")));
            Assert.Contains(lines, l => l.StartsWith(table + " "));
            Assert.Contains(lines, l => l.Contains("Người yêu cầu : Quản trị"));
        }

        [Fact]
        public void Pdf_export_keeps_the_vietnamese_text()
        {
            // The text is extracted by the pdftotext command-line tool, whose "-" argument sends
            // it to standard output; the tool has to be installed for this test.
            string pdf = Path.GetTempFileName();
            cStockLib.m_trannum = "HD0002";
            new inv800().ExportToPdf(pdf);
            var run = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // Reading to the end before WaitForExit keeps a full output pipe from stalling the
            // child process.
            string text = run.StandardOutput.ReadToEnd();
            run.WaitForExit();
            File.Delete(pdf);
            Assert.Contains(Shop, text);
            Assert.Contains("Chiết khấu : 6,000", text);
        }

        [Fact]
        public void Unknown_transaction_number_gets_a_message_and_no_invoice()
        {
            cSystemLib.m_userid = 1;
            var main = new FrmMain();
            main.Show();
            Field<TextEdit>(main, "txtTransNum").Text = "HD9999";
            string message = null;
            bool previewed = false;
            // A preview named inv800 would set previewed; the unknown number should produce only
            // the message box.
            WhenShown(f => f.Name == "inv800", f => { previewed = true; f.Close(); });
            WhenShown(f => f.Text == "Thông báo", box => { message = box.Text; box.Close(); });
            Field<SimpleButton>(main, "btnInv800").PerformClick();
            Assert.Equal("Thông báo", message);
            // m_trannum keeps the typed number even though no invoice is printed.
            Assert.Equal("HD9999", cStockLib.m_trannum);
            Assert.False(previewed);
        }
    }
}
