/*
 * Looks up the entered user name among tblUser rows with status 1 and compares the password. On a
 * match it stores the user's id in cSystemLib.m_userid, hides this form and shows FrmMain modally,
 * and closes itself when FrmMain closes. On load, the window title is taken from the m_softname
 * system variable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace renmeNex
{
    public class FrmLogIn : DevExpress.XtraEditors.XtraForm
    {
        public static bool _islicense = false;

        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);
        private OleDbDataAdapter da;
        private string sSql = null;

        public FrmLogIn()
        {
            InitializeComponent();
        }

        private void FrmLogIn_Load(object sender, EventArgs e)
        {
            this.Text = cSystemLib.SysVarValue("m_softname").ToString();
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            // Only rows with status 1 are searched, so a user with another status fails exactly
            // like an unknown name.
            sSql = "select id, password from tblUser where username = ? and status = 1";
            da = new OleDbDataAdapter(sSql, oConn);
            // OLE DB binds ? markers by position, so this parameter's name is ignored and only its
            // order matters.
            da.SelectCommand.Parameters.AddWithValue("@username", this.txtUserName.Text.Trim());
            using (DataTable dt = new DataTable())
            {
                da.Fill(dt); oConn.Close();
                // An empty name is rejected outright. Otherwise only the first matching row is
                // checked, with an exact comparison against the untrimmed password text.
                if (this.txtUserName.Text.Trim() == string.Empty || dt.Rows.Count == 0 || dt.Rows[0]["password"].ToString() != this.txtPassword.Text)
                {
                    cSystemLib.NewMsgBox("Tên đăng nhập hoặc mật khẩu không đúng !", 1);
                    // Only the password is cleared, so the user name stays for another try.
                    this.txtPassword.Text = string.Empty;
                    this.txtPassword.Focus();
                    return;
                }
                cSystemLib.m_userid = Convert.ToInt32(dt.Rows[0]["id"]);
            }
            // ShowDialog blocks until FrmMain closes; only then does the login form close.
            this.Hide();
            new FrmMain().ShowDialog();
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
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
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnLogIn;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnLogIn = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.Text = "Tên đăng nhập";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 13);
            this.labelControl2.Text = "Mật khẩu";
            // 
            // txtUserName
            // 
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(115, 20);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(160, 20);
            this.txtUserName.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(115, 50);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(160, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // btnLogIn
            // 
            this.btnLogIn.Location = new System.Drawing.Point(115, 85);
            this.btnLogIn.Name = "btnLogIn";
            this.btnLogIn.Size = new System.Drawing.Size(75, 23);
            this.btnLogIn.TabIndex = 2;
            this.btnLogIn.Text = "Đăng nhập";
            this.btnLogIn.Click += new System.EventHandler(this.btnLogIn_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(200, 85);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(75, 23);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "ESC-Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmLogIn
            // 
            this.AcceptButton = this.btnLogIn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(300, 125);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogIn);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmLogIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng nhập";
            this.Load += new System.EventHandler(this.FrmLogIn_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
