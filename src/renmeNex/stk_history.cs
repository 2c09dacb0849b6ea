using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace renmeNex
{
    /// <summary>
    /// Nhap xuat ton trong ky: cac dong STK_GL cua nguoi dung (FrmReports.STK_GL da tinh truoc)
    /// </summary>
    public class stk_history : DevExpress.XtraReports.UI.XtraReport
    {
        private OleDbDataAdapter da;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompName;
        private DevExpress.XtraReports.UI.XRLabel Lbl_Title;
        private DevExpress.XtraReports.UI.XRLabel Lbl_Period;
        private DevExpress.XtraReports.UI.XRTable tblCaption;
        private DevExpress.XtraReports.UI.XRTableRow rowCaption;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRLabel Lbl_Total;
        private DevExpress.XtraReports.UI.XRLabel Lbl_BegAmt;
        private DevExpress.XtraReports.UI.XRLabel Lbl_InAmt;
        private DevExpress.XtraReports.UI.XRLabel Lbl_OutAmt;
        private DevExpress.XtraReports.UI.XRLabel Lbl_EndAmt;
        private System.ComponentModel.IContainer components = null;
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);

        // the detail row's fields, column by column (store, goods, then quantity and amount of begin, in, out, end)
        private static readonly string[] Fields = { "id", "full_name", "beg_qty", "beg_amt", "in_qty", "in_amt", "out_qty", "out_amt", "end_qty", "end_amt" };

        public stk_history()
        {
            InitializeComponent();
        }

        private void stk_history_BeforePrint(object sender, PrintEventArgs e)
        {
            Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
            Lbl_Title.Text = cStockLib.m_repname;
            Lbl_Period.Text = "Từ ngày " + cSystemLib.m_frdate.ToString("dd/MM/yyyy") + " đến ngày " + cSystemLib.m_todate.ToString("dd/MM/yyyy");
            string strSQL = "SELECT gl.id, gl.full_name, gl.beg_qty, gl.beg_amt, "
                          + " (gl.frsupp_qty + gl.frdealer_qty + gl.frstk_qty + gl.frwstk_qty + gl.rb_qty) AS in_qty, "
                          + " (gl.frsupp_amt + gl.frdealer_amt + gl.frstk_amt + gl.frwstk_amt + gl.rb_amt) AS in_amt, "
                          + " (gl.tosupp_qty + gl.todealer_qty + gl.tostk_qty + gl.towstk_qty + gl.toowner_qty + gl.rt_qty) AS out_qty, "
                          + " (gl.tosupp_amt + gl.todealer_amt + gl.tostk_amt + gl.towstk_amt + gl.toowner_amt + gl.rt_amt) AS out_amt, "
                          + " gl.end_qty, gl.end_amt "
                          + " FROM STK_GL AS gl WHERE gl.user_id = ? "
                          + " ORDER BY gl.id, gl.goods_id";
            da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@user_id", cSystemLib.user_id());
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                oConn.Close();
                this.DataAdapter = da;
                this.DataSource = data.Tables[0];
                for (int i = 0; i < Fields.Length; i++)
                    rowDetail.Cells[i].DataBindings.Add("Text", this.DataSource, Fields[i], i < 2 ? "" : "{0:n0}");
                XRLabel[] totals = { Lbl_BegAmt, Lbl_InAmt, Lbl_OutAmt, Lbl_EndAmt };
                for (int i = 0; i < totals.Length; i++)
                {
                    totals[i].DataBindings.Add("Text", this.DataSource, Fields[3 + 2 * i], "{0:n0}");
                    XRSummary xrSummary = new XRSummary();
                    xrSummary.Running = SummaryRunning.Report;
                    xrSummary.FormatString = "{0:n0}";
                    totals[i].Summary = xrSummary;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.Lbl_CompName = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_Title = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_Period = new DevExpress.XtraReports.UI.XRLabel();
            this.tblCaption = new DevExpress.XtraReports.UI.XRTable();
            this.rowCaption = new DevExpress.XtraReports.UI.XRTableRow();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.Lbl_Total = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_BegAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_InAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_OutAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.Lbl_EndAmt = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.Lbl_CompName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Lbl_CompName.SizeF = new System.Drawing.SizeF(765F, 25F);
            this.Lbl_Title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.Lbl_Title.SizeF = new System.Drawing.SizeF(765F, 30F);
            this.Lbl_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Lbl_Period.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.Lbl_Period.SizeF = new System.Drawing.SizeF(765F, 20F);
            this.Lbl_Period.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.Lbl_CompName, this.Lbl_Title, this.Lbl_Period });
            this.ReportHeader.HeightF = 100F;
            // 
            // PageHeader: column captions; Detail: one cell a field, numbers to the right
            // 
            string[] captions = { "Kho", "Tên hàng", "SL đầu kỳ", "Tiền đầu kỳ", "SL nhập", "Tiền nhập", "SL xuất", "Tiền xuất", "SL cuối kỳ", "Tiền cuối kỳ" };
            for (int i = 0; i < captions.Length; i++)
            {
                double weight = i == 0 ? 0.6 : i == 1 ? 1.6 : 1;
                TextAlignment align = i < 2 ? TextAlignment.MiddleLeft : TextAlignment.MiddleRight;
                this.rowCaption.Cells.Add(new XRTableCell { Text = captions[i], Weight = weight, TextAlignment = align });
                this.rowDetail.Cells.Add(new XRTableCell { Weight = weight, TextAlignment = align });
            }
            this.rowCaption.Weight = 1;
            this.tblCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tblCaption.Rows.Add(this.rowCaption);
            this.tblCaption.SizeF = new System.Drawing.SizeF(765F, 25F);
            this.PageHeader.Controls.Add(this.tblCaption);
            this.PageHeader.HeightF = 25F;
            this.rowDetail.Weight = 1;
            this.tblDetail.Rows.Add(this.rowDetail);
            this.tblDetail.SizeF = new System.Drawing.SizeF(765F, 25F);
            this.Detail.Controls.Add(this.tblDetail);
            this.Detail.HeightF = 25F;
            // 
            // ReportFooter: the amounts' totals under their columns
            // 
            this.Lbl_Total.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_Total.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Lbl_Total.SizeF = new System.Drawing.SizeF(165F, 25F);
            this.Lbl_Total.Text = "Tổng cộng";
            XRLabel[] totals = { this.Lbl_BegAmt, this.Lbl_InAmt, this.Lbl_OutAmt, this.Lbl_EndAmt };
            for (int i = 0; i < totals.Length; i++)
            {
                totals[i].Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                totals[i].LocationFloat = new DevExpress.Utils.PointFloat(240F + 150F * i, 0F);
                totals[i].SizeF = new System.Drawing.SizeF(75F, 25F);
                totals[i].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.Lbl_Total, this.Lbl_BegAmt, this.Lbl_InAmt, this.Lbl_OutAmt, this.Lbl_EndAmt });
            this.ReportFooter.HeightF = 25F;
            // 
            // stk_history
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 50, 50);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.stk_history_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
