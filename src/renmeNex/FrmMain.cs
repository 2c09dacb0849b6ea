using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace renmeNex
{
    public class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);
        private OleDbDataAdapter da;
        private string sSql = null;

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.Text = cSystemLib.SysVarValue("m_softname").ToString();
            load_tables();
        }

        /// <summary>
        /// Danh sach ban va so ban co khach, khach dat, chua nhan khach
        /// </summary>
        private void load_tables()
        {
            sSql = "SELECT id AS [Mã số], description AS [Diễn giải], check_in AS [Giờ vào] FROM tblTable WHERE status = 1 ORDER BY id";
            da = new OleDbDataAdapter(sSql, oConn);
            DataTable dt = new DataTable();
            da.Fill(dt); oConn.Close();
            this.gridControl1.DataSource = dt;
            this.gridView1.BestFitColumns();
            this.barBusy.Caption = cCafeLib.sumbusy_tables();
            this.barBooked.Caption = cCafeLib.sumbooked_tables();
            this.barFree.Caption = cCafeLib.sumfree_tables();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            object _id = this.gridView1.GetRowCellValue(e.FocusedRowHandle, "Mã số");
            cKaraoke.m_roomid = _id == null ? null : _id.ToString();
            if (cKaraoke.m_roomid == null) { this.lblState.Text = string.Empty; return; }
            string _state = cCafeLib.isbusy(cKaraoke.m_roomid) ? "Có khách" : cCafeLib.isbookeded(cKaraoke.m_roomid) ? "Khách đặt" : "Bàn trống";
            this.lblState.Text = "Bàn " + cKaraoke.m_roomid + " : " + _state + (cCafeLib.isaddfood(cKaraoke.m_roomid) ? ", đã gọi món" : ", chưa gọi món");
        }

        private void btnChangeTable_Click(object sender, EventArgs e)
        {
            new FrmChangeTable().ShowDialog();
            load_tables();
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
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.SimpleButton btnChangeTable;
        private System.Windows.Forms.StatusStrip statusBar;
        private DevExpress.XtraBars.BarStaticItem barBusy;
        private DevExpress.XtraBars.BarStaticItem barBooked;
        private DevExpress.XtraBars.BarStaticItem barFree;

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.btnChangeTable = new DevExpress.XtraEditors.SimpleButton();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.barBusy = new DevExpress.XtraBars.BarStaticItem();
            this.barBooked = new DevExpress.XtraBars.BarStaticItem();
            this.barFree = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(8, 8);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(420, 300);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new System.Drawing.Point(440, 8);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(260, 40);
            // 
            // btnChangeTable
            // 
            this.btnChangeTable.Location = new System.Drawing.Point(440, 55);
            this.btnChangeTable.Name = "btnChangeTable";
            this.btnChangeTable.Size = new System.Drawing.Size(130, 23);
            this.btnChangeTable.TabIndex = 1;
            this.btnChangeTable.Text = "Chuyển / Ghép / Hủy bàn";
            this.btnChangeTable.Click += new System.EventHandler(this.btnChangeTable_Click);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barBusy, this.barBooked, this.barFree});
            this.statusBar.Name = "statusBar";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 345);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.btnChangeTable);
            this.Controls.Add(this.statusBar);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMain";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
