/*
 * Builds a printed payment slip for one transaction. The constructor lays out the bands, and the
 * BeforePrint handler fills them just before rendering. The handler reads the transaction number
 * from cStockLib.m_trannum and runs an OleDb query that joins line items, goods, user and invoice
 * totals. It binds those rows to the Detail table, copies first-row values into the header and
 * footer labels, and hides the fee, tax and discount footers whose printed amount is zero. A
 * second query on tblTransValue shows cash received and change only when cash received is nonzero,
 * and both queries share one connection field that Dispose releases.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace renmeNex
{
    /// <summary>
    /// Laid out in tenths of a millimetre at 254 dpi on a custom page 729 units wide. The group
    /// footers stack by Level from the subtotal (0) down to cash received (5).
    /// </summary>
    public class inv800 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Reassigned for each query, so after the handler runs it holds the second adapter while
        /// the report's DataAdapter property still holds the first.
        /// </summary>
        private OleDbDataAdapter da;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompName;
        private DevExpress.XtraReports.UI.XRLabel Lbl_Title;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompAddress;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompPhone;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell colName;
        private DevExpress.XtraReports.UI.XRTableCell colPrice;
        private DevExpress.XtraReports.UI.XRTableCell colAmount;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell colQty;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel Lbl_roomId;
        private DevExpress.XtraReports.UI.XRLabel Lbl_TotalAmt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel Lbl_TransNum;
        private DevExpress.XtraReports.UI.XRLabel Lbl_TimeIn;
        private DevExpress.XtraReports.UI.XRLabel Lbl_PayAmt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel Lbl_Discamt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel Lbl_TranTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel Lbl_TranDate;
        private DevExpress.XtraReports.UI.XRLabel Lbl_UserName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel Txt_PayBack;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel Txt_FrCustomer;
        private DevExpress.XtraReports.UI.XRLabel txtBottom;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel lblVatAmt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblFeeAmt;
        private DevExpress.XtraReports.UI.GroupFooterBand grpSubTotal;
        private DevExpress.XtraReports.UI.GroupFooterBand grpDiscount;
        private DevExpress.XtraReports.UI.GroupFooterBand grpFee;
        private DevExpress.XtraReports.UI.GroupFooterBand grpTax;
        private DevExpress.XtraReports.UI.GroupFooterBand grpTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.GroupFooterBand grpFrCus;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel txtVatNum;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created once per report instance from cSystemLib.strOLEDBconn and used by both queries.
        /// </summary>
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);


        public inv800()
        {
            InitializeComponent();
        }

        private void invoice_BeforePrint(object sender, PrintEventArgs e)
        {
            // Header text replaces the designer placeholders with system variables passed through
            // cSecurity.DecryptMd5 with cSecurity.passEncrypt.
            Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
            Lbl_CompAddress.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_address").ToString(), cSecurity.passEncrypt);
            Lbl_CompPhone.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_phone").ToString(), cSecurity.passEncrypt);
            txtVatNum.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_vatnum").ToString(), cSecurity.passEncrypt);
            Lbl_TransNum.Text = cStockLib.m_trannum;
            // The optional footers start hidden. grpTax, grpFee and grpDiscount are recomputed
            // after the first query, and grpFrCus is only ever switched on after the second.
            grpDiscount.Visible = false;
            grpFee.Visible = false;
            grpFrCus.Visible = false;
            grpTax.Visible = false;
            // Each row is one line item, so the invoice columns repeat on every row. totalamt is
            // amount plus discount, and price divides that by qty: amount 90,000, discount 10,000
            // and qty 2 give totalamt 100,000 and price 50,000. lastamt adds VAT and fee to the
            // invoice amount.
            string strSQL = "SELECT  ptr.trans_num, ptr.tran_date, ptr.tran_time, ptr.goods_id, ptr.qty, ptr.amount,"
                          + "ptr.amount + ptr.discount AS totalamt,(ptr.amount + ptr.discount)/ptr.qty AS price , "
                          + " ptr.discount, ptr.table_id,ptr.time_in, gs.full_name, us.Name,inv.discount AS discamt, "
                          + " inv.fee_amt, inv.vat_amt, (inv.vat_amt + inv.fee_amt + inv.amount) AS lastamt "
                          + " FROM (((tblTransaction AS ptr INNER JOIN "
                          + " tblGoods AS gs ON ptr.goods_id = gs.goods_id) INNER JOIN tblUser AS us "
                          + " ON ptr.user_id = us.id) INNER JOIN "
                          + " tblTransValue AS inv ON ptr.trans_num = inv.trans_num) "
                          + " where ptr.trans_num = ? ";
            da = new OleDbDataAdapter(strSQL, oConn);
            // OleDb binds ? placeholders by position, not by name, so the order of Add calls must
            // match the placeholders in the SQL.
            da.SelectCommand.Parameters.AddWithValue("@trans_num", cStockLib.m_trannum ?? "");
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                // Close connection.
                oConn.Close();
                this.DataAdapter = da;
                // The Detail band repeats once per row of this table.
                this.DataSource = data.Tables[0];

                // Header values come from the first row only. If the query returns no rows,
                // Rows[0] throws IndexOutOfRangeException.
                Lbl_roomId.Text = data.Tables[0].Rows[0]["table_id"].ToString();
                Lbl_TimeIn.Text = data.Tables[0].Rows[0]["time_in"].ToString();
                Lbl_TranDate.Text = string.Format("{0:dd/MM/yyyy}", data.Tables[0].Rows[0]["tran_date"]);
                Lbl_TranTime.Text = data.Tables[0].Rows[0]["tran_time"].ToString();
                Lbl_UserName.Text = data.Tables[0].Rows[0]["Name"].ToString();
                // Each Detail cell shows the current row's column. The n0 format prints numbers
                // with group separators and no decimals.
                colName.DataBindings.Add("Text", this.DataSource, "full_name", "");
                colQty.DataBindings.Add("Text", this.DataSource, "qty", "{0:n0}");
                colPrice.DataBindings.Add("Text", this.DataSource, "price", "{0:n0}");
                colAmount.DataBindings.Add("Text", this.DataSource, "totalamt", "{0:n0}");
                Lbl_TotalAmt.DataBindings.Add("Text", this.DataSource, "totalamt","{0:n0}");
                // This replaces the designer summary. With Running set to Report, the label sums
                // totalamt over all rows, so lines of 100,000 and 50,000 print 150,000.
                XRSummary xrSummary1 = new XRSummary();
                xrSummary1.Running = SummaryRunning.Report;
                xrSummary1.FormatString = "{0:n0}";
                this.Lbl_TotalAmt.Summary = xrSummary1;
                // Invoice-level amounts are the same on every row, so reading row 0 is enough.
                Lbl_Discamt.Text = string.Format("{0:n0}", data.Tables[0].Rows[0]["discamt"]);
                lblVatAmt.Text = string.Format("{0:n0}", data.Tables[0].Rows[0]["vat_amt"]);
                lblFeeAmt.Text = string.Format("{0:n0}", data.Tables[0].Rows[0]["fee_amt"]);
                Lbl_PayAmt.Text = string.Format("{0:n0}", data.Tables[0].Rows[0]["lastamt"]);
            }
            // Visibility is decided from the formatted label text parsed back by
            // cSystemLib.CdblNew, so the n0 rounding is applied before the zero test.
            grpFee.Visible = !(cSystemLib.CdblNew(lblFeeAmt.Text) == 0);
            grpTax.Visible = !(cSystemLib.CdblNew(lblVatAmt.Text) == 0);
            grpDiscount.Visible = !(cSystemLib.CdblNew(Lbl_Discamt.Text) == 0);
            // The subtotal line shows when fee, VAT and discount together are nonzero, and with
            // all three at 0 it is hidden. Because the test uses the sum, values that cancel, such
            // as fee 5,000 and discount -5,000, also hide it.
            grpSubTotal.Visible = !((cSystemLib.CdblNew(lblFeeAmt.Text) + cSystemLib.CdblNew(lblVatAmt.Text) + cSystemLib.CdblNew(Lbl_Discamt.Text)) == 0);


            // payback subtracts the same three terms that make up lastamt, so it equals cash
            // received minus the amount to pay. For example, 200,000 received against an amount of
            // 150,000 plus 15,000 VAT gives 35,000.
            strSQL = "SELECT [trans_num],[frcustomer], [frcustomer] - [amount] - [fee_amt] - [vat_amt] AS payback FROM [tblTransValue] WHERE trans_num = ? ";
            // This overwrites the field, but this.DataAdapter still refers to the first adapter.
            da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@trans_num", cStockLib.m_trannum ?? "");
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                // Close connection.
                oConn.Close();
                // The cash and change lines appear only when a nonzero cash amount is stored.
                // Otherwise grpFrCus stays hidden from the earlier step, and this lookup also
                // expects one matching row.
                if (cSystemLib.ObjCdbl(data.Tables[0].Rows[0]["frcustomer"]) != 0)
                {
                    grpFrCus.Visible = true;
                    Txt_FrCustomer.Text = string.Format("{0:n0}", data.Tables[0].Rows[0]["frcustomer"]);
                    Txt_PayBack.Text = string.Format("{0:n0}", data.Tables[0].Rows[0]["payback"]);
                }
            }
            // Footer text is used as stored, only trimmed, without the DecryptMd5 step applied to
            // the header values.
            txtBottom.Text = cSystemLib.SysVarValue("m_bottominv").ToString().Trim();
        }


        /// <summary>
        /// Releases the designer components and then the shared connection before the base report
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) oConn.Dispose();
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv800));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.colName = new DevExpress.XtraReports.UI.XRTableCell();
            this.colPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.colQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.colAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.txtBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVatAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFeeAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.Txt_PayBack = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.Txt_FrCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_PayAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_Discamt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_TotalAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Lbl_UserName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_TranTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_TranDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_TransNum = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_Title = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_TimeIn = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_roomId = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Lbl_CompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_CompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_CompName = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.txtVatNum = new DevExpress.XtraReports.UI.XRLabel();
            this.grpSubTotal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.grpDiscount = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.grpFee = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.grpTax = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.grpTotal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.grpFrCus = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 43.18F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(625F, 43.18F);
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.colName,
            this.colPrice,
            this.colQty,
            this.colAmount});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // colName
            // 
            this.colName.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.colName.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.colName.Dpi = 254F;
            this.colName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.colName.Name = "colName";
            this.colName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.colName.StylePriority.UseBorderDashStyle = false;
            this.colName.StylePriority.UseBorders = false;
            this.colName.StylePriority.UseFont = false;
            this.colName.StylePriority.UsePadding = false;
            this.colName.Text = "colName";
            this.colName.Weight = 1.408;
            this.colName.WordWrap = false;
            // 
            // colPrice
            // 
            this.colPrice.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.colPrice.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.colPrice.Dpi = 254F;
            this.colPrice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.colPrice.Name = "colPrice";
            this.colPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.colPrice.StylePriority.UseBorderDashStyle = false;
            this.colPrice.StylePriority.UseBorders = false;
            this.colPrice.StylePriority.UseFont = false;
            this.colPrice.StylePriority.UsePadding = false;
            this.colPrice.StylePriority.UseTextAlignment = false;
            this.colPrice.Text = "colPrice";
            this.colPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.colPrice.Weight = 0.692;
            this.colPrice.WordWrap = false;
            // 
            // colQty
            // 
            this.colQty.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.colQty.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.colQty.Dpi = 254F;
            this.colQty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.colQty.Name = "colQty";
            this.colQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 254F);
            this.colQty.StylePriority.UseBorderDashStyle = false;
            this.colQty.StylePriority.UseBorders = false;
            this.colQty.StylePriority.UseFont = false;
            this.colQty.StylePriority.UsePadding = false;
            this.colQty.StylePriority.UseTextAlignment = false;
            this.colQty.Text = "colQty";
            this.colQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.colQty.Weight = 0.296;
            this.colQty.WordWrap = false;
            // 
            // colAmount
            // 
            this.colAmount.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.colAmount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.colAmount.Dpi = 254F;
            this.colAmount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.colAmount.Name = "colAmount";
            this.colAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.colAmount.StylePriority.UseBorderDashStyle = false;
            this.colAmount.StylePriority.UseBorders = false;
            this.colAmount.StylePriority.UseFont = false;
            this.colAmount.StylePriority.UsePadding = false;
            this.colAmount.StylePriority.UseTextAlignment = false;
            this.colAmount.Text = "colAmount";
            this.colAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.colAmount.Weight = 0.796;
            this.colAmount.WordWrap = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.txtBottom});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 119.51F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // txtBottom
            // 
            this.txtBottom.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.txtBottom.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.txtBottom.Dpi = 254F;
            this.txtBottom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.txtBottom.LocationFloat = new DevExpress.Utils.PointFloat(24.00001F, 0F);
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtBottom.SizeF = new System.Drawing.SizeF(625.0001F, 103.8225F);
            this.txtBottom.StylePriority.UseBorderDashStyle = false;
            this.txtBottom.StylePriority.UseBorders = false;
            this.txtBottom.StylePriority.UseFont = false;
            this.txtBottom.StylePriority.UseTextAlignment = false;
            this.txtBottom.Text = "Xin cám ơn và hẹn gặp lại quý khách !";
            this.txtBottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(210.82F, 43.18F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Thuế GTGT :";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel14.WordWrap = false;
            // 
            // lblVatAmt
            // 
            this.lblVatAmt.Dpi = 254F;
            this.lblVatAmt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.lblVatAmt.LocationFloat = new DevExpress.Utils.PointFloat(365.52F, 0F);
            this.lblVatAmt.Name = "lblVatAmt";
            this.lblVatAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblVatAmt.SizeF = new System.Drawing.SizeF(281.94F, 43.18F);
            this.lblVatAmt.StylePriority.UseFont = false;
            this.lblVatAmt.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#,#}";
            this.lblVatAmt.Summary = xrSummary1;
            this.lblVatAmt.Text = "Lbl_Discamt";
            this.lblVatAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.lblVatAmt.WordWrap = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(210.82F, 43.18F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Phí dịch vụ :";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel11.WordWrap = false;
            // 
            // lblFeeAmt
            // 
            this.lblFeeAmt.Dpi = 254F;
            this.lblFeeAmt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.lblFeeAmt.LocationFloat = new DevExpress.Utils.PointFloat(365.52F, 0F);
            this.lblFeeAmt.Name = "lblFeeAmt";
            this.lblFeeAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFeeAmt.SizeF = new System.Drawing.SizeF(281.94F, 43.18F);
            this.lblFeeAmt.StylePriority.UseFont = false;
            this.lblFeeAmt.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#}";
            this.lblFeeAmt.Summary = xrSummary2;
            this.lblFeeAmt.Text = "Lbl_TotalAmt";
            this.lblFeeAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.lblFeeAmt.WordWrap = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 43.18018F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(210.82F, 43.18F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Trả lại :";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel9.WordWrap = false;
            // 
            // Txt_PayBack
            // 
            this.Txt_PayBack.Dpi = 254F;
            this.Txt_PayBack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.Txt_PayBack.LocationFloat = new DevExpress.Utils.PointFloat(365.52F, 43.18018F);
            this.Txt_PayBack.Name = "Txt_PayBack";
            this.Txt_PayBack.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Txt_PayBack.SizeF = new System.Drawing.SizeF(281.94F, 43.18F);
            this.Txt_PayBack.StylePriority.UseFont = false;
            this.Txt_PayBack.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:#,#}";
            this.Txt_PayBack.Summary = xrSummary3;
            this.Txt_PayBack.Text = "Lbl_PayAmt";
            this.Txt_PayBack.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.Txt_PayBack.WordWrap = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(292.9466F, 43.18002F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Nhận của khách :";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel5.WordWrap = false;
            // 
            // Txt_FrCustomer
            // 
            this.Txt_FrCustomer.Dpi = 254F;
            this.Txt_FrCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.Txt_FrCustomer.LocationFloat = new DevExpress.Utils.PointFloat(365.52F, 0F);
            this.Txt_FrCustomer.Name = "Txt_FrCustomer";
            this.Txt_FrCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Txt_FrCustomer.SizeF = new System.Drawing.SizeF(281.94F, 43.18002F);
            this.Txt_FrCustomer.StylePriority.UseFont = false;
            this.Txt_FrCustomer.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:#,#}";
            this.Txt_FrCustomer.Summary = xrSummary4;
            this.Txt_FrCustomer.Text = "Lbl_Discamt";
            this.Txt_FrCustomer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.Txt_FrCustomer.WordWrap = false;
            // 
            // Lbl_PayAmt
            // 
            this.Lbl_PayAmt.Dpi = 254F;
            this.Lbl_PayAmt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_PayAmt.LocationFloat = new DevExpress.Utils.PointFloat(365.52F, 5.079941F);
            this.Lbl_PayAmt.Name = "Lbl_PayAmt";
            this.Lbl_PayAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_PayAmt.SizeF = new System.Drawing.SizeF(281.94F, 43.18F);
            this.Lbl_PayAmt.StylePriority.UseFont = false;
            this.Lbl_PayAmt.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:#,#}";
            this.Lbl_PayAmt.Summary = xrSummary5;
            this.Lbl_PayAmt.Text = "Lbl_PayAmt";
            this.Lbl_PayAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.Lbl_PayAmt.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 5.079952F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(210.82F, 43.18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Thanh toán :";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel7.WordWrap = false;
            // 
            // Lbl_Discamt
            // 
            this.Lbl_Discamt.Dpi = 254F;
            this.Lbl_Discamt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.Lbl_Discamt.LocationFloat = new DevExpress.Utils.PointFloat(365.52F, 0F);
            this.Lbl_Discamt.Name = "Lbl_Discamt";
            this.Lbl_Discamt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_Discamt.SizeF = new System.Drawing.SizeF(281.94F, 43.18F);
            this.Lbl_Discamt.StylePriority.UseFont = false;
            this.Lbl_Discamt.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:#,#}";
            this.Lbl_Discamt.Summary = xrSummary6;
            this.Lbl_Discamt.Text = "Lbl_Discamt";
            this.Lbl_Discamt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.Lbl_Discamt.WordWrap = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(210.82F, 43.18F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Chiết khấu :";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel4.WordWrap = false;
            // 
            // Lbl_TotalAmt
            // 
            this.Lbl_TotalAmt.Dpi = 254F;
            this.Lbl_TotalAmt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.Lbl_TotalAmt.LocationFloat = new DevExpress.Utils.PointFloat(365.52F, 0F);
            this.Lbl_TotalAmt.Name = "Lbl_TotalAmt";
            this.Lbl_TotalAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_TotalAmt.SizeF = new System.Drawing.SizeF(281.94F, 43.18F);
            this.Lbl_TotalAmt.StylePriority.UseFont = false;
            this.Lbl_TotalAmt.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:#,#}";
            this.Lbl_TotalAmt.Summary = xrSummary7;
            this.Lbl_TotalAmt.Text = "Lbl_TotalAmt";
            this.Lbl_TotalAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.Lbl_TotalAmt.WordWrap = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(210.82F, 43.18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Tổng cộng :";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1.WordWrap = false;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.xrLine1.LineWidth = 3;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(625F, 5.08F);
            this.xrLine1.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 240.771F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(625F, 240.771F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // Lbl_UserName
            // 
            this.Lbl_UserName.Dpi = 254F;
            this.Lbl_UserName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_UserName.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 348.5599F);
            this.Lbl_UserName.Name = "Lbl_UserName";
            this.Lbl_UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_UserName.SizeF = new System.Drawing.SizeF(436.64F, 43.17999F);
            this.Lbl_UserName.StylePriority.UseFont = false;
            this.Lbl_UserName.StylePriority.UseTextAlignment = false;
            this.Lbl_UserName.Text = "Lbl_UserName";
            this.Lbl_UserName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Lbl_UserName.WordWrap = false;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 348.5599F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(185.82F, 43.17999F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "NV bán hàng :";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel12.WordWrap = false;
            // 
            // Lbl_TranTime
            // 
            this.Lbl_TranTime.Dpi = 254F;
            this.Lbl_TranTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_TranTime.LocationFloat = new DevExpress.Utils.PointFloat(441.96F, 305.38F);
            this.Lbl_TranTime.Name = "Lbl_TranTime";
            this.Lbl_TranTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_TranTime.SizeF = new System.Drawing.SizeF(129.0108F, 43.17999F);
            this.Lbl_TranTime.StylePriority.UseFont = false;
            this.Lbl_TranTime.StylePriority.UseTextAlignment = false;
            this.Lbl_TranTime.Text = "Lbl_TranTime";
            this.Lbl_TranTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Lbl_TranTime.WordWrap = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 305.38F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(185.8201F, 43.18001F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Ngày :";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel10.WordWrap = false;
            // 
            // Lbl_TranDate
            // 
            this.Lbl_TranDate.Dpi = 254F;
            this.Lbl_TranDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_TranDate.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 305.38F);
            this.Lbl_TranDate.Name = "Lbl_TranDate";
            this.Lbl_TranDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_TranDate.SizeF = new System.Drawing.SizeF(231.1399F, 43.18001F);
            this.Lbl_TranDate.StylePriority.UseFont = false;
            this.Lbl_TranDate.StylePriority.UseTextAlignment = false;
            this.Lbl_TranDate.Text = "Lbl_TranDate";
            this.Lbl_TranDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Lbl_TranDate.WordWrap = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 259.6599F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(185.8201F, 43.17998F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Số phiếu:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel6.WordWrap = false;
            // 
            // Lbl_TransNum
            // 
            this.Lbl_TransNum.Dpi = 254F;
            this.Lbl_TransNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_TransNum.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 259.6599F);
            this.Lbl_TransNum.Name = "Lbl_TransNum";
            this.Lbl_TransNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_TransNum.SizeF = new System.Drawing.SizeF(436.64F, 43.17998F);
            this.Lbl_TransNum.StylePriority.UseFont = false;
            this.Lbl_TransNum.StylePriority.UseTextAlignment = false;
            this.Lbl_TransNum.Text = "Lbl_TransNum";
            this.Lbl_TransNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Lbl_TransNum.WordWrap = false;
            // 
            // Lbl_Title
            // 
            this.Lbl_Title.CanShrink = true;
            this.Lbl_Title.Dpi = 254F;
            this.Lbl_Title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(25F, 188.54F);
            this.Lbl_Title.Name = "Lbl_Title";
            this.Lbl_Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Lbl_Title.SizeF = new System.Drawing.SizeF(625F, 63.49999F);
            this.Lbl_Title.StylePriority.UseFont = false;
            this.Lbl_Title.StylePriority.UsePadding = false;
            this.Lbl_Title.StylePriority.UseTextAlignment = false;
            this.Lbl_Title.Text = "PHIẾU THANH TOÁN";
            this.Lbl_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Lbl_TimeIn
            // 
            this.Lbl_TimeIn.Dpi = 254F;
            this.Lbl_TimeIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_TimeIn.LocationFloat = new DevExpress.Utils.PointFloat(528.32F, 391.74F);
            this.Lbl_TimeIn.Name = "Lbl_TimeIn";
            this.Lbl_TimeIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_TimeIn.SizeF = new System.Drawing.SizeF(106.68F, 43.18002F);
            this.Lbl_TimeIn.StylePriority.UseFont = false;
            this.Lbl_TimeIn.StylePriority.UseTextAlignment = false;
            this.Lbl_TimeIn.Text = "Lbl_TimeIn";
            this.Lbl_TimeIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Lbl_TimeIn.WordWrap = false;
            // 
            // Lbl_roomId
            // 
            this.Lbl_roomId.Dpi = 254F;
            this.Lbl_roomId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_roomId.LocationFloat = new DevExpress.Utils.PointFloat(170.18F, 391.74F);
            this.Lbl_roomId.Name = "Lbl_roomId";
            this.Lbl_roomId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_roomId.SizeF = new System.Drawing.SizeF(127.8466F, 43.17996F);
            this.Lbl_roomId.StylePriority.UseFont = false;
            this.Lbl_roomId.StylePriority.UseTextAlignment = false;
            this.Lbl_roomId.Text = "Lbl_roomId";
            this.Lbl_roomId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Lbl_roomId.WordWrap = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(398.78F, 391.74F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(128.6933F, 43.17996F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Giờ vào :";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel3.WordWrap = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 391.74F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(145.1799F, 43.18002F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Bàn số :";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel2.WordWrap = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 435.7666F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(625F, 43.17999F);
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell7,
            this.xrTableCell6});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.White;
            this.xrTableCell4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseForeColor = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "MÔ TẢ";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 1.408;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BackColor = System.Drawing.Color.White;
            this.xrTableCell5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBackColor = false;
            this.xrTableCell5.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseForeColor = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "GIÁ";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell5.Weight = 0.692;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.White;
            this.xrTableCell7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UseForeColor = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "SL";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell7.Weight = 0.296;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.White;
            this.xrTableCell6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBackColor = false;
            this.xrTableCell6.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseForeColor = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "TỔNG";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell6.Weight = 0.796;
            // 
            // Lbl_CompAddress
            // 
            this.Lbl_CompAddress.Dpi = 254F;
            this.Lbl_CompAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.Lbl_CompAddress.LocationFloat = new DevExpress.Utils.PointFloat(25F, 43.18002F);
            this.Lbl_CompAddress.Name = "Lbl_CompAddress";
            this.Lbl_CompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_CompAddress.SizeF = new System.Drawing.SizeF(625F, 43.17999F);
            this.Lbl_CompAddress.StylePriority.UseFont = false;
            this.Lbl_CompAddress.StylePriority.UseTextAlignment = false;
            this.Lbl_CompAddress.Text = "Số 10 Phố Mẫu";
            this.Lbl_CompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Lbl_CompAddress.WordWrap = false;
            // 
            // Lbl_CompPhone
            // 
            this.Lbl_CompPhone.Dpi = 254F;
            this.Lbl_CompPhone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.Lbl_CompPhone.LocationFloat = new DevExpress.Utils.PointFloat(25F, 86.36005F);
            this.Lbl_CompPhone.Name = "Lbl_CompPhone";
            this.Lbl_CompPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_CompPhone.SizeF = new System.Drawing.SizeF(625F, 43.18001F);
            this.Lbl_CompPhone.StylePriority.UseFont = false;
            this.Lbl_CompPhone.StylePriority.UseTextAlignment = false;
            this.Lbl_CompPhone.Text = "84-00-55500100/00-5550100";
            this.Lbl_CompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Lbl_CompPhone.WordWrap = false;
            // 
            // Lbl_CompName
            // 
            this.Lbl_CompName.Dpi = 254F;
            this.Lbl_CompName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.Lbl_CompName.Name = "Lbl_CompName";
            this.Lbl_CompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_CompName.SizeF = new System.Drawing.SizeF(625F, 43.18F);
            this.Lbl_CompName.StylePriority.UseFont = false;
            this.Lbl_CompName.StylePriority.UseTextAlignment = false;
            this.Lbl_CompName.Text = "QUÁN MẪU";
            this.Lbl_CompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 76F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 76F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.txtVatNum,
            this.Lbl_CompName,
            this.Lbl_CompPhone,
            this.Lbl_CompAddress,
            this.xrLabel2,
            this.xrLabel3,
            this.Lbl_roomId,
            this.Lbl_TimeIn,
            this.Lbl_Title,
            this.Lbl_TransNum,
            this.xrLabel6,
            this.Lbl_TranDate,
            this.xrLabel10,
            this.Lbl_TranTime,
            this.xrLabel12,
            this.Lbl_UserName,
            this.xrTable2});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 478.9466F;
            this.PageHeader.Name = "PageHeader";
            // 
            // txtVatNum
            // 
            this.txtVatNum.Dpi = 254F;
            this.txtVatNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.txtVatNum.LocationFloat = new DevExpress.Utils.PointFloat(25F, 129.8833F);
            this.txtVatNum.Name = "txtVatNum";
            this.txtVatNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtVatNum.SizeF = new System.Drawing.SizeF(625F, 43.18001F);
            this.txtVatNum.StylePriority.UseFont = false;
            this.txtVatNum.StylePriority.UseTextAlignment = false;
            this.txtVatNum.Text = "84-00-55500100/00-5550100";
            this.txtVatNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // grpSubTotal
            // 
            this.grpSubTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Lbl_TotalAmt,
            this.xrLabel1,
            this.xrLine1});
            this.grpSubTotal.Dpi = 254F;
            this.grpSubTotal.HeightF = 43.18F;
            this.grpSubTotal.Name = "grpSubTotal";
            // 
            // grpDiscount
            // 
            this.grpDiscount.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.Lbl_Discamt});
            this.grpDiscount.Dpi = 254F;
            this.grpDiscount.HeightF = 43.18F;
            this.grpDiscount.Level = 1;
            this.grpDiscount.Name = "grpDiscount";
            // 
            // grpFee
            // 
            this.grpFee.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFeeAmt,
            this.xrLabel11});
            this.grpFee.Dpi = 254F;
            this.grpFee.HeightF = 43.18F;
            this.grpFee.Level = 2;
            this.grpFee.Name = "grpFee";
            // 
            // grpTax
            // 
            this.grpTax.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblVatAmt,
            this.xrLabel14});
            this.grpTax.Dpi = 254F;
            this.grpTax.HeightF = 43.18F;
            this.grpTax.Level = 3;
            this.grpTax.Name = "grpTax";
            // 
            // grpTotal
            // 
            this.grpTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.Lbl_PayAmt,
            this.xrLabel7});
            this.grpTotal.Dpi = 254F;
            this.grpTotal.HeightF = 48.25999F;
            this.grpTotal.Level = 4;
            this.grpTotal.Name = "grpTotal";
            // 
            // xrLine2
            // 
            this.xrLine2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.xrLine2.LineWidth = 3;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(625F, 5.08F);
            this.xrLine2.StylePriority.UseBorderDashStyle = false;
            // 
            // grpFrCus
            // 
            this.grpFrCus.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.Txt_FrCustomer,
            this.Txt_PayBack,
            this.xrLabel5,
            this.xrLabel9});
            this.grpFrCus.Dpi = 254F;
            this.grpFrCus.HeightF = 87F;
            this.grpFrCus.Level = 5;
            this.grpFrCus.Name = "grpFrCus";
            // 
            // xrLine3
            // 
            this.xrLine3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.xrLine3.LineWidth = 3;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(625F, 5.08F);
            this.xrLine3.StylePriority.UseBorderDashStyle = false;
            // 
            // inv800
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportFooter,
            this.ReportHeader,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.PageHeader,
            this.grpSubTotal,
            this.grpDiscount,
            this.grpFee,
            this.grpTax,
            this.grpTotal,
            this.grpFrCus});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(51, 28, 76, 76);
            this.PageHeight = 2969;
            this.PageWidth = 729;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.SnapToGrid = false;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.invoice_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
