using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace renmeNex
{
    /// <summary>
    /// Doanh so ban hang (ma 00, da ghi so) theo nhan vien trong ky
    /// </summary>
    public class sumsaler : DevExpress.XtraReports.UI.XtraReport
    {
        private OleDbDataAdapter da;
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompName;
        private DevExpress.XtraReports.UI.XRLabel Lbl_Title;
        private DevExpress.XtraReports.UI.XRLabel Lbl_Period;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell colUser;
        private DevExpress.XtraReports.UI.XRTableCell colQty;
        private DevExpress.XtraReports.UI.XRTableCell colAmount;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell Lbl_TotalQty;
        private DevExpress.XtraReports.UI.XRTableCell Lbl_TotalAmt;

        public sumsaler()
        {
            InitializeComponent();
        }

        private void sumsaler_BeforePrint(object sender, PrintEventArgs e)
        {
            Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
            Lbl_Title.Text = cStockLib.m_repname;
            Lbl_Period.Text = string.Format("Từ ngày {0:dd/MM/yyyy} đến ngày {1:dd/MM/yyyy}", cSystemLib.m_frdate, cSystemLib.m_todate);
            string strSQL = "SELECT us.Name, SUM(ptr.qty) AS qty, SUM(ptr.amount) AS amount "
                          + " FROM (tblTransaction AS ptr INNER JOIN tblUser AS us ON ptr.user_id = us.id) "
                          + " WHERE ptr.trans_code = '00' AND ptr.status = 1 AND ptr.tran_date >= ? AND ptr.tran_date <= ? "
                          + " GROUP BY ptr.user_id, us.Name ORDER BY us.Name";
            da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate);
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate);
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                oConn.Close();
                this.DataAdapter = da;
                this.DataSource = data.Tables[0];
                colUser.DataBindings.Add("Text", this.DataSource, "Name", "");
                colQty.DataBindings.Add("Text", this.DataSource, "qty", "{0:n0}");
                colAmount.DataBindings.Add("Text", this.DataSource, "amount", "{0:n0}");
                Lbl_TotalQty.DataBindings.Add("Text", this.DataSource, "qty", "{0:n0}");
                Lbl_TotalAmt.DataBindings.Add("Text", this.DataSource, "amount", "{0:n0}");
                XRSummary xrSummary1 = new XRSummary();
                xrSummary1.Running = SummaryRunning.Report;
                xrSummary1.FormatString = "{0:n0}";
                Lbl_TotalQty.Summary = xrSummary1;
                XRSummary xrSummary2 = new XRSummary();
                xrSummary2.Running = SummaryRunning.Report;
                xrSummary2.FormatString = "{0:n0}";
                Lbl_TotalAmt.Summary = xrSummary2;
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
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.colUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.colQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.colAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Lbl_TotalQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.Lbl_TotalAmt = new DevExpress.XtraReports.UI.XRTableCell();
            // ReportHeader: company, title, period
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.Lbl_CompName, this.Lbl_Title, this.Lbl_Period });
            this.ReportHeader.HeightF = 100F;
            this.Lbl_CompName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Lbl_CompName.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.Lbl_Title.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.Lbl_Title.SizeF = new System.Drawing.SizeF(650F, 30F);
            this.Lbl_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Lbl_Period.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.Lbl_Period.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.Lbl_Period.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // PageHeader: column captions
            this.PageHeader.Controls.Add(this.xrTable1);
            this.PageHeader.HeightF = 25F;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrTable1.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Weight = 1;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                new XRTableCell { Text = "Nhân viên", Weight = 2 },
                new XRTableCell { Text = "Số lượng", Weight = 1, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight },
                new XRTableCell { Text = "Thành tiền", Weight = 1.5, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight } });
            // Detail: one user a line
            this.Detail.Controls.Add(this.xrTable2);
            this.Detail.HeightF = 25F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrTable2.Rows.Add(this.xrTableRow2);
            this.xrTableRow2.Weight = 1;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.colUser, this.colQty, this.colAmount });
            this.colUser.Weight = 2;
            this.colQty.Weight = 1;
            this.colQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colAmount.Weight = 1.5;
            this.colAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // ReportFooter: grand totals
            this.ReportFooter.Controls.Add(this.xrTable3);
            this.ReportFooter.HeightF = 25F;
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrTable3.Rows.Add(this.xrTableRow3);
            this.xrTableRow3.Weight = 1;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                new XRTableCell { Text = "Tổng cộng", Weight = 2 }, this.Lbl_TotalQty, this.Lbl_TotalAmt });
            this.Lbl_TotalQty.Weight = 1;
            this.Lbl_TotalQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Lbl_TotalAmt.Weight = 1.5;
            this.Lbl_TotalAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // sumsaler
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
            this.Margins = new System.Drawing.Printing.Margins(40, 37, 50, 50);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.sumsaler_BeforePrint);
        }

        #endregion
    }
}
