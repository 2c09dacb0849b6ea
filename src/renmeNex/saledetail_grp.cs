using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace renmeNex
{
    /// <summary>
    /// Doanh so ban hang trong ky theo nhom hang (giay A4); saledetail_supp gom theo nha cung cap
    /// </summary>
    public class saledetail_grp : DevExpress.XtraReports.UI.XtraReport
    {
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);
        private OleDbDataAdapter da;
        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraReports.UI.XRTableCell colGroup;
        private DevExpress.XtraReports.UI.XRTableCell colGoodsId;
        private DevExpress.XtraReports.UI.XRTableCell colName;
        private DevExpress.XtraReports.UI.XRTableCell colQty;
        private DevExpress.XtraReports.UI.XRTableCell colAmount;
        private DevExpress.XtraReports.UI.XRTable tblTotal;
        private DevExpress.XtraReports.UI.XRTableRow rowTotal;
        private DevExpress.XtraReports.UI.XRTableCell Lbl_TotalQty;
        private DevExpress.XtraReports.UI.XRTableCell Lbl_TotalAmt;
        private readonly string grpTable;
        private readonly string grpKey;

        public saledetail_grp() : this("tblGroup", "grp_id", "Nhóm hàng")
        {
        }

        /// <summary>
        /// Bao cao gom theo bang _table (khoa _key cua tblGoods), cot dau mang tieu de _caption
        /// </summary>
        protected saledetail_grp(string _table, string _key, string _caption)
        {
            grpTable = _table;
            grpKey = _key;
            InitializeComponent();
            this.rowCaption.Cells[0].Text = _caption;
        }

        private void saledetail_grp_BeforePrint(object sender, PrintEventArgs e)
        {
            Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
            Lbl_Title.Text = cStockLib.m_repname;
            Lbl_Period.Text = "Từ ngày " + cSystemLib.m_frdate.ToString("dd/MM/yyyy") + " đến ngày " + cSystemLib.m_todate.ToString("dd/MM/yyyy");
            string strSQL = "SELECT gp.description AS grp_name, ptr.goods_id, gs.full_name, SUM(ptr.qty) AS qty, SUM(ptr.amount) AS amount "
                          + " FROM ((tblTransaction AS ptr INNER JOIN tblGoods AS gs ON ptr.goods_id = gs.goods_id) "
                          + " INNER JOIN " + grpTable + " AS gp ON gs." + grpKey + " = gp." + grpKey + ") "
                          + " WHERE ptr.trans_code = '00' AND ptr.status = 1 AND ptr.tran_date >= ? AND ptr.tran_date <= ? "
                          + " GROUP BY gp.description, ptr.goods_id, gs.full_name ORDER BY gp.description, ptr.goods_id";
            da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@frdate", cSystemLib.m_frdate.ToString("yyyy-MM-dd HH:mm:ss"));
            da.SelectCommand.Parameters.AddWithValue("@todate", cSystemLib.m_todate.ToString("yyyy-MM-dd HH:mm:ss"));
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                oConn.Close();
                this.DataAdapter = da;
                this.DataSource = data.Tables[0];
                colGroup.DataBindings.Add("Text", this.DataSource, "grp_name", "");
                colGoodsId.DataBindings.Add("Text", this.DataSource, "goods_id", "");
                colName.DataBindings.Add("Text", this.DataSource, "full_name", "");
                colQty.DataBindings.Add("Text", this.DataSource, "qty", "{0:n0}");
                colAmount.DataBindings.Add("Text", this.DataSource, "amount", "{0:n0}");
                Lbl_TotalQty.DataBindings.Add("Text", this.DataSource, "qty", "{0:n0}");
                Lbl_TotalAmt.DataBindings.Add("Text", this.DataSource, "amount", "{0:n0}");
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

        private static XRTableCell Cell(string text, double weight, bool number)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = text;
            cell.Weight = weight;
            cell.TextAlignment = number ? DevExpress.XtraPrinting.TextAlignment.MiddleRight : DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            return cell;
        }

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
            this.colGroup = Cell("", 0.8, false);
            this.colGoodsId = Cell("", 0.4, false);
            this.colName = Cell("", 1.0, false);
            this.colQty = Cell("", 0.4, true);
            this.colAmount = Cell("", 0.6, true);
            this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.Lbl_TotalQty = Cell("", 0.4, true);
            this.Lbl_TotalAmt = Cell("", 0.6, true);
            // 
            // ReportHeader
            // 
            this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Lbl_CompName.SizeF = new System.Drawing.SizeF(1900F, 50F);
            this.Lbl_CompName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.Lbl_Title.SizeF = new System.Drawing.SizeF(1900F, 70F);
            this.Lbl_Title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Lbl_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Lbl_Period.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.Lbl_Period.SizeF = new System.Drawing.SizeF(1900F, 50F);
            this.Lbl_Period.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.Lbl_CompName, this.Lbl_Title, this.Lbl_Period });
            this.ReportHeader.HeightF = 220F;
            // 
            // PageHeader: column captions
            // 
            this.rowCaption.Cells.AddRange(new XRTableCell[] { Cell("", 0.8, false), Cell("Mã hàng", 0.4, false),
                Cell("Tên hàng", 1.0, false), Cell("Số lượng", 0.4, true), Cell("Thành tiền", 0.6, true) });
            this.rowCaption.Weight = 1;
            this.tblCaption.Rows.Add(this.rowCaption);
            this.tblCaption.SizeF = new System.Drawing.SizeF(1900F, 50F);
            this.tblCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PageHeader.Controls.Add(this.tblCaption);
            this.PageHeader.HeightF = 50F;
            // 
            // Detail: one line a goods
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] { this.colGroup, this.colGoodsId, this.colName, this.colQty, this.colAmount });
            this.rowDetail.Weight = 1;
            this.tblDetail.Rows.Add(this.rowDetail);
            this.tblDetail.SizeF = new System.Drawing.SizeF(1900F, 45F);
            this.Detail.Controls.Add(this.tblDetail);
            this.Detail.HeightF = 45F;
            // 
            // ReportFooter: totals
            // 
            this.Lbl_TotalQty.Summary = new XRSummary { Running = SummaryRunning.Report, FormatString = "{0:n0}" };
            this.Lbl_TotalAmt.Summary = new XRSummary { Running = SummaryRunning.Report, FormatString = "{0:n0}" };
            this.rowTotal.Cells.AddRange(new XRTableCell[] { Cell("Tổng cộng", 2.2, false), this.Lbl_TotalQty, this.Lbl_TotalAmt });
            this.rowTotal.Weight = 1;
            this.tblTotal.Rows.Add(this.rowTotal);
            this.tblTotal.SizeF = new System.Drawing.SizeF(1900F, 50F);
            this.tblTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ReportFooter.Controls.Add(this.tblTotal);
            this.ReportFooter.HeightF = 50F;
            // 
            // saledetail_grp
            // 
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
            this.Dpi = 254F;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.saledetail_grp_BeforePrint);
        }

        #endregion
    }
}
