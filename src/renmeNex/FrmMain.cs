using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace renmeNex
{
    /// <summary>
    /// Main window: the table list, state of the selected table, order and invoice printing,
    /// reports and daily mail.
    /// </summary>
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
            // IIf is Access SQL; check-in appears only for busy tables. The alias [Mã số] must
            // match the name read in gridView1_FocusedRowChanged.
            sSql = "SELECT id AS [Mã số], description AS [Diễn giải], IIf(isbusy = 1, check_in, Null) AS [Giờ vào] FROM tblTable WHERE status = 1 ORDER BY id";
            da = new OleDbDataAdapter(sSql, oConn);
            DataTable dt = new DataTable();
            da.Fill(dt); oConn.Close();
            this.gridControl1.DataSource = dt;
            this.gridView1.BestFitColumns();
            // Busy, booked and free counts are refreshed on every reload.
            this.barBusy.Caption = cCafeLib.sumbusy_tables();
            this.barBooked.Caption = cCafeLib.sumbooked_tables();
            this.barFree.Caption = cCafeLib.sumfree_tables();
        }

        /// <summary>
        /// Stores the focused table in cKaraoke.m_roomid, which FrmChangeTable and fill_order read.
        /// It is null when the focused handle gives no value.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            object _id = this.gridView1.GetRowCellValue(e.FocusedRowHandle, "Mã số");
            cKaraoke.m_roomid = _id == null ? null : _id.ToString();
            // Only a busy table can be moved, merged or cancelled.
            this.btnChangeTable.Enabled = cKaraoke.m_roomid != null && cCafeLib.isbusy(cKaraoke.m_roomid);
            if (cKaraoke.m_roomid == null) { this.lblState.Text = string.Empty; return; }
            // Busy takes precedence over booked, and booked over free.
            string _state = cCafeLib.isbusy(cKaraoke.m_roomid) ? "Có khách" : cCafeLib.isbooked(cKaraoke.m_roomid) ? "Khách đặt" : "Bàn trống";
            this.lblState.Text = "Bàn " + cKaraoke.m_roomid + " : " + _state + (cCafeLib.isaddfood(cKaraoke.m_roomid) ? ", đã gọi món" : ", chưa gọi món");
        }

        private void btnChangeTable_Click(object sender, EventArgs e)
        {
            new FrmChangeTable().ShowDialog();
            // Reloads because the dialog may have changed busy flags and check-in times.
            load_tables();
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            new FrmReports().ShowDialog();
        }

        /// <summary>
        /// Gui danh sach phieu thanh toan cua ngay lam viec toi dia chi trong thiet lap m_email
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            string _address = cSystemLib.SysVarValue("m_email").ToString();
            try
            {
                FrmReports.send_postran_mail(_address);
                cSystemLib.NewMsgBox("Đã gửi danh sách phiếu thanh toán tới " + _address, 1);
            }
            catch (Exception ex)
            {
                cSystemLib.NewMsgBox("Không gửi được thư : " + ex.Message, 1);
            }
        }

        /// <summary>
        /// In hoa don 80mm, 75mm hoac phieu tam tinh cua so phieu da nhap
        /// </summary>
        private void btnInvoice_Click(object sender, EventArgs e)
        {
            cStockLib.m_trannum = this.txtTransNum.Text.Trim();
            // The voucher number reaches the reports only through cStockLib.m_trannum. An empty
            // lookup result means no such voucher.
            if (cSystemLib.GetvaluefromId("tblTransValue", "trans_num", "trans_num", cStockLib.m_trannum, oConn).ToString() == string.Empty)
            {
                cSystemLib.NewMsgBox("Không tìm thấy phiếu số '" + cStockLib.m_trannum + "' !", 1);
                return;
            }
            // The cast makes both conditionals type as XtraReport. btnTempInv falls through to
            // temp_inv_75.
            using (XtraReport _rpt = sender == this.btnInv800 ? new inv800() : sender == this.btnInv750 ? (XtraReport)new inv750() : new temp_inv_75())
                _rpt.ShowPreviewDialog();
        }

        private void btnOrder580_Click(object sender, EventArgs e)
        {
            using (Order580 _rpt = new Order580())
            {
                fill_order(_rpt.dataSet1);
                _rpt.ShowPreviewDialog();
            }
        }

        private void btnOrder800_Click(object sender, EventArgs e)
        {
            using (Order800 _rpt = new Order800())
            {
                fill_order(_rpt.dataSet1);
                _rpt.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Cac mon da goi cua ban dang chon vao bang Table1 cua phieu yeu cau
        /// </summary>
        private void fill_order(DataSet _ds)
        {
            sSql = "SELECT ti.goods_id, gs.full_name, gs.unit AS piceunit, ti.qty, us.Name AS username, ti.id AS table_id "
                 + "FROM ((tblTableInfo AS ti INNER JOIN tblGoods AS gs ON ti.goods_id = gs.goods_id) "
                 + "INNER JOIN tblUser AS us ON us.id = ?) WHERE ti.id = ?";
            da = new OleDbDataAdapter(sSql, oConn);
            // OleDb binds ? markers by position, so these two must stay in this order. The names
            // are ignored.
            da.SelectCommand.Parameters.AddWithValue("@user_id", cSystemLib.user_id());
            // With no table selected, the empty id matches no lines.
            da.SelectCommand.Parameters.AddWithValue("@id", cKaraoke.m_roomid ?? string.Empty);
            da.Fill(_ds.Tables["Table1"]); oConn.Close();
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
        private DevExpress.XtraEditors.SimpleButton btnReports;
        private DevExpress.XtraEditors.SimpleButton btnSendMail;
        private System.Windows.Forms.StatusStrip statusBar;
        private DevExpress.XtraBars.BarStaticItem barBusy;
        private DevExpress.XtraBars.BarStaticItem barBooked;
        private DevExpress.XtraBars.BarStaticItem barFree;
        private DevExpress.XtraEditors.LabelControl lblTransNum;
        private DevExpress.XtraEditors.TextEdit txtTransNum;
        private DevExpress.XtraEditors.SimpleButton btnInv800;
        private DevExpress.XtraEditors.SimpleButton btnInv750;
        private DevExpress.XtraEditors.SimpleButton btnTempInv;
        private DevExpress.XtraEditors.SimpleButton btnOrder580;
        private DevExpress.XtraEditors.SimpleButton btnOrder800;

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.btnChangeTable = new DevExpress.XtraEditors.SimpleButton();
            this.btnReports = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendMail = new DevExpress.XtraEditors.SimpleButton();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.barBusy = new DevExpress.XtraBars.BarStaticItem();
            this.barBooked = new DevExpress.XtraBars.BarStaticItem();
            this.barFree = new DevExpress.XtraBars.BarStaticItem();
            this.lblTransNum = new DevExpress.XtraEditors.LabelControl();
            this.txtTransNum = new DevExpress.XtraEditors.TextEdit();
            this.btnInv800 = new DevExpress.XtraEditors.SimpleButton();
            this.btnInv750 = new DevExpress.XtraEditors.SimpleButton();
            this.btnTempInv = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrder580 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrder800 = new DevExpress.XtraEditors.SimpleButton();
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
            this.btnChangeTable.Location = new System.Drawing.Point(440, 82);
            this.btnChangeTable.Name = "btnChangeTable";
            this.btnChangeTable.Size = new System.Drawing.Size(130, 23);
            this.btnChangeTable.TabIndex = 7;
            this.btnChangeTable.Text = "Chuyển / Ghép / Hủy bàn";
            this.btnChangeTable.Click += new System.EventHandler(this.btnChangeTable_Click);
            // 
            // btnReports
            // 
            this.btnReports.Location = new System.Drawing.Point(440, 180);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(130, 23);
            this.btnReports.TabIndex = 8;
            this.btnReports.Text = "Báo cáo";
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnSendMail
            // 
            this.btnSendMail.Location = new System.Drawing.Point(575, 180);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(125, 23);
            this.btnSendMail.TabIndex = 9;
            this.btnSendMail.Text = "Gửi mail phiếu ngày";
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // btnOrder580
            // 
            this.btnOrder580.Location = new System.Drawing.Point(440, 56);
            this.btnOrder580.Name = "btnOrder580";
            this.btnOrder580.Size = new System.Drawing.Size(125, 23);
            this.btnOrder580.TabIndex = 1;
            this.btnOrder580.Text = "Phiếu yêu cầu 58mm";
            this.btnOrder580.Click += new System.EventHandler(this.btnOrder580_Click);
            // 
            // btnOrder800
            // 
            this.btnOrder800.Location = new System.Drawing.Point(575, 56);
            this.btnOrder800.Name = "btnOrder800";
            this.btnOrder800.Size = new System.Drawing.Size(125, 23);
            this.btnOrder800.TabIndex = 2;
            this.btnOrder800.Text = "Phiếu yêu cầu 80mm";
            this.btnOrder800.Click += new System.EventHandler(this.btnOrder800_Click);
            // 
            // lblTransNum
            // 
            this.lblTransNum.Location = new System.Drawing.Point(440, 110);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(60, 20);
            this.lblTransNum.Text = "Số phiếu :";
            // 
            // txtTransNum
            // 
            this.txtTransNum.Location = new System.Drawing.Point(505, 107);
            this.txtTransNum.Name = "txtTransNum";
            this.txtTransNum.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTransNum.Properties.MaxLength = 20;
            this.txtTransNum.Size = new System.Drawing.Size(195, 20);
            this.txtTransNum.TabIndex = 3;
            // 
            // btnInv800
            // 
            this.btnInv800.Location = new System.Drawing.Point(440, 136);
            this.btnInv800.Name = "btnInv800";
            this.btnInv800.Size = new System.Drawing.Size(82, 23);
            this.btnInv800.TabIndex = 4;
            this.btnInv800.Text = "Hóa đơn 80mm";
            this.btnInv800.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // btnInv750
            // 
            this.btnInv750.Location = new System.Drawing.Point(529, 136);
            this.btnInv750.Name = "btnInv750";
            this.btnInv750.Size = new System.Drawing.Size(82, 23);
            this.btnInv750.TabIndex = 5;
            this.btnInv750.Text = "Hóa đơn 75mm";
            this.btnInv750.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // btnTempInv
            // 
            this.btnTempInv.Location = new System.Drawing.Point(618, 136);
            this.btnTempInv.Name = "btnTempInv";
            this.btnTempInv.Size = new System.Drawing.Size(82, 23);
            this.btnTempInv.TabIndex = 6;
            this.btnTempInv.Text = "Tạm tính";
            this.btnTempInv.Click += new System.EventHandler(this.btnInvoice_Click);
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
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.btnOrder580);
            this.Controls.Add(this.btnOrder800);
            this.Controls.Add(this.lblTransNum);
            this.Controls.Add(this.txtTransNum);
            this.Controls.Add(this.btnInv800);
            this.Controls.Add(this.btnInv750);
            this.Controls.Add(this.btnTempInv);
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
