/*
 * Checks report rights in the report menu for user 2. Each grid row is focused in turn, and the
 * test records whether the confirm button is enabled for it. The enabled rows' TT values are then
 * compared. A CellFormatting handler on the grid's underlying DataGridView captures each row's
 * fore colour, so the test can check that reports outside the rights are greyed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace renmeNex.Tests
{
    public class ReportsMenuTests : TestDb
    {
        [Fact]
        public void The_menu_enables_only_the_reports_in_the_users_rights()
        {
            cSystemLib.m_userid = 2;
            var menu = new FrmReports();
            menu.Show();
            GridView view = Field<GridView>(menu, "gridView1");
            SimpleButton confirm = Field<SimpleButton>(menu, "btn_Confirm");
            // The query is deferred, so the focus moves only when ToArray runs, after the row
            // count has been checked.
            var enabled = Enumerable.Range(0, view.RowCount).Where(i =>
            {
                view.FocusedRowHandle = i;
                return confirm.Enabled;
            }).Select(i => view.GetRowCellValue(i, "TT").ToString());

            Assert.Equal(17, view.RowCount);
            Assert.Equal(new[] { "1", "2", "3", "6", "7", "8" }, enabled.ToArray());
            // a report outside the rights is drawn grey, an allowed one is not
            DataGridView grid = Field<GridControl>(menu, "gridControl1").Grid;
            var colours = new Dictionary<int, Color>();
            // Keeps the last fore colour formatted for each row index.
            grid.CellFormatting += (s, e) => colours[e.RowIndex] = e.CellStyle.ForeColor;
            // Reading FormattedValue raises CellFormatting for that cell, which fills the
            // dictionary.
            _ = grid.Rows[3].Cells[0].FormattedValue;
            _ = grid.Rows[0].Cells[0].FormattedValue;
            Assert.Equal(Color.Gray, colours[3]);
            Assert.NotEqual(Color.Gray, colours[0]);
        }
    }
}
