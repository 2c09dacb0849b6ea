/*
 * Dialog that acts on the current table, whose id comes from cKaraoke.m_roomid: it can move the
 * table's order lines to a free table, merge them into another busy table, or cancel them. Load
 * puts the id into lblTableId, whose TextChanged handler fills the description and check-in
 * labels, and the same id is kept in _tableid as the source key for every later query. Typing a
 * target id, or picking one with F5, fills lblNewRoom, and a timer enables the move button only
 * while that label is non-empty. Each action asks for confirmation, runs its SQL through the
 * form's connection or cSystemLib.sQlExec, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace renmeNex
{
    public class FrmChangeTable : DevExpress.XtraEditors.XtraForm
    {
        // Methods
        public FrmChangeTable()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adapter rebuilt by each action. Its Fill is only used to execute one statement, and for
        /// UPDATE or DELETE no table is added to the DataSet.
        /// </summary>
        private OleDbDataAdapter da;
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FrmChangeTable_Load(object sender, EventArgs e)
        {
            this.Text = "ESC-Thoát";
            // Setting the label fires lblTableId_TextChanged before _tableid is assigned, which is
            // why that handler reads the label text rather than _tableid.
            this.lblTableId.Text = cKaraoke.m_roomid;
            _tableid = this.lblTableId.Text;

        }

        /// <summary>
        /// One connection per form, shared by the lookups and adapters below; Fill opens it itself
        /// when it is closed.
        /// </summary>
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);
        /// <summary>
        /// Holds the statement being built; each action overwrites it.
        /// </summary>
        private string sSql = null;
        /// <summary>
        /// Source table id, set once on Load and used as the 'from' key by every action.
        /// </summary>
        private string _tableid = null;

        /// <summary>
        /// Doubles single quotes so the value fits inside a '...' SQL literal, for example O'B
        /// becomes O''B. Non-string values such as DataRow cells go through ToString first, and
        /// null returns null, which concatenates as empty text.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        private void Txt_NewId_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens a browse list of active tables that are not busy and are not the current
            // one; the chosen id is written into the box, which fires Txt_NewId_EditValueChanged.
            if (e.KeyCode == Keys.F5)
            {
                cSystemLib.BrowseSearchData("select Id as [Mã số], Description AS [Diễn giải], Status from tbltable where isbusy = 0 and status = 1 and id <> '" + SqlText(_tableid) + "'", oConn);
                this.txtNewTableid.Text = FrmBrowse.strReturn;
            }
        }

        /// <summary>
        /// Same lookup as lblTableId_TextChanged but keyed on _tableid, so it only reflects the
        /// table once Load has set that field. A null check-in formats as an empty string.
        /// </summary>
        private void Txt_Id_EditValueChanged(object sender, EventArgs e)
        {
            string Value = null;
            cSystemLib.GetInfofromId("description", "tbltable", "id", _tableid, "", oConn, ref Value);
            this.lblDescription.Text = Value;
            object _CheckIn = cSystemLib.GetvaluefromId("tbltable", "check_in", "id", _tableid, oConn);
            this.Lbl_CheckIn.Text = string.Format("{0:dd/MM/yyyy HH:mm}", _CheckIn);
        }

        /// <summary>
        /// lblNewRoom stays empty when the lookup gives no description; the timer, btnChange_Click
        /// and btnMerge_Click all treat that as 'no target chosen'.
        /// </summary>
        private void Txt_NewId_EditValueChanged(object sender, EventArgs e)
        {
            string Value = null;
            cSystemLib.GetInfofromId("description", "tbltable", "id", this.txtNewTableid.Text.Trim(), "", oConn, ref Value);
            this.lblNewRoom.Text = Value;
        }


        private void btnChange_Click(object sender, EventArgs e)
        {
            // Confirmation comes before validation, so the user confirms even if the target is
            // then rejected.
            if (cSystemLib.NewMsgBox("Bạn có chắc chắn không ?", 2) != 1) return;
            string _oldTableId = _tableid;
            string _newTableId = this.txtNewTableid.Text.Trim();
            // The check-in is taken from the label text, already formatted as dd/MM/yyyy HH:mm,
            // and written to the target table as that text.
            string _checkin = this.Lbl_CheckIn.Text;

            // The target must resolve to a description and must not already be busy.
            if (this.lblNewRoom.Text == string.Empty || cCafeLib.isbusy(_newTableId))
            {
                cSystemLib.NewMsgBox("Bạn cần phải chọn bàn chuyển đến !", 1);
                this.txtNewTableid.Focus();
                return;
            }

            // Order lines move first by re-keying them to the new id. The new table is then marked
            // busy with the old check-in, and only after that is the old table freed.
            sSql = "update tblTableInfo set id = '" + SqlText(_newTableId) + "' where id = '" + SqlText(_oldTableId) + "' ";
            da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); oConn.Close();
            }

            sSql = "update tbltable set isbusy = 1, check_in = '" + SqlText(_checkin) + "' where id = '" + SqlText(_newTableId) + "' ";
            da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); oConn.Close();
            }

            sSql = "update tbltable set isbusy = 0 where id = '" + SqlText(_oldTableId) + "'";
            da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
            using (System.Data.DataSet ds = new System.Data.DataSet())
            {
                da.Fill(ds); 
            }
            this.Close();
        }

        /// <summary>
        /// When the m_adminallow system variable is "1", any user other than id 1 must pass
        /// FrmAdminConfirm, which reports its result through the static _allower flag.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cSystemLib.SysVarValue("m_adminallow").ToString() == "1" && cSystemLib.user_id() != 1)
            {
                FrmAdminConfirm AdminFrm = new FrmAdminConfirm();
                AdminFrm.ShowDialog(); if (!FrmAdminConfirm._allower) return;
            }
            if (cSystemLib.NewMsgBox("Bạn có chắc chắn không ?", 2) != 1) return;
            // If deleting the order lines fails, a message is shown and the table stays busy; the
            // busy flag is reset only after a successful delete.
            try
            {
                sSql = "DELETE from tbltableInfo where id = '" + SqlText(_tableid) + "' ";
                da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
                using (System.Data.DataSet ds = new System.Data.DataSet())
                {
                    da.Fill(ds); oConn.Close();
                }
            }
            catch (Exception)
            {
                cSystemLib.NewMsgBox("Lỗi hủy bàn, đề nghị thử lại", 1);
                return;
            }
            sSql = "update tbltable set isbusy = 0 where id = '" + SqlText(_tableid) + "'";
            cSystemLib.sQlExec(sSql);
            this.Close();
        }

        /// <summary>
        /// Runs on every tick of timer1, which is enabled from the start with the default 100 ms
        /// interval. It keeps btnChange enabled only while a target description is shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.btnChange.Enabled = lblNewRoom.Text != string.Empty;
        }

        /// <summary>
        /// Here the browse list shows busy active tables other than the current one. Assigning the
        /// pick refreshes lblNewRoom through Txt_NewId_EditValueChanged, and an empty label stops
        /// the merge.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            cSystemLib.BrowseSearchData("select Id as [Mã số], Description AS [Diễn giải], Status from tblTable where isbusy = 1 and status = 1 and id <> '" + SqlText(_tableid) + "'", oConn);
            this.txtNewTableid.Text = FrmBrowse.strReturn;
            if (this.lblNewRoom.Text == string.Empty) return;
            if (cSystemLib.NewMsgBox("Bạn có chắc chắn không ?", 2) != 1) return;
            sSql = "select * from tblTableInfo where id = '" + SqlText(_tableid) + "'";
            da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
            using (System.Data.DataTable dt = new System.Data.DataTable())
            {
                da.Fill(dt); oConn.Close();
                // Each source line is merged by goods_id. For example, source goods A with qty 2
                // and target A with qty 3 leaves target A at qty 5 with the target's price; source
                // goods B with qty 1 and no target row is inserted with its own qty and price.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    sSql = "SELECT id FROM tblTableInfo WHERE id = '" + SqlText(this.txtNewTableid.Text) + "' AND goods_id = '" + SqlText(dr["goods_id"]) + "' ";
                    da = new System.Data.OleDb.OleDbDataAdapter(sSql, oConn);
                    using (System.Data.DataSet ds = new System.Data.DataSet())
                    {
                        da.Fill(ds); oConn.Close();
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            sSql = "UPDATE tblTableInfo SET qty = qty + " + dr["qty"] + " WHERE id = '" + SqlText(this.txtNewTableid.Text) + "' AND goods_id = '" + SqlText(dr["goods_id"]) + "' ";
                            cSystemLib.sQlExec(sSql);
                        }
                        else
                        {
                            sSql = "INSERT INTO tblTableInfo(id, goods_id,qty,price) VALUES('" + SqlText(this.txtNewTableid.Text) + "','" + SqlText(dr["goods_id"]) + "'," + dr["qty"] + "," + dr["price"] + ")";
                            cSystemLib.sQlExec(sSql);
                        }
                    }
                }
            }
            // Once all lines are copied, the source lines are deleted and the source table is
            // freed; the target keeps its busy flag and its own check-in.
            cSystemLib.sQlExec("delete from tblTableInfo where id = '" + SqlText(_tableid) + "'");
            cSystemLib.sQlExec("update tblTable set isbusy = 0 where id = '" + SqlText(_tableid) + "'");
            this.Close();
        }

        /// <summary>
        /// Fills description and check-in from the label text itself; it runs whenever lblTableId
        /// changes, including the assignment made in Load.
        /// </summary>
        private void lblTableId_TextChanged(object sender, EventArgs e)
        {
            string Value = null;
            cSystemLib.GetInfofromId("description", "tbltable", "id", this.lblTableId.Text, "", oConn, ref Value);
            this.lblDescription.Text = Value;
            object _CheckIn = cSystemLib.GetvaluefromId("tbltable", "check_in", "id", this.lblTableId.Text, oConn);
            this.Lbl_CheckIn.Text = string.Format("{0:dd/MM/yyyy HH:mm}", _CheckIn);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: txtNewTableid is upper-cased and capped at 3 characters, timer1 starts
        /// enabled, and btn_Exit is the CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblNewRoom = new DevExpress.XtraEditors.LabelControl();
            this.txtNewTableid = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.Lbl_CheckIn = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnChange = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnMerge = new DevExpress.XtraEditors.SimpleButton();
            this.lblTableId = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewTableid.Properties)).BeginInit();
            base.SuspendLayout();
            this.labelControl4.Location = new Point(0x17, 0x25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(40, 13);
            this.labelControl4.TabIndex = 0x181;
            this.labelControl4.Text = "Diễn giải";
            this.lblDescription.Appearance.BackColor = Color.MediumTurquoise;
            this.lblDescription.Appearance.BackColor2 = Color.PaleTurquoise;
            this.lblDescription.Appearance.BorderColor = Color.White;
            this.lblDescription.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDescription.Appearance.ForeColor = Color.Black;
            this.lblDescription.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblDescription.BorderStyle = BorderStyles.NoBorder;
            this.lblDescription.Location = new Point(0x6d, 0x23);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new Padding(3, 0, 0, 0);
            this.lblDescription.Size = new Size(0x121, 0x11);
            this.lblDescription.TabIndex = 0x17f;
            this.labelControl1.Location = new Point(0x17, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x30, 13);
            this.labelControl1.TabIndex = 0x17e;
            this.labelControl1.Text = "Từ bàn số";
            this.labelControl3.Location = new Point(0x17, 0x6b);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(40, 13);
            this.labelControl3.TabIndex = 0x189;
            this.labelControl3.Text = "Diễn giải";
            this.lblNewRoom.Appearance.BackColor = Color.MediumTurquoise;
            this.lblNewRoom.Appearance.BackColor2 = Color.PaleTurquoise;
            this.lblNewRoom.Appearance.BorderColor = Color.White;
            this.lblNewRoom.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNewRoom.Appearance.ForeColor = Color.Black;
            this.lblNewRoom.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblNewRoom.BorderStyle = BorderStyles.NoBorder;
            this.lblNewRoom.Location = new Point(0x6d, 0x69);
            this.lblNewRoom.Name = "lblNewRoom";
            this.lblNewRoom.Padding = new Padding(3, 0, 0, 0);
            this.lblNewRoom.Size = new Size(0x121, 0x11);
            this.lblNewRoom.TabIndex = 0x187;
            this.txtNewTableid.EnterMoveNextControl = true;
            this.txtNewTableid.Location = new Point(0x6d, 0x52);
            this.txtNewTableid.Name = "txtNewTableid";
            this.txtNewTableid.Properties.Appearance.Options.UseFont = true;
            this.txtNewTableid.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtNewTableid.Properties.MaxLength = 3;
            this.txtNewTableid.Size = new Size(0x43, 20);
            this.txtNewTableid.TabIndex = 0x185;
            this.txtNewTableid.ToolTip = "Nhấn F5 để tìm kiếm";
            this.txtNewTableid.ToolTipIconType = ToolTipIconType.Hand;
            this.txtNewTableid.ToolTipTitle = "Lưu ý";
            this.txtNewTableid.EditValueChanged += new EventHandler(this.Txt_NewId_EditValueChanged);
            this.txtNewTableid.KeyDown += new KeyEventHandler(this.Txt_NewId_KeyDown);
            this.labelControl8.Location = new Point(0x17, 0x55);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x37, 13);
            this.labelControl8.TabIndex = 0x186;
            this.labelControl8.Text = "Đến bàn số";
            this.btn_Exit.DialogResult = DialogResult.Cancel;
            this.btn_Exit.Location = new Point(330, 0x38);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(0x44, 0x17);
            this.btn_Exit.TabIndex = 0x18c;
            this.btn_Exit.Text = "ESC-Thoát";
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            this.Lbl_CheckIn.Appearance.BackColor = Color.Yellow;
            this.Lbl_CheckIn.Appearance.BackColor2 = Color.Yellow;
            this.Lbl_CheckIn.Appearance.BorderColor = Color.White;
            this.Lbl_CheckIn.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_CheckIn.Appearance.ForeColor = Color.Black;
            this.Lbl_CheckIn.AutoSizeMode = LabelAutoSizeMode.None;
            this.Lbl_CheckIn.BorderStyle = BorderStyles.NoBorder;
            this.Lbl_CheckIn.Location = new Point(0x126, 11);
            this.Lbl_CheckIn.Name = "Lbl_CheckIn";
            this.Lbl_CheckIn.Padding = new Padding(3, 0, 0, 0);
            this.Lbl_CheckIn.Size = new Size(0x68, 0x11);
            this.Lbl_CheckIn.TabIndex = 0x18d;
            this.labelControl5.Location = new Point(0xfc, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x24, 13);
            this.labelControl5.TabIndex = 0x18e;
            this.labelControl5.Text = "Giờ vào";
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.btnDelete.Location = new Point(0x100, 0x38);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x44, 0x17);
            this.btnDelete.TabIndex = 0x184;
            this.btnDelete.Text = "Hủy";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnChange.Location = new Point(0xb6, 0x38);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(0x44, 0x17);
            this.btnChange.TabIndex = 0x183;
            this.btnChange.Text = "Chuyển";
            this.btnChange.Click += new EventHandler(this.btnChange_Click);
            this.labelControl2.Location = new Point(0xd7, 0x55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x59, 13);
            this.labelControl2.TabIndex = 0x18f;
            this.labelControl2.Text = "(Ấn F5 để tìm bàn)";
            this.btnMerge.Location = new Point(0x6c, 0x38);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new Size(0x44, 0x17);
            this.btnMerge.TabIndex = 400;
            this.btnMerge.Text = "Ghép";
            this.btnMerge.Click += new EventHandler(this.btnMerge_Click);
            this.lblTableId.Appearance.BackColor = Color.Yellow;
            this.lblTableId.Appearance.BackColor2 = Color.Yellow;
            this.lblTableId.Appearance.BorderColor = Color.White;
            this.lblTableId.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTableId.Appearance.ForeColor = Color.Black;
            this.lblTableId.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblTableId.BorderStyle = BorderStyles.NoBorder;
            this.lblTableId.Location = new Point(0x6d, 11);
            this.lblTableId.Name = "lblTableId";
            this.lblTableId.Padding = new Padding(3, 0, 0, 0);
            this.lblTableId.Size = new Size(0x38, 0x13);
            this.lblTableId.TabIndex = 0x192;
            this.lblTableId.TextChanged += new EventHandler(this.lblTableId_TextChanged);
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btn_Exit;
            base.ClientSize = new Size(0x194, 0x80);
            base.Controls.Add(this.lblTableId);
            base.Controls.Add(this.btnMerge);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.Lbl_CheckIn);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.btn_Exit);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.lblNewRoom);
            base.Controls.Add(this.txtNewTableid);
            base.Controls.Add(this.labelControl8);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.btnChange);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.lblDescription);
            base.Controls.Add(this.labelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.Name = "FrmChangeTable";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmChangeTable";
            base.Load += new EventHandler(this.FrmChangeTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewTableid.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        // Fields
        private LabelControl labelControl4;
        internal LabelControl lblDescription;
        private LabelControl labelControl1;
        private SimpleButton btnDelete;
        private SimpleButton btnChange;
        private LabelControl labelControl3;
        internal LabelControl lblNewRoom;
        private TextEdit txtNewTableid;
        private LabelControl labelControl8;
        private SimpleButton btn_Exit;
        internal LabelControl Lbl_CheckIn;
        private LabelControl labelControl5;
        private System.Windows.Forms.Timer timer1;
        private LabelControl labelControl2;
        private SimpleButton btnMerge;
        internal LabelControl lblTableId;
        private System.ComponentModel.IContainer components = null;
    }
}
