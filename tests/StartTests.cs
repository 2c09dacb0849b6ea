/*
 * Drives the login window and the table status helpers. LogIn opens FrmLogIn and fills its name
 * and password boxes. A correct login must set the user id, open the main screen with table counts
 * and the focused table's state, and dispose the login window. Refused logins must raise the
 * notice box, keep the window visible and leave the user id at 0. The last test reads the table
 * flags, changes table rows with SQL and checks the counts again.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace renmeNex.Tests
{
    public class StartTests : TestDb
    {
        private static FrmLogIn LogIn(string user, string password)
        {
            var login = new FrmLogIn();
            login.Show();
            Field<TextEdit>(login, "txtUserName").Text = user;
            Field<TextEdit>(login, "txtPassword").Text = password;
            return login;
        }

        [Fact]
        public void Right_password_opens_the_main_screen_with_the_table_counts_and_state()
        {
            // Starting from 0 proves that the login itself sets the user id to 2.
            cSystemLib.m_userid = 0;
            FrmLogIn login = LogIn("thungan", "456");
            string busy = null, booked = null, free = null, state = null;
            bool changeOffered = true;
            // The main screen is read and closed from inside its own message loop. Its values are
            // therefore set before the click below returns.
            WhenShown("FrmMain", main =>
            {
                busy = Field<BarStaticItem>(main, "barBusy").Caption;
                booked = Field<BarStaticItem>(main, "barBooked").Caption;
                free = Field<BarStaticItem>(main, "barFree").Caption;
                // Focusing the third row updates the state label and the change-table button, so
                // they are read after this.
                Field<GridView>(main, "gridView1").FocusedRowHandle = 2;
                state = Field<LabelControl>(main, "lblState").Text;
                changeOffered = Field<SimpleButton>(main, "btnChangeTable").Enabled;
                main.Close();
            });
            Field<SimpleButton>(login, "btnLogIn").PerformClick();

            Assert.Equal(2, cSystemLib.user_id());
            Assert.Equal("Bàn có khách : 2", busy);
            Assert.Equal("Bàn khách đặt : 1", booked);
            Assert.Equal("Bàn chưa nhận khách : 5", free);
            Assert.Equal("Bàn B03 : Khách đặt, chưa gọi món", state);
            Assert.False(changeOffered);
            // A successful login disposes its window rather than only hiding it.
            Assert.True(login.IsDisposed);
        }

        [Theory]
        [InlineData("admin", "456")]
        [InlineData("", "")]
        public void Wrong_password_or_empty_name_is_refused_and_the_window_stays(string user, string password)
        {
            cSystemLib.m_userid = 0;
            FrmLogIn login = LogIn(user, password);
            string caption = null;
            bool mainShown = false;
            // Registered in case the main screen opens anyway, so it is recorded and closed
            // instead of blocking.
            WhenShown(f => f.Name == "FrmMain", f => { mainShown = true; f.Close(); });
            WhenShown(f => f.Text == "Thông báo", box => { caption = box.Text; box.Close(); });
            Field<SimpleButton>(login, "btnLogIn").PerformClick();

            Assert.Equal("Thông báo", caption);
            Assert.False(mainShown);
            Assert.Equal(0, cSystemLib.user_id());
            // The login window stays visible for another try.
            Assert.True(login.Visible);
        }

        [Fact]
        public void Table_flags_and_counts_follow_the_table_rows()
        {
            Assert.True(cCafeLib.isbusy("B01"));
            Assert.True(cCafeLib.isaddfood("B01"));
            Assert.False(cCafeLib.isbooked("B01"));
            Assert.True(cCafeLib.isbooked("B03"));
            Assert.False(cCafeLib.isbusy("B03"));
            Assert.False(cCafeLib.isaddfood("B03"));
            Assert.False(cCafeLib.isbusy("B04") || cCafeLib.isbooked("B04") || cCafeLib.isaddfood("B04"));

            // Marking B04 busy takes busy tables from 2 to 3 and free ones from 5 to 4. Clearing
            // B03's status takes booked tables from 1 to 0.
            cSystemLib.sQlExec("update tblTable set isbusy = 1 where id = 'B04'");
            cSystemLib.sQlExec("update tblTable set status = 0 where id = 'B03'");
            Assert.Equal("Bàn có khách : 3", cCafeLib.sumbusy_tables());
            Assert.Equal("Bàn khách đặt : 0", cCafeLib.sumbooked_tables());
            Assert.Equal("Bàn chưa nhận khách : 4", cCafeLib.sumfree_tables());
        }
    }
}
