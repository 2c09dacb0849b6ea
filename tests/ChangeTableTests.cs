/*
 * Drives the table-change form through its move, merge and cancel paths against the test database,
 * then checks the rows left in tblTableInfo and tblTable. Open assigns the user and room statics
 * before the form is constructed and shown, and Click presses a button fetched by its field name.
 * Boxes that appear during a click are answered by handlers handed to WhenShown ahead of that
 * click: AnswerYes for the confirmation titled "Xác nhận", Choose for FrmBrowse. The outcome is
 * read back with Scalar queries.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace renmeNex.Tests
{
    public class ChangeTableTests : TestDb
    {
        private static FrmChangeTable Open(string table, int user)
        {
            // Both statics are assigned before new FrmChangeTable(), so the form starts with this
            // table as its source and this user; user 2 is the cashier case of the cancel test.
            cSystemLib.m_userid = user;
            cKaraoke.m_roomid = table;
            var form = new FrmChangeTable();
            form.Show();
            return form;
        }

        private static void Click(Form form, string button)
        {
            // PerformClick runs the button's Click handler as a user click would, including any
            // box it opens.
            Field<SimpleButton>(form, button).PerformClick();
        }

        // the Yes/No question of cSystemLib.NewMsgBox answered Yes
        private static void AnswerYes()
        {
            // The match is on the caption alone, so it answers whichever box titled "Xác nhận"
            // comes next; setting DialogResult on a modal form closes it with that result.
            WhenShown(f => f.Text == "Xác nhận", box => box.DialogResult = DialogResult.Yes);
        }

        // FrmBrowse: choose the row of that table with Enter
        private static void Choose(string table, Action<GridView> look = null)
        {
            // The optional look callback sees the grid before any row is focused, which is how the
            // move test records the tables offered.
            WhenShown("FrmBrowse", browse =>
            {
                GridView view = Field<GridView>(browse, "gridView1");
                look?.Invoke(view);
                // The loop leaves the last matching row focused; with no match the focused row is
                // left as it was.
                for (int i = 0; i < view.RowCount; i++)
                    if ((string)view.GetRowCellValue(i, "Mã số") == table) view.FocusedRowHandle = i;
                Message msg = new Message();
                // ProcessCmdKey is non-public, so it is invoked through reflection with Enter and
                // an empty Message.
                typeof(FrmBrowse).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browse, new object[] { msg, Keys.Enter });
            });
        }

        [Fact]
        public void Move_from_the_main_screen_takes_items_and_check_in_to_a_free_table()
        {
            // Row 0 of the main grid is the source table, B01 by the assertions below.
            cSystemLib.m_userid = 1;
            var main = new FrmMain();
            main.Show();
            Field<GridView>(main, "gridView1").FocusedRowHandle = 0;
            var offered = new System.Collections.Generic.List<object>();
            // The handler runs once FrmChangeTable appears from btnChangeTable; Choose and the F5
            // call sit inside it because the form only exists then.
            WhenShown("FrmChangeTable", change =>
            {
                Choose("B04", view => { for (int i = 0; i < view.RowCount; i++) offered.Add(view.GetRowCellValue(i, "Mã số")); });
                // F5 in the new-id box is invoked directly; it opens FrmBrowse, where Choose picks
                // B04 and the label takes that table's name.
                typeof(FrmChangeTable).GetMethod("Txt_NewId_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(change, new object[] { null, new KeyEventArgs(Keys.F5) });
                Assert.Equal("Bàn 4 - tầng trệt", Field<LabelControl>(change, "lblNewRoom").Text);
                AnswerYes();
                // the form's timer enables Chuyển once the target is known
                SimpleButton btnChange = Field<SimpleButton>(change, "btnChange");
                // Polls at most 50 times with a 20 ms sleep, about one second, pumping messages so
                // the form's timer can tick.
                for (int i = 0; i < 50 && !btnChange.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                btnChange.PerformClick();
            });
            Click(main, "btnChangeTable");

            // B01 and B02 are left out because both already have guests.
            Assert.Equal(new object[] { "B03", "B04", "B05", "B06", "B07", "B08" }, offered);
            // Both lines of B01 now belong to B04, which took B01's check-in time while B01 became
            // free.
            Assert.Equal(0L, Scalar("select count(*) from tblTableInfo where id = 'B01'"));
            Assert.Equal(2L, Scalar("select count(*) from tblTableInfo where id = 'B04'"));
            Assert.Equal("05/12/2026 08:30", Scalar("select check_in from tblTable where id = 'B04'"));
            Assert.Equal(true, Scalar("select isbusy from tblTable where id = 'B04'"));
            Assert.Equal(false, Scalar("select isbusy from tblTable where id = 'B01'"));
            // Status bar after the move: two busy and five free tables.
            Assert.Equal("Bàn có khách : 2", Field<BarStaticItem>(main, "barBusy").Caption);
            Assert.Equal("Bàn chưa nhận khách : 5", Field<BarStaticItem>(main, "barFree").Caption);
            Assert.Equal("Bàn B01 : Bàn trống, chưa gọi món", Field<LabelControl>(main, "lblState").Text);
            // Row 0 is still B01, now with no check-in time.
            Assert.Equal(DBNull.Value, Field<GridView>(main, "gridView1").GetRowCellValue(0, "Giờ vào"));
        }

        /// <summary>
        /// An empty id and B02, a table already in use, are both refused as targets.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("B02")]
        public void Move_without_a_free_target_says_so_and_changes_nothing(string target)
        {
            FrmChangeTable change = Open("B01", 1);
            Field<TextEdit>(change, "txtNewTableid").Text = target;
            string caption = null;
            AnswerYes();
            // Set up after AnswerYes, so whichever box titled "Thông báo" appears is captured and
            // closed.
            WhenShown(f => f.Text == "Thông báo", box => { caption = box.Text; box.Close(); });
            Click(change, "btnChange");

            Assert.Equal("Thông báo", caption);
            // The form stays open, both tables keep their two lines, and B02 keeps its own
            // check-in time.
            Assert.False(change.IsDisposed);
            Assert.Equal(2L, Scalar("select count(*) from tblTableInfo where id = 'B01'"));
            Assert.Equal(2L, Scalar("select count(*) from tblTableInfo where id = 'B02'"));
            Assert.Equal("05/12/2026 09:10", Scalar("select check_in from tblTable where id = 'B02'"));
        }

        [Fact]
        public void Merge_adds_up_shared_goods_inserts_the_others_and_frees_the_source()
        {
            FrmChangeTable change = Open("B01", 1);
            Choose("B02");
            AnswerYes();
            Click(change, "btnMerge");

            // CF01 ends at 3 as the sum of both tables' lines; TR01, only on B02, keeps 2; BA01,
            // only on B01, arrives with its 15,000 price.
            Assert.Equal(3m, Convert.ToDecimal(Scalar("select qty from tblTableInfo where id = 'B02' and goods_id = 'CF01'")));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select qty from tblTableInfo where id = 'B02' and goods_id = 'TR01'")));
            Assert.Equal(15000m, Convert.ToDecimal(Scalar("select price from tblTableInfo where id = 'B02' and goods_id = 'BA01'")));
            Assert.Equal(0L, Scalar("select count(*) from tblTableInfo where id = 'B01'"));
            Assert.Equal(false, Scalar("select isbusy from tblTable where id = 'B01'"));
            // A finished merge closes the form.
            Assert.True(change.IsDisposed);
        }

        /// <summary>
        /// Password 123 is accepted, so B01's lines are deleted and the table freed; 999 is refused
        /// and nothing changes.
        /// </summary>
        [Theory]
        [InlineData("123", 0L, false)]
        [InlineData("999", 2L, true)]
        public void Cancel_by_a_cashier_needs_the_administrators_password(string password, long items, bool busy)
        {
            FrmChangeTable change = Open("B01", 2);
            // The message and Yes/No handlers are set up inside this one, before btnOK, because
            // those boxes come only after the password is checked.
            WhenShown("FrmAdminConfirm", confirm =>
            {
                Field<TextEdit>(confirm, "txtPassword").Text = password;
                WhenShown(f => f.Text == "Thông báo", box => box.Close());
                AnswerYes();
                Click(confirm, "btnOK");
            });
            Click(change, "btnDelete");

            // _allower is a static flag, true here only for the accepted password.
            Assert.Equal(password == "123", FrmAdminConfirm._allower);
            Assert.Equal(items, Scalar("select count(*) from tblTableInfo where id = 'B01'"));
            Assert.Equal(busy, Scalar("select isbusy from tblTable where id = 'B01'"));
        }

        [Fact]
        public void Cancel_whose_delete_fails_says_so_and_keeps_the_table_busy()
        {
            // The trigger aborts every delete on tblTableInfo with SQLite's locked message, so the
            // cancel fails inside the form.
            Scalar("create trigger fail_delete before delete on tblTableInfo begin select raise(abort, 'database is locked'); end");
            FrmChangeTable change = Open("B01", 1);
            string caption = null;
            AnswerYes();
            WhenShown(f => f.Text == "Thông báo", box => { caption = box.Text; box.Close(); });
            Click(change, "btnDelete");

            Assert.Equal("Thông báo", caption);
            Assert.False(change.IsDisposed);
            Assert.Equal(2L, Scalar("select count(*) from tblTableInfo where id = 'B01'"));
            Assert.Equal(true, Scalar("select isbusy from tblTable where id = 'B01'"));
        }
    }
}
