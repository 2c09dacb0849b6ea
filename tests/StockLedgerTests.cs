using System;
using System.Linq;
using Xunit;

namespace renmeNex.Tests
{
    public class StockLedgerTests : TestDb
    {
        /// <summary>
        /// Reads each listed column of user 1's ledger row for that store and goods, printed
        /// without decimals and joined by spaces.
        /// </summary>
        private static string Row(string store, string goods, string columns)
        {
            var values = new System.Collections.Generic.List<string>();
            foreach (string column in columns.Split(','))
                values.Add(Convert.ToDecimal(Scalar("select " + column + " from STK_GL where user_id = 1 and id = '" + store + "' and goods_id = '" + goods + "'")).ToString("0"));
            return string.Join(" ", values);
        }

        /// <summary>
        /// STK_GL takes the user and period from these statics. stores is a SQL list of store
        /// types.
        /// </summary>
        private static void Ledger(string from, string to, string stores = "'01','02'", int user = 1)
        {
            cSystemLib.m_userid = user;
            cSystemLib.m_frdate = DateTime.Parse(from);
            cSystemLib.m_todate = DateTime.Parse(to);
            new FrmReports().STK_GL("WHERE type IN(" + stores + ")");
        }

        [Fact]
        public void Each_transaction_code_moves_its_columns_and_the_beginning_is_worked_back_from_the_stock()
        {
            Ledger("2026-12-01", "2026-12-05");
            // Beginning = end − in + out. For K02 CF01: 130 − 100 + 20 = 50, and 1,300,000 −
            // 1,000,000 + 200,000 = 500,000.
            const string ends = "beg_qty,beg_amt,end_qty,end_amt";
            // 13 from a supplier into K02, 10 from K02 to K01
            Assert.Equal("100 1000000 20 200000 50 500000 130 1300000", Row("K02", "CF01", "frsupp_qty,frsupp_amt,tostk_qty,tostk_amt," + ends));
            // 10 into K01, 00 sales out of it (the deleted HD0004 left out)
            Assert.Equal("20 200000 5 100000 30 350000 45 450000", Row("K01", "CF01", "frstk_qty,frstk_amt,rt_qty,rt_amt," + ends));
            // 01 return and 50 balance transfer into K01, 50 out of K02 (the deleted NK0003 left out)
            Assert.Equal("1 25000 10 100000 10 130000 18 180000", Row("K01", "CF02", "rb_qty,rb_amt,frwstk_qty,frwstk_amt," + ends));
            // K02 CF02 only sends 10 out, so the beginning is 30 + 10 = 40.
            Assert.Equal("10 100000 40 400000 30 300000", Row("K02", "CF02", "towstk_qty,towstk_amt," + ends));
            // a sale's amount less its discount
            Assert.Equal("2 48000 10 168000 8 120000", Row("K01", "TR01", "rt_qty,rt_amt," + ends));
            // 30 from a supplier, 15 back to it
            Assert.Equal("50 750000 5 75000 20 300000 65 975000", Row("K02", "TR01", "frsupp_qty,frsupp_amt,tosupp_qty,tosupp_amt," + ends));
            // 19 wasted
            Assert.Equal("2 20000 12 125000 9 90000", Row("K01", "BA01", "toowner_qty,toowner_amt," + ends));
            // 11 to a dealer, 12 from a dealer
            Assert.Equal("10 250000 3 75000 30 750000 23 575000", Row("K02", "NU01", "todealer_qty,todealer_amt,frdealer_qty,frdealer_amt," + ends));

            // what comes after the period moves the beginning, not the period's columns
            Ledger("2026-12-02", "2026-12-04");
            // Here the quantities come first, then the amounts. Both CF02 moves fall on 05/12, so
            // the end is worked back too: 18 − 1 − 10 = 7, and 180,000 − 25,000 − 100,000 =
            // 55,000.
            Assert.Equal("0 0 0 0 10 130000 7 55000", Row("K01", "CF02", "rb_qty,frwstk_qty,rb_amt,frwstk_amt," + ends));
            // The 3 from a dealer on 05/12 come off the end: 23 − 3 = 20 and 575,000 − 75,000 =
            // 500,000. The beginning 30 is 20 plus the 10 sent to a dealer.
            Assert.Equal("0 0 30 750000 20 500000", Row("K02", "NU01", "frdealer_qty,frdealer_amt," + ends));
            // before the period: NK0001 stays in the beginning
            Assert.Equal("0 150 1500000 130 1300000", Row("K02", "CF01", "frsupp_qty," + ends));

            // another user's run leaves these rows as they are
            Ledger("2026-12-01", "2026-12-05", user: 2);
            // The same values as after the 02..04 run, not the 01..05 ones.
            Assert.Equal("0 150 1500000 130 1300000", Row("K02", "CF01", "frsupp_qty," + ends));
        }

        [Fact]
        public void A_store_type_without_stores_gives_an_empty_ledger()
        {
            Scalar("delete from tblStore where type = '02'");
            // With no store of type 02, the run writes no rows rather than failing.
            Ledger("2026-12-01", "2026-12-05", "'02'");
            Assert.Equal(0L, Scalar("select count(*) from STK_GL where user_id = 1"));
        }

        [Fact]
        public void A_failed_calculation_closes_its_wait_dialog()
        {
            // The trigger makes every insert into STK_GL abort, so the calculation throws
            // part-way, and the wait dialog must be closed all the same.
            Scalar("create trigger fail_insert before insert on STK_GL begin select raise(abort, 'database is locked'); end");
            Assert.ThrowsAny<Exception>(() => Ledger("2026-12-01", "2026-12-05"));
            Assert.DoesNotContain(System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>(), f => f is DevExpress.Utils.WaitDialogForm);
        }
    }
}
