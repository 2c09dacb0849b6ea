/*
 * Checks an entered password against the password column of the tblUser row whose id is 1, and
 * puts the result in the static _allower flag for the caller to read after the form closes. The
 * constructor clears the flag. Every way of closing the form sets it again, so a caller constructs
 * the form, shows it, then reads _allower.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace renmeNex
{
    /// <summary>
    /// Xac nhan mat khau quan tri (tblUser id 1)
    /// </summary>
    public class FrmAdminConfirm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so the value outlives the form instance; it only ever reflects the most recent
        /// dialog.
        /// </summary>
        public static bool _allower = false;

        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);

        public FrmAdminConfirm()
        {
            InitializeComponent();
            _allower = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The stored value's text is compared with the box contents by exact, case-sensitive
            // string equality, with no trimming.
            _allower = cSystemLib.GetvaluefromId("tblUser", "password", "id", "1", oConn).ToString() == this.txtPassword.Text;
            // The form closes below even on failure, so the caller sees false and there is no
            // retry inside the dialog.
            if (!_allower) cSystemLib.NewMsgBox("Mật khẩu quản trị không đúng !", 1);
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Also reached by ESC, because this button is the form's CancelButton.
            _allower = false;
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
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Mật khẩu quản trị";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 15);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(130, 20);
            this.txtPassword.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Đồng ý";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(190, 48);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(70, 23);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "ESC-Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmAdminConfirm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(280, 85);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmAdminConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xác nhận quản trị";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
