/*
 * Lists the reports the current user may run, rebuilds a per-user stock history table on request
 * and runs the chosen report by calling one of this form's own public methods by name. On load,
 * updatecheck resets the checked flag in tblReports and sets it again for each report id in the
 * user's rights string. The grid then shows the active reports for cControlUI.FLAG. Focusing a row
 * stores its procedure name and checked flag in _procedure and _checked, which btn_Confirm_Click
 * reads before it invokes the method through Interaction.CallByName. The report methods set the
 * static _status, _trcode and _stktype just before they build each report, and the stock history
 * methods fill STK_GL first through STK_GL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace renmeNex
{
    public class FrmReports : DevExpress.XtraEditors.XtraForm
    {
        #region Variable
        /// <summary>
        /// Name of the report method to invoke. gridView1_FocusedRowChanged sets it and
        /// btn_Confirm_Click reads it.
        /// </summary>
        string _procedure = null;
        /// <summary>
        /// One connection serves every query in this instance. OleDbDataAdapter.Fill opens a closed
        /// connection and closes it again, so only the explicit OleDbCommand calls in STK_GL open
        /// it themselves.
        /// </summary>
        OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);
        private OleDbDataAdapter da;
        /// <summary>
        /// Scratch SQL text, overwritten before each statement.
        /// </summary>
        string sSql = null;

        /// <summary>
        /// Public static posting status (1 or 0) that the list methods set just before they
        /// construct their report.
        /// </summary>
        public static int _status;        
        /// <summary>
        /// Mirrors the status column of the focused row. btn_Confirm_Click does nothing while it is
        /// false.
        /// </summary>
        private bool _checked = false;
        #endregion

        #region Method
        public FrmReports()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Brings tblReports.checked in line with the current user's rights. It clears the flag on
		/// every row and then sets it to 1 for each distinct report idx found in the user's rpright
		/// field. UPDATE statements run through Fill, which executes them and returns no rows.
		/// </summary>
		private void updatecheck()
        {
            // The reset runs first so that a report removed from the user's rights does not stay
            // checked from an earlier session.
            sSql = "update tblReports set checked = 0";
            da = new OleDbDataAdapter(sSql, oConn);
            using (DataSet dataSet = new DataSet())
            {
                da.Fill(dataSet);
                oConn.Close();
            }
            // Rows[0] expects exactly one matching user row. With no match it throws, and the
            // exception leaves FrmReports_Load.
            da = new OleDbDataAdapter("Select * from tblUser where id = " + cSystemLib.user_id(), oConn);
            DataTable dataTable = new DataTable();
            da.Fill(dataTable);
            // The stored rights value passes through cSecurity.SimpleCrypt before it is split, so
            // the text split below is that call's result, not the raw column.
            string rights = cSecurity.SimpleCrypt(dataTable.Rows[0]["rpright"].ToString());
            int index = 0;
            // Entries are separated by ';'. A trailing separator yields an empty last entry, for
            // example "3;5;3;" gives ["3","5","3",""].
            string[] reportIds = rights.Split(new char[] { ';' });
            string reportId = null;
            // Removes duplicates by blanking every later copy of each entry. The outer loop stops
            // one short of the end because the last entry has nothing after it to compare. Traced
            // on ["3","5","3",""], index 0 blanks index 2, which leaves ["3","5","",""].
            for (index = 0; index <= (reportIds.Length - 2); index++)
            {
                reportId = reportIds[index];
                for (int i = index + 1; i <= (reportIds.Length - 1); i++)
                {
                    if (reportId == reportIds[i])
                    {
                        reportIds[i] = "";
                    }
                }
            }

            // Sets the flag with one UPDATE per remaining id. int.Parse throws on any entry that
            // is not an integer, and the exception ends the update part way.
            for (index = 0; index <= (reportIds.Length - 1); index++)
            {
                reportId = reportIds[index];
                // Skips the blanks left by the duplicate pass and by a trailing separator.
                if (!string.IsNullOrEmpty(reportId))
                {
                    DataSet dataSet = new DataSet();
                    OleDbDataAdapter adapter = new OleDbDataAdapter(" Update tblReports set checked = 1 where [idx] = " + int.Parse(reportId), oConn);
                    adapter.Fill(dataSet);
                }
            }
        }

        #endregion

        #region Event
        /// <summary>
        /// Shows a wait dialog, refreshes the checked flags, sets the title from the m_softname
        /// system value and binds the active reports for the current FLAG, ordered by dep_id.
        /// </summary>
        private void FrmReports_Load(object sender, EventArgs e)
        {
            using DevExpress.Utils.WaitDialogForm _Dl = new DevExpress.Utils.WaitDialogForm();
            _Dl.Caption = "Xin đợi một chút ....";
            // Must run before the SELECT below so the status column reflects the user's current
            // rights.
            updatecheck();
            this.Text = cSystemLib.SysVarValue("m_softname").ToString();
            // The aliases become the grid column names. gridView1_FocusedRowChanged reads
            // "procedure", "Báo cáo" and "Trạng thái" by these exact names, so renaming an alias
            // means changing that handler too.
            sSql = "SELECT  dep_id AS TT, rep_name AS [Báo cáo], description AS [Diễn giải], [procedure], dep_code, status,checked AS [Trạng thái] FROM tblReports where dep_code = '" + cControlUI.FLAG + "' and status = 1  order by dep_id";
            da = new OleDbDataAdapter(sSql, oConn);
            DataSet dataSet = new DataSet();
            da.Fill(dataSet);
            oConn.Close();

            #region Display
            this.gridControl1.DataSource = dataSet.Tables[0];
            this.gridView1.BestFitColumns();
            // Hidden columns stay in the bound table, so the focus handler can still read the
            // procedure cell.
            this.gridView1.Columns["procedure"].Visible = false;
            this.gridView1.Columns["dep_code"].Visible = false;
            this.gridView1.Columns["status"].Visible = false;

            // Adds a gray text style driven by a condition on the status column. Because
            // ApplyToRow is set, a match colors the whole row and not only that cell.
            StyleFormatCondition styleFormat = new StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Equal, this.gridView1.Columns["Trạng thái"],null,false);
            styleFormat.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.gridView1.FormatConditions.Add(styleFormat);
            styleFormat.ApplyToRow = true;
            #endregion

            // The using declaration disposes the dialog when the method exits, so this Close only
            // takes it off screen before the form appears.
            _Dl.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the focused report. The procedure value must name a public method of this form that
        /// takes no parameters, such as postranlist, because CallByName invokes it on this with no
        /// arguments. A missing name and any exception thrown inside the report method both end up
        /// in the catch, which shows a single generic message.
        /// </summary>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            if (!_checked)
                return;
            if (string.IsNullOrEmpty(_procedure))
                return;
            try
            {
                Interaction.CallByName(this, _procedure.Trim(), CallType.Method);
            }
            catch (Exception)
            {
                cSystemLib.NewMsgBox("Lỗi tạo báo cáo, đề nghị liên hẹ với nhà cung cấp", 1);
            }
        }

        #endregion

        /// <summary>
        /// Copies the focused row's procedure name, report name and status into _procedure,
        /// cStockLib.m_repname and _checked, and enables the confirm button only for checked rows.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // A null cell makes ToString throw. So does focusing no row, which gives a handle
                // with no data.
                _procedure = this.gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "procedure").ToString().Trim();
                cStockLib.m_repname = this.gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Báo cáo").ToString().Trim();
                // The cast requires a boolean cell. Any other value throws, and the catch then
                // disables the button.
                _checked = (bool)this.gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Trạng thái");
                if (!_checked)
                {
                    this.btn_Confirm.Enabled = false;
                } else {
                    this.btn_Confirm.Enabled = true;
                }
            }
            catch (Exception)
            { _checked = false; this.btn_Confirm.Enabled = false; }
        }
 
        /// <summary>
        /// Static transaction code, "00" or "01", set by the sales list methods and by
        /// send_postran_mail. STK_GL declares a local variable with the same name, and that local
        /// hides this field inside its loop.
        /// </summary>
        public static string _trcode = null;
        /// <summary>
        /// Static stock type, "01" or "02", set before the stock-by-group and stock-by-supplier
        /// reports are built.
        /// </summary>
        public static string _stktype = null;

        /// <summary>
        /// Rebuilds the current user's rows in STK_GL for the stores that _cond selects. It
        /// snapshots each stock item's current balance as tend, then adds every posted transaction
        /// from m_frdate on to texp or timp, and also to a category column when the transaction
        /// falls on or before m_todate. Finally it works back to the opening balance and forward to
        /// the closing balance for the period. The caller passes a complete WHERE clause or an
        /// empty string.
        /// </summary>
        public void STK_GL(string _cond)
        {
            using DevExpress.Utils.WaitDialogForm _Dl = new DevExpress.Utils.WaitDialogForm();
            _Dl.Caption = "Xin chờ một chút ...";
            string tbl_name = "STK_GL";
            string id = null;
            string txt_comma = ",";
            // _cond is appended as it stands, so it must begin with WHERE or be empty.
            sSql = "SELECT id FROM tblStore " + _cond;
            da = new OleDbDataAdapter(sSql, oConn);
            using (DataTable dt_store = new DataTable())
            {
                da.Fill(dt_store);
                oConn.Close();

                // Produces a list of the form 'A','B', with a quote around every id and a comma
                // after each one.
                foreach (DataRow store in dt_store.Rows)
                {
                    id = id + "'" + store[0].ToString().Trim() + "'" + txt_comma;
                }
            }
            // Drops the first quote and the final quote and comma, because the query below
            // supplies the outer quotes. For stores A and B, "'A','B'," (length 8) becomes
            // Substring(1,5) = "A','B", which the query wraps into IN('A','B'). With no stores id
            // stays null, and string concatenation turns the clause into IN('').
            if (id != null) id = id.Substring(1, id.Length - 3);
                       
            //Delete from table 
            sSql = "DELETE FROM " + tbl_name + " WHERE user_id = " + cSystemLib.user_id();
            // Only this user's rows are deleted, so the rows of different users live side by side,
            // keyed by user_id.
            da = new OleDbDataAdapter(sSql, oConn);
            using (DataSet dataSet = new DataSet())
            {
                da.Fill(dataSet);
                oConn.Close();
            }
            // end_qty and end_amt are the item's current balance (begin + imports − exports in
            // tblStockInfo). They are stored as tend_qty and tend_amt, the starting point for
            // rolling back.
            sSql = "SELECT stk.id, stk.goods_id, gs.full_name, gs.grp_id,(stk.begin_qty + stk.imp_qty - stk.exp_qty) AS end_qty,(stk.begin_amt + stk.imp_amt - stk.exp_amt) as end_amt  " +
                   "FROM tblGoods AS gs INNER JOIN tblStockInfo AS stk ON gs.goods_id = stk.goods_id " +
                   "WHERE stk.id IN('" + id + "')";

            da = new OleDbDataAdapter(sSql, oConn);
            using (DataTable dt = new DataTable())
            {
                da.Fill(dt);
                oConn.Close();
                foreach (DataRow dRow in dt.Rows)
                {
                    // OLE DB binds ? markers by position and ignores the parameter names, so the
                    // AddWithValue calls must follow the column list order. Columns left out of
                    // the INSERT are later raised with "col = col + n", which needs a non-null
                    // starting value, because NULL plus a number is NULL in SQL.
                    sSql = "INSERT INTO " + tbl_name + "(id,goods_id,grp_id,full_name,tend_qty,tend_amt,user_id)  VALUES(?, ?, ?, ?, ?, ?, ?) ";
                    using (OleDbCommand command = new OleDbCommand(sSql, oConn))
                    {
                        command.Parameters.AddWithValue("@id", dRow["id"]);
                        command.Parameters.AddWithValue("@goods_id", dRow["goods_id"]);
                        command.Parameters.AddWithValue("@grp_id", dRow["grp_id"]);
                        command.Parameters.AddWithValue("@full_name", dRow["full_name"]);
                        command.Parameters.AddWithValue("@tend_qty", dRow["end_qty"]);
                        command.Parameters.AddWithValue("@tend_amt", dRow["end_amt"]);
                        command.Parameters.AddWithValue("@user_id", cSystemLib.user_id());
                        // ExecuteNonQuery, unlike Fill, needs an open connection, so each insert
                        // opens it and closes it again.
                        oConn.Open();
                        command.ExecuteNonQuery();
                        oConn.Close();
                    }
                }
            }
            //Load tran
            sSql = "SELECT * FROM tblTransaction WHERE  status = 1 AND tran_date >= '" + cSystemLib.m_frdate + "'";
            // Includes transactions after m_todate as well. Those only reach texp and timp, which
            // are used to roll the current balance back to the start of the period.
            da = new OleDbDataAdapter(sSql, oConn);

            using (DataTable dt_tran = new DataTable())
            {
                da.Fill(dt_tran);
                oConn.Close();
                #region Load trans from tblTransaction
                foreach (DataRow DtRow in dt_tran.Rows)
                {
                    // This local hides the static _trcode field, so the loop leaves the field
                    // unchanged.
                    string _trcode = DtRow["trans_code"].ToString();
                    double _amount = cSystemLib.ObjCdbl(DtRow["amount"]);
                    double _discount = cSystemLib.ObjCdbl(DtRow["discount"]);
                    double _surplus = cSystemLib.ObjCdbl(DtRow["surplus"]);
                    double _vatamt = cSystemLib.ObjCdbl(DtRow["vat_amt"]);

                    string _exp_id = DtRow["exp_id"].ToString().Trim();
                    string _goods_id = DtRow["goods_id"].ToString().Trim();
                    string _imp_id = DtRow["imp_id"].ToString().Trim();
                    // Parsed from the cell's string form, so the parse follows the current
                    // culture.
                    DateTime _trDate = DateTime.Parse(DtRow["tran_date"].ToString());

                    // Each code adds quantity and amount to texp (goods leaving the exp_id store)
                    // or timp (goods entering the imp_id store), and adds the same figures to a
                    // category column when the date is within m_todate. Codes not listed here are
                    // ignored.
                    switch (_trcode)
                    {
                        // Retail sales count the net amount, amount − (discount + VAT + surplus).
                        // For example, amount 100, discount 5, VAT 10 and surplus 0 add 85.
                        case "00"://Retails Sales
                            _Dl.Caption = "Giao dịch bán lẻ ...";
                            sSql = "UPDATE " + tbl_name + " SET texp_qty = texp_qty + " + DtRow["qty"] + ", texp_amt = texp_amt + " + (_amount - (_discount + _vatamt + _surplus)) +
                                   " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            // Only transactions on or before m_todate count toward the period's
                            // categories. Later ones have already been added to texp above, for
                            // the rollback only.
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET rt_qty = rt_qty + " + DtRow["qty"] + ", rt_amt = rt_amt + " + (_amount - (_discount + _vatamt + _surplus)) +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                // This statement and the return updates below go through
                                // cSystemLib.sQlExec instead of an adapter.
                                cSystemLib.sQlExec(sSql);
                            }
                            break;
                        // A return brings goods back into the store the sale left, so it updates
                        // the exp_id row but adds to timp. It uses the same net amount as a sale.
                        case "01"://Sales return
                            _Dl.Caption = "Giao dịch trả lại ...";
                            sSql = "UPDATE " + tbl_name + " SET timp_qty = timp_qty + " + DtRow["qty"] + ", timp_amt = timp_amt + " + (_amount - (_discount + _vatamt + _surplus)) +
                                   " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            cSystemLib.sQlExec(sSql);
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET rb_qty = rb_qty + " + DtRow["qty"] + ", rb_amt = rb_amt + " + (_amount - (_discount + _vatamt + _surplus)) +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                cSystemLib.sQlExec(sSql);
                            }
                            break;
                        // Codes 13 and 30 post identically: gross amount into timp and frsupp on
                        // the receiving imp_id store.
                        case "13": //Restore stock from supplier

                            _Dl.Caption = "Giao dịch nhập kho ...";
                            sSql = "UPDATE " + tbl_name + " SET timp_qty = timp_qty + " + DtRow["qty"] + ", timp_amt = timp_amt + " + _amount +
                                   " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }

                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET  frsupp_qty = frsupp_qty + " + DtRow["qty"] + ", frsupp_amt = frsupp_amt + " + _amount +
                                       " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                            }
                            break;

                        case "30": //Trasfer from supplier

                            _Dl.Caption = "Giao dịch nhập kho ...";
                            sSql = "UPDATE " + tbl_name + " SET timp_qty = timp_qty + " + DtRow["qty"] + ", timp_amt = timp_amt + " + _amount +
                                   " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET  frsupp_qty = frsupp_qty + " + DtRow["qty"] + ", frsupp_amt = frsupp_amt + " + _amount +
                                       " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                            }
                            break;

                        // Goods returned to a supplier leave the exp_id store, so they add to texp
                        // and tosupp.
                        case "15": // Sending back supplier
                            _Dl.Caption = "Giao dịch xuất trả ...";
                            sSql = "UPDATE " + tbl_name + " SET texp_qty = texp_qty + " + DtRow["qty"] + ", texp_amt = texp_amt + " + _amount +
                                   " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET tosupp_qty = tosupp_qty + " + DtRow["qty"] + ", tosupp_amt = tosupp_amt + " + _amount +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                            }
                            break;

                        // An internal transfer touches two rows. It adds to timp and frstk on the
                        // receiving store and to texp and tostk on the sending store. When a store
                        // is not selected by _cond, its UPDATE matches no row.
                        case "10": // Sending to another stock

                            _Dl.Caption = "Giao dịch nội bộ ...";
                            sSql = "UPDATE " + tbl_name + " SET timp_qty = timp_qty + " + DtRow["qty"] + ", timp_amt = timp_amt + " + _amount +
                                   " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            sSql = "UPDATE " + tbl_name + " SET texp_qty = texp_qty + " + DtRow["qty"] + ", texp_amt = texp_amt + " + _amount +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET frstk_qty = frstk_qty + " + DtRow["qty"] + ", frstk_amt = frstk_amt + " + _amount +
                                       " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                                sSql = "UPDATE " + tbl_name + " SET tostk_qty = tostk_qty + " + DtRow["qty"] + ", tostk_amt = tostk_amt + " + _amount +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                            }
                            break;

                        // Posts like code 10 but into the frwstk and towstk category columns.
                        case "50": // Transfer blance

                            _Dl.Caption = "Giao dịch cân đối ...";
                            sSql = "UPDATE " + tbl_name + " SET timp_qty = timp_qty + " + DtRow["qty"] + ", timp_amt = timp_amt + " + _amount +
                                   " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            sSql = "UPDATE " + tbl_name + " SET texp_qty = texp_qty + " + DtRow["qty"] + ", texp_amt = texp_amt + " + _amount +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET frwstk_qty = frwstk_qty + " + DtRow["qty"] + ", frwstk_amt = frwstk_amt + " + _amount +
                                       " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                                sSql = "UPDATE " + tbl_name + " SET towstk_qty = towstk_qty + " + DtRow["qty"] + ", towstk_amt = towstk_amt + " + _amount +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                            }
                            break;

                        // Wasted goods leave the exp_id store as texp and toowner.
                        case "19": // Goods wasted

                            _Dl.Caption = "Giao dịch thanh lý ...";
                            sSql = "UPDATE " + tbl_name + " SET texp_qty = texp_qty + " + DtRow["qty"] + ", texp_amt = texp_amt + " + _amount +
                                   " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET toowner_qty = toowner_qty + " + DtRow["qty"] + ", toowner_amt = toowner_amt + " + _amount +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                            }
                            break;

                        // A wholesale sale leaves the exp_id store as texp and todealer, at the
                        // gross amount without the retail deductions.
                        case "11": // WholeSale

                            _Dl.Caption = "Giao dịch bán buôn ...";
                            sSql = "UPDATE " + tbl_name + " SET texp_qty = texp_qty + " + DtRow["qty"] + ", texp_amt = texp_amt + " + _amount +
                                   " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET todealer_qty = todealer_qty + " + DtRow["qty"] + ", todealer_amt = todealer_amt + " + _amount +
                                       " WHERE id = '" + _exp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                            }
                            break;

                        // Goods arriving from a dealer enter the imp_id store as timp and
                        // frdealer.
                        case "12": // From dealer

                            _Dl.Caption = "Giao dịch từ đại lý ...";
                            sSql = "UPDATE " + tbl_name + " SET timp_qty = timp_qty + " + DtRow["qty"] + ", timp_amt = timp_amt + " + _amount +
                                   " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                            da = new OleDbDataAdapter(sSql, oConn);
                            using (DataSet dataSet = new DataSet())
                            {
                                da.Fill(dataSet);
                                oConn.Close();
                            }
                            if (_trDate <= cSystemLib.m_todate)
                            {
                                sSql = "UPDATE " + tbl_name + " SET frdealer_qty = frdealer_qty + " + DtRow["qty"] + ", frdealer_amt = frdealer_amt + " + _amount +
                                       " WHERE id = '" + _imp_id + "' AND goods_id = '" + _goods_id + "' AND user_id = " + cSystemLib.user_id();
                                da = new OleDbDataAdapter(sSql, oConn);
                                using (DataSet dataSet = new DataSet())
                                {
                                    da.Fill(dataSet);
                                    oConn.Close();
                                }
                            }
                            break;
                    }
                }
                #endregion
            }
            // The dialog closes before the two closing updates, which run without a progress
            // caption.
            _Dl.Close();
            //Calculate end qty and amt
            sSql = "UPDATE " + tbl_name + " SET beg_qty = tend_qty + texp_qty - timp_qty, beg_amt = tend_amt + texp_amt - timp_amt WHERE user_id = " + cSystemLib.user_id();
            // Opening balance = current + everything out since m_frdate − everything in since
            // m_frdate. For example, current 50 with 30 out and 20 in gives beg 60.
            da = new OleDbDataAdapter(sSql, oConn);
            using (DataSet dataSet = new DataSet())
            {
                da.Fill(dataSet);
                oConn.Close();
            }
            // Closing balance = opening + period inflows − period outflows, using only the
            // category columns limited to m_todate. Continuing the example, 20 in from suppliers
            // and 25 sold give 55. The 5 units sold after m_todate account for the gap to the
            // current 50.
            sSql = "UPDATE " + tbl_name + " SET end_qty = beg_qty + (frsupp_qty + frdealer_qty + frstk_qty + frwstk_qty + rb_qty) - " +
                      "(tosupp_qty + todealer_qty + tostk_qty + towstk_qty + toowner_qty + rt_qty)," +
                      "end_amt = beg_amt + (frsupp_amt + frdealer_amt + frstk_amt + frwstk_amt + rb_amt) - " +
                      "(tosupp_amt + todealer_amt + tostk_amt + towstk_amt + toowner_amt + rt_amt) WHERE user_id = " + cSystemLib.user_id();
            da = new OleDbDataAdapter(sSql, oConn);
            using (DataSet dataSet = new DataSet())
            {
                da.Fill(dataSet);
                oConn.Close();
            }
        }

        #region Sales reports
        /// <summary>
        /// Asks for the date range, returns if cSystemLib._isOK is false after the dialog closes,
        /// sets status 1 and code "00", then builds the document in the foreground and shows a
        /// modal preview.
        /// </summary>
        public void postranlist()//Posted transantions list
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            _status = 1;
            _trcode = "00";
            k_invoice_list _rpt = new k_invoice_list();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Same report and code as postranlist, but with _status 0.
        /// </summary>
        public void delpostranlist()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            _status = 0;
            _trcode = "00";
            k_invoice_list _rpt = new k_invoice_list();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Uses code "01" and the lst_postrans report instead of the invoice list.
        /// </summary>
        public void rtpostranlist()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            _status = 1;
            _trcode = "01";
            lst_postrans _rpt = new lst_postrans();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Shows the stock-by-group report for stock type "01" without asking for dates and without
        /// an explicit CreateDocument call.
        /// </summary>
        public void posinfo_grp()
        {
            _stktype = "01";
            mercinstock_grp _rpt = new mercinstock_grp();
            _rpt.ShowPreviewDialog();
        }

        public void posinfo_supp()
        {
            _stktype = "01";
            mercinstock_supp _rpt = new mercinstock_supp();
            _rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Shows two previews one after the other. The second opens only after the first modal
        /// preview is closed.
        /// </summary>
        public void salebygrp()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            saledetail_grp_80 _rpt = new saledetail_grp_80();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
            saledetail_grp _rpt1 = new saledetail_grp();
            _rpt1.CreateDocument(false);
            _rpt1.ShowPreviewDialog();
        }

        public void salebysupp()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            saledetail_supp _rpt = new saledetail_supp();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        public void sumbysaler()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            sumsaler _rpt = new sumsaler();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// After the date dialog it rebuilds STK_GL for stores of type '01' and then previews
        /// stk_history. stkinfo_gl and generalinfo differ only in the type list they pass.
        /// </summary>
        public void posinfo_gl()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            STK_GL("WHERE type IN('01')");
            stk_history _rpt = new stk_history();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        #endregion

        #region Stock reports
        /// <summary>
        /// Sets only _status, so _trcode keeps whatever value the last sales list left.
        /// </summary>
        public void stktranlist()//Posted transantions list
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            _status = 1;
            lst_stktrans _rpt = new lst_stktrans();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        public void delstktranlist()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            _status = 0;
            lst_stktrans _rpt = new lst_stktrans();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        public void stkinfo_gl()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            STK_GL("WHERE type IN('02')");
            stk_history _rpt = new stk_history();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Stock type "02" counterpart of posinfo_grp, and this one builds the document before the
        /// preview.
        /// </summary>
        public void stkinfo_grp()
        {
            _stktype = "02";
            mercinstock_grp _rpt = new mercinstock_grp();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        public void stkinfo_supp()
        {
            _stktype = "02";
            mercinstock_supp _rpt = new mercinstock_supp();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();

        }
       
        #endregion

        #region Total info
        /// <summary>
        /// Covers stores of both types '01' and '02' in one STK_GL rebuild.
        /// </summary>
        public void generalinfo()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            STK_GL("WHERE type IN('01','02')");
            stk_history _rpt = new stk_history();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        #endregion

        #region Sup reports
        public void salebytaxcode()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            saledetail_taxcode _rpt = new saledetail_taxcode();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }
        
        public void impbycs()
        {
            new FrmGetDates().ShowDialog();
            if (!cSystemLib._isOK) return;
            impbycs _rpt = new impbycs();
            _rpt.CreateDocument(false);
            _rpt.ShowPreviewDialog();
        }

        #endregion

        #region Auto Send Posted Transaction
        /// <summary>
        /// Produces the day's posted sales list without any dialog. It sets both report dates to
        /// the work date from cSystemLib.GetWrkDate, the same _status and _trcode as postranlist
        /// and a fixed report name, then exports the report to a PDF on C:\ and passes the path to
        /// cSystemLib.SendMail.
        /// </summary>
        public static void send_postran_mail(string _address)
        {
            cSystemLib.m_frdate = DateTime.Parse(cSystemLib.GetWrkDate());
            cSystemLib.m_todate = DateTime.Parse(cSystemLib.GetWrkDate());
            _status = 1;
            _trcode = "00";
            cStockLib.m_repname = "Danh sách phiếu thanh toán";
            // Sets the static FrmLogIn._islicense flag to true before the report is constructed.
            FrmLogIn._islicense = true;
            renmeNex.k_invoice_list _rpt = new renmeNex.k_invoice_list();

            // The file name uses the machine's current date (pattern dd-MM-yyyy), not the work
            // date the report covers, so the two can differ.
            string invoiceNumber = "banhang" + DateTime.Now.ToString("dd-MM-yyyy");
            const string PdfPath = @"C:\";

            string fileName = PdfPath + invoiceNumber + ".pdf";
            _rpt.ExportToPdf(fileName);
            cSystemLib.SendMail(_address, "Danh sách phiếu thanh toán", "Email tự động gửi sau khi khóa sổ ngày " + DateTime.Now.ToString("dd-MM-yyyy"), fileName, _address);
        }      
        #endregion

        #region Designer generated code 

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraEditors.SimpleButton btn_Confirm;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource tblReportsBindingSource;

        /// <summary>
        /// Builds the layout. The Exit button has DialogResult Cancel and is the form's
        /// CancelButton, so Esc closes the form. The grid is read-only, and Load and
        /// FocusedRowChanged are wired here to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(294, 344);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(70, 23);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "ESC-Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Location = new System.Drawing.Point(200, 344);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(70, 23);
            this.btn_Confirm.TabIndex = 4;
            this.btn_Confirm.Text = "Tạo báo cáo";
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(8, 43);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(550, 290);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(184, 25);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Lựa chọn báo cáo";
            // 
            // FrmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(565, 379);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Confirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmReports";
            this.Load += new System.EventHandler(this.FrmReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
