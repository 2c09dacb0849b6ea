/*
 * Lets the user pick a report period, writes it to the shared cSystemLib.m_frdate and m_todate,
 * and uses cSystemLib._isOK to tell the caller whether the period was confirmed. The constructor
 * clears _isOK. Load prefills both pickers from the last chosen period, or from the working date
 * if none has been chosen. Only OK with a valid range sets _isOK true, and Exit or ESC leaves it
 * false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace renmeNex
{
    /// <summary>
    /// Chon ky bao cao: tu ngay, den ngay vao cSystemLib.m_frdate, m_todate
    /// </summary>
    public class FrmGetDates : DevExpress.XtraEditors.XtraForm
    {
        public FrmGetDates()
        {
            InitializeComponent();
            cSystemLib._isOK = false;
        }

        private void FrmGetDates_Load(object sender, EventArgs e)
        {
            // The working date is stored as text in tblSysVar and parsed with the thread culture,
            // which change_regional_setting can set to yyyy-MM-dd.
            DateTime _wrkdate = DateTime.Parse(cSystemLib.GetWrkDate());
            // MinValue means no period has been chosen yet, because static DateTime fields start
            // at MinValue.
            this.dtFrom.Value = cSystemLib.m_frdate == DateTime.MinValue ? _wrkdate : cSystemLib.m_frdate;
            this.dtTo.Value = cSystemLib.m_todate == DateTime.MinValue ? _wrkdate : cSystemLib.m_todate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so a single-day period such as 05/03 to 05/03 passes.
            if (this.dtFrom.Value.Date > this.dtTo.Value.Date)
            {
                cSystemLib.NewMsgBox("Từ ngày phải trước đến ngày !", 1);
                return;
            }
            // Both bounds are stored at midnight, and report queries use them as they are with >=
            // and <=.
            cSystemLib.m_frdate = this.dtFrom.Value.Date;
            cSystemLib.m_todate = this.dtTo.Value.Date;
            cSystemLib._isOK = true;
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            cSystemLib._isOK = false;
            this.Close();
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
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.DateTimePicker dtTo;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.Text = "Từ ngày";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.Text = "Đến ngày";
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "dd/MM/yyyy";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new System.Drawing.Point(85, 15);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(120, 20);
            this.dtFrom.TabIndex = 0;
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "dd/MM/yyyy";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.Location = new System.Drawing.Point(85, 45);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(120, 20);
            this.dtTo.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(55, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Đồng ý";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(135, 80);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(70, 23);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "ESC-Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmGetDates
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(225, 118);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmGetDates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kỳ báo cáo";
            this.Load += new System.EventHandler(this.FrmGetDates_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
