using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace renmeNex
{
    /// <summary>
    /// Hang nhap tu nha cung cap (ma 13, 30) da ghi so trong ky, theo nha cung cap
    /// </summary>
    public class impbycs : DevExpress.XtraReports.UI.XtraReport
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
        private DevExpress.XtraReports.UI.XRTableCell colSupp;
        private DevExpress.XtraReports.UI.XRTableCell colTransNum;
        private DevExpress.XtraReports.UI.XRTableCell colDate;
        private DevExpress.XtraReports.UI.XRTableCell colName;
        private DevExpress.XtraReports.UI.XRTableCell colQty;
        private DevExpress.XtraReports.UI.XRTableCell colAmount;
        private DevExpress.XtraReports.UI.XRTable tblTotal;
        private DevExpress.XtraReports.UI.XRTableRow rowTotal;
        private DevExpress.XtraReports.UI.XRTableCell colTotalAmt;
        private System.ComponentModel.IContainer components = null;
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);

        public impbycs()
        {
            InitializeComponent();
        }

        private void impbycs_BeforePrint(object sender, PrintEventArgs e)
        {
            Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
            Lbl_Title.Text = cStockLib.m_repname;
            Lbl_Period.Text = "Từ ngày " + cSystemLib.m_frdate.ToString("dd/MM/yyyy") + " đến ngày " + cSystemLib.m_todate.ToString("dd/MM/yyyy");
            string strSQL = "SELECT sp.description AS supp_name, tr.trans_num, tr.tran_date, gs.full_name, tr.qty, tr.amount "
                          + " FROM ((tblTransaction AS tr INNER JOIN tblGoods AS gs ON tr.goods_id = gs.goods_id) "
                          + " INNER JOIN tblSupplier AS sp ON gs.supp_id = sp.supp_id) "
                          + " WHERE tr.trans_code IN ('13', '30') AND tr.status = 1 AND tr.tran_date >= ? AND tr.tran_date <= ? "
                          + " ORDER BY sp.supp_id, tr.tran_date, tr.trans_num, gs.goods_id";
            da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate.ToString("yyyy-MM-dd HH:mm:ss"));
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate.ToString("yyyy-MM-dd HH:mm:ss"));
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                oConn.Close();
                this.DataAdapter = da;
                this.DataSource = data.Tables[0];
                colSupp.DataBindings.Add("Text", this.DataSource, "supp_name", "");
                colTransNum.DataBindings.Add("Text", this.DataSource, "trans_num", "");
                colDate.DataBindings.Add("Text", this.DataSource, "tran_date", "{0:dd/MM/yyyy}");
                colName.DataBindings.Add("Text", this.DataSource, "full_name", "");
                colQty.DataBindings.Add("Text", this.DataSource, "qty", "{0:n0}");
                colAmount.DataBindings.Add("Text", this.DataSource, "amount", "{0:n0}");
                colTotalAmt.DataBindings.Add("Text", this.DataSource, "amount", "{0:n0}");
                XRSummary xrSummary1 = new XRSummary();
                xrSummary1.Running = SummaryRunning.Report;
                xrSummary1.FormatString = "{0:n0}";
                this.colTotalAmt.Summary = xrSummary1;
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
            this.colSupp = new DevExpress.XtraReports.UI.XRTableCell();
            this.colTransNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.colDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.colName = new DevExpress.XtraReports.UI.XRTableCell();
            this.colQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.colAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.colTotalAmt = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.Lbl_CompName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Lbl_CompName.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.Lbl_Title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.Lbl_Title.SizeF = new System.Drawing.SizeF(650F, 30F);
            this.Lbl_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Lbl_Period.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.Lbl_Period.SizeF = new System.Drawing.SizeF(650F, 20F);
            this.Lbl_Period.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.Lbl_CompName, this.Lbl_Title, this.Lbl_Period });
            this.ReportHeader.HeightF = 100F;
            // 
            // PageHeader: column captions
            // 
            this.rowCaption.Cells.AddRange(new XRTableCell[] {
                new XRTableCell { Text = "Nhà cung cấp", Weight = 2 },
                new XRTableCell { Text = "Số phiếu", Weight = 0.8 },
                new XRTableCell { Text = "Ngày", Weight = 0.9 },
                new XRTableCell { Text = "Tên hàng", Weight = 1.3 },
                new XRTableCell { Text = "Số lượng", Weight = 1, TextAlignment = TextAlignment.MiddleRight },
                new XRTableCell { Text = "Thành tiền", Weight = 1.5, TextAlignment = TextAlignment.MiddleRight } });
            this.rowCaption.Weight = 1;
            this.tblCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tblCaption.Rows.Add(this.rowCaption);
            this.tblCaption.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.PageHeader.Controls.Add(this.tblCaption);
            this.PageHeader.HeightF = 25F;
            // 
            // Detail
            // 
            this.colSupp.Weight = 2;
            this.colTransNum.Weight = 0.8;
            this.colDate.Weight = 0.9;
            this.colName.Weight = 1.3;
            this.colQty.Weight = 1;
            this.colQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colAmount.Weight = 1.5;
            this.colAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.rowDetail.Cells.AddRange(new XRTableCell[] { this.colSupp, this.colTransNum, this.colDate, this.colName, this.colQty, this.colAmount });
            this.rowDetail.Weight = 1;
            this.tblDetail.Rows.Add(this.rowDetail);
            this.tblDetail.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.Detail.Controls.Add(this.tblDetail);
            this.Detail.HeightF = 25F;
            // 
            // ReportFooter: totals
            // 
            this.colTotalAmt.Weight = 1.5;
            this.colTotalAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.rowTotal.Cells.AddRange(new XRTableCell[] {
                new XRTableCell { Text = "Tổng cộng", Weight = 6 }, this.colTotalAmt });
            this.rowTotal.Weight = 1;
            this.tblTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tblTotal.Rows.Add(this.rowTotal);
            this.tblTotal.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.ReportFooter.Controls.Add(this.tblTotal);
            this.ReportFooter.HeightF = 25F;
            // 
            // impbycs
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.impbycs_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
