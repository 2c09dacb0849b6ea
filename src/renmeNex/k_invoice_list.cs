using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace renmeNex
{
    /// <summary>
    /// Danh sach phieu thanh toan (tblTransValue) cua FrmReports._trcode, _status trong ky
    /// </summary>
    public class k_invoice_list : DevExpress.XtraReports.UI.XtraReport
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
        private DevExpress.XtraReports.UI.XRTableCell colTransNum;
        private DevExpress.XtraReports.UI.XRTableCell colDate;
        private DevExpress.XtraReports.UI.XRTableCell colTime;
        private DevExpress.XtraReports.UI.XRTableCell colTable;
        private DevExpress.XtraReports.UI.XRTableCell colUser;
        private DevExpress.XtraReports.UI.XRTableCell colAmount;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell Lbl_TotalAmt;

        public k_invoice_list()
        {
            InitializeComponent();
        }

        private void k_invoice_list_BeforePrint(object sender, PrintEventArgs e)
        {
            Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
            Lbl_Title.Text = cStockLib.m_repname;
            Lbl_Period.Text = string.Format("Từ ngày {0:dd/MM/yyyy} đến ngày {1:dd/MM/yyyy}", cSystemLib.m_frdate, cSystemLib.m_todate);
            string strSQL = "SELECT inv.trans_num, inv.tran_date, inv.tran_time, inv.table_id, us.Name, "
                          + " (inv.amount + inv.fee_amt + inv.vat_amt) AS lastamt "
                          + " FROM (tblTransValue AS inv INNER JOIN tblUser AS us ON inv.user_id = us.id) "
                          + " WHERE inv.trans_code = ? AND inv.status = ? AND inv.tran_date >= ? AND inv.tran_date <= ? "
                          + " ORDER BY inv.tran_date, inv.trans_num";
            da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@trans_code", FrmReports._trcode);
            da.SelectCommand.Parameters.AddWithValue("@status", FrmReports._status);
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate);
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate);
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                oConn.Close();
                this.DataAdapter = da;
                this.DataSource = data.Tables[0];
                colTransNum.DataBindings.Add("Text", this.DataSource, "trans_num", "");
                colDate.DataBindings.Add("Text", this.DataSource, "tran_date", "{0:dd/MM/yyyy}");
                colTime.DataBindings.Add("Text", this.DataSource, "tran_time", "");
                colTable.DataBindings.Add("Text", this.DataSource, "table_id", "");
                colUser.DataBindings.Add("Text", this.DataSource, "Name", "");
                colAmount.DataBindings.Add("Text", this.DataSource, "lastamt", "{0:n0}");
                Lbl_TotalAmt.DataBindings.Add("Text", this.DataSource, "lastamt", "{0:n0}");
                XRSummary xrSummary1 = new XRSummary();
                xrSummary1.Running = SummaryRunning.Report;
                xrSummary1.FormatString = "{0:n0}";
                Lbl_TotalAmt.Summary = xrSummary1;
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
            this.colTransNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.colDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.colTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.colTable = new DevExpress.XtraReports.UI.XRTableCell();
            this.colUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.colAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Lbl_TotalAmt = new DevExpress.XtraReports.UI.XRTableCell();
            // ReportHeader: company, title, period
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.Lbl_CompName, this.Lbl_Title, this.Lbl_Period });
            this.ReportHeader.HeightF = 100F;
            this.Lbl_CompName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Lbl_CompName.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.Lbl_Title.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.Lbl_Title.SizeF = new System.Drawing.SizeF(750F, 30F);
            this.Lbl_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Lbl_Period.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.Lbl_Period.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.Lbl_Period.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // PageHeader: column captions
            this.PageHeader.Controls.Add(this.xrTable1);
            this.PageHeader.HeightF = 25F;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xrTable1.Rows.Add(this.xrTableRow1);
            this.xrTableRow1.Weight = 1;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                new XRTableCell { Text = "Số phiếu", Weight = 1 }, new XRTableCell { Text = "Ngày", Weight = 1 },
                new XRTableCell { Text = "Giờ", Weight = 0.6 }, new XRTableCell { Text = "Bàn", Weight = 0.6 },
                new XRTableCell { Text = "Nhân viên", Weight = 1.4 },
                new XRTableCell { Text = "Thanh toán", Weight = 1.2, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight } });
            // Detail: one payment voucher a line
            this.Detail.Controls.Add(this.xrTable2);
            this.Detail.HeightF = 25F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xrTable2.Rows.Add(this.xrTableRow2);
            this.xrTableRow2.Weight = 1;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.colTransNum, this.colDate, this.colTime, this.colTable, this.colUser, this.colAmount });
            this.colTransNum.Weight = 1;
            this.colDate.Weight = 1;
            this.colTime.Weight = 0.6;
            this.colTable.Weight = 0.6;
            this.colUser.Weight = 1.4;
            this.colAmount.Weight = 1.2;
            this.colAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // ReportFooter: total
            this.ReportFooter.Controls.Add(this.xrTable3);
            this.ReportFooter.HeightF = 25F;
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xrTable3.Rows.Add(this.xrTableRow3);
            this.xrTableRow3.Weight = 1;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                new XRTableCell { Text = "Tổng cộng", Weight = 4.6 }, this.Lbl_TotalAmt });
            this.Lbl_TotalAmt.Weight = 1.2;
            this.Lbl_TotalAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // k_invoice_list
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
            this.Margins = new System.Drawing.Printing.Margins(40, 37, 50, 50);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.k_invoice_list_BeforePrint);
        }

        #endregion
    }
}
