/*
 * Shows a read-only grid over a DataTable supplied by the caller and hands back the trimmed
 * first-column value of the focused row in the static strReturn. Enter or a double-click selects
 * that value, and ESC leaves strReturn empty. cSystemLib.BrowseSearchData fills the table, opens
 * this form modally and returns once it closes, after which callers read strReturn.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace renmeNex
{
    /// <summary>
    /// Luoi tim kiem: Enter hoac nhap dup tra ve cot dau cua dong chon, ESC tra ve rong
    /// </summary>
    public class FrmBrowse : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static and reset in each constructor, so a pick from an earlier browse never carries
        /// over into the next one.
        /// </summary>
        public static string strReturn = "";
        private DataTable dtData;

        public FrmBrowse(DataTable _data)
        {
            InitializeComponent();
            strReturn = "";
            this.dtData = _data;
            this.gridControl1.DataSource = _data;
        }

        private void select_row()
        {
            // Looks up the value by the source table's first column name, so the first column of
            // the query decides what is returned whatever order the grid shows. A null value
            // becomes an empty string.
            object _value = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, dtData.Columns[0].ColumnName);
            strReturn = _value == null ? "" : _value.ToString().Trim();
            this.Close();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            select_row();
        }

        /// <summary>
        /// Runs before the focused grid handles the key, so Enter and ESC work anywhere on the
        /// form; returning true stops further processing of the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) { select_row(); return true; }
            if (keyData == Keys.Escape) { strReturn = ""; this.Close(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // FrmBrowse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmBrowse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter-Chọn, ESC-Thoát";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
