using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace renmeNex
{
    /// <summary>
    /// Ton hien tai cua cac kho co loai FrmReports._stktype, theo nhom hang; mercinstock_supp theo nha cung cap
    /// </summary>
    public class mercinstock_grp : DevExpress.XtraReports.UI.XtraReport
    {
        private OleDbDataAdapter da;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompName;
        private DevExpress.XtraReports.UI.XRLabel Lbl_Title;
        private DevExpress.XtraReports.UI.XRTable tblCaption;
        private DevExpress.XtraReports.UI.XRTableRow rowCaption;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell colGroup;
        private DevExpress.XtraReports.UI.XRTableCell colName;
        private DevExpress.XtraReports.UI.XRTableCell colQty;
        private DevExpress.XtraReports.UI.XRTableCell colAmount;
        private DevExpress.XtraReports.UI.XRTable tblTotal;
        private DevExpress.XtraReports.UI.XRTableRow rowTotal;
        private DevExpress.XtraReports.UI.XRTableCell colTotalQty;
        private DevExpress.XtraReports.UI.XRTableCell colTotalAmt;
        private System.ComponentModel.IContainer components = null;
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);
        private readonly string grpTable;
        private readonly string grpKey;

        public mercinstock_grp() : this("tblGroup", "grp_id", "Nhóm hàng")
        {
        }

        /// <summary>
        /// Bao cao gom theo bang _table (khoa _key cua tblGoods), cot dau mang tieu de _caption
        /// </summary>
        protected mercinstock_grp(string _table, string _key, string _caption)
        {
            grpTable = _table;
            grpKey = _key;
            InitializeComponent();
            this.rowCaption.Cells[0].Text = _caption;
        }

        private void mercinstock_grp_BeforePrint(object sender, PrintEventArgs e)
        {
            Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
            Lbl_Title.Text = cStockLib.m_repname;
            string strSQL = "SELECT grp.description AS grp_name, gs.full_name, "
                          + " SUM(stk.begin_qty + stk.imp_qty - stk.exp_qty) AS qty, "
                          + " SUM(stk.begin_amt + stk.imp_amt - stk.exp_amt) AS amount "
                          + " FROM ((tblStockInfo AS stk INNER JOIN tblStore AS st ON stk.id = st.id) "
                          + " INNER JOIN tblGoods AS gs ON stk.goods_id = gs.goods_id) "
                          + " INNER JOIN " + grpTable + " AS grp ON gs." + grpKey + " = grp." + grpKey
                          + " WHERE st.[type] = ? "
                          + " GROUP BY grp." + grpKey + ", grp.description, gs.goods_id, gs.full_name "
                          + " ORDER BY grp." + grpKey + ", gs.goods_id";
            da = new OleDbDataAdapter(strSQL, oConn);
            da.SelectCommand.Parameters.AddWithValue("@type", FrmReports._stktype ?? "");
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                oConn.Close();
                this.DataAdapter = da;
                this.DataSource = data.Tables[0];
                colGroup.DataBindings.Add("Text", this.DataSource, "grp_name", "");
                colName.DataBindings.Add("Text", this.DataSource, "full_name", "");
                colQty.DataBindings.Add("Text", this.DataSource, "qty", "{0:n0}");
                colAmount.DataBindings.Add("Text", this.DataSource, "amount", "{0:n0}");
                colTotalQty.DataBindings.Add("Text", this.DataSource, "qty", "{0:n0}");
                colTotalAmt.DataBindings.Add("Text", this.DataSource, "amount", "{0:n0}");
                XRSummary xrSummary1 = new XRSummary();
                xrSummary1.Running = SummaryRunning.Report;
                xrSummary1.FormatString = "{0:n0}";
                this.colTotalQty.Summary = xrSummary1;
                XRSummary xrSummary2 = new XRSummary();
                xrSummary2.Running = SummaryRunning.Report;
                xrSummary2.FormatString = "{0:n0}";
                this.colTotalAmt.Summary = xrSummary2;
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
            this.tblCaption = new DevExpress.XtraReports.UI.XRTable();
            this.rowCaption = new DevExpress.XtraReports.UI.XRTableRow();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.colGroup = new DevExpress.XtraReports.UI.XRTableCell();
            this.colName = new DevExpress.XtraReports.UI.XRTableCell();
            this.colQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.colAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.colTotalQty = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.Lbl_CompName, this.Lbl_Title });
            this.ReportHeader.HeightF = 80F;
            // 
            // PageHeader: column captions
            // 
            this.rowCaption.Cells.AddRange(new XRTableCell[] {
                new XRTableCell { Weight = 1.5 },
                new XRTableCell { Text = "Tên hàng", Weight = 2 },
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
            this.colGroup.Weight = 1.5;
            this.colName.Weight = 2;
            this.colQty.Weight = 1;
            this.colQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colAmount.Weight = 1.5;
            this.colAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.rowDetail.Cells.AddRange(new XRTableCell[] { this.colGroup, this.colName, this.colQty, this.colAmount });
            this.rowDetail.Weight = 1;
            this.tblDetail.Rows.Add(this.rowDetail);
            this.tblDetail.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.Detail.Controls.Add(this.tblDetail);
            this.Detail.HeightF = 25F;
            // 
            // ReportFooter: totals
            // 
            this.colTotalQty.Weight = 1;
            this.colTotalQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.colTotalAmt.Weight = 1.5;
            this.colTotalAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.rowTotal.Cells.AddRange(new XRTableCell[] {
                new XRTableCell { Text = "Tổng cộng", Weight = 3.5 }, this.colTotalQty, this.colTotalAmt });
            this.rowTotal.Weight = 1;
            this.tblTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tblTotal.Rows.Add(this.rowTotal);
            this.tblTotal.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.ReportFooter.Controls.Add(this.tblTotal);
            this.ReportFooter.HeightF = 25F;
            // 
            // mercinstock_grp
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.mercinstock_grp_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
