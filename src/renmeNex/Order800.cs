/*
 * Prints a narrow request slip from rows of Table1 in the public dataSet1, which callers fill
 * before printing. The page header shows the title, the table_id and username bound from the data,
 * the print time and the column headings; the detail band prints full_name, piceunit and qty for
 * each row.
 */
namespace renmeNex
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    #endregion

    public class Order800 : XtraReport
    {
        private OleDbDataAdapter da;
        /// <summary>
        /// Created at construction from the shared connection string and released in Dispose.
        /// </summary>
        private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);

        public Order800()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to BeforePrint in InitializeComponent; it is empty, so the output comes only from
        /// the designer bindings.
        /// </summary>
        private void invoice_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        #region Designer generated code

        /// <summary>
        /// The heading cells in xrTable2 reuse the detail cell weights so the columns line up; a
        /// page width of 277 minus margins of 4 and 4 leaves 269 for the 266-wide tables.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            colName = new XRTableCell();
            colPrice = new XRTableCell();
            colQty = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            ReportHeader = new ReportHeaderBand();
            Lbl_Title = new XRLabel();
            Lbl_roomId = new XRLabel();
            xrLabel2 = new XRLabel();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            dataSet1 = new DataSet();
            dataTable1 = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn2 = new DataColumn();
            dataColumn3 = new DataColumn();
            dataColumn4 = new DataColumn();
            dataColumn5 = new DataColumn();
            dataColumn6 = new DataColumn();
            xrLabel12 = new XRLabel();
            Lbl_UserName = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            ((ISupportInitialize)(xrTable1)).BeginInit();
            ((ISupportInitialize)(xrTable2)).BeginInit();
            ((ISupportInitialize)(dataSet1)).BeginInit();
            ((ISupportInitialize)(dataTable1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
            xrTable1});
            Detail.HeightF = 17F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] {
            xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(266F, 17F);
            xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] {
            colName,
            colPrice,
            colQty});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // colName
            // 
            colName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            colName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table1.full_name")});
            colName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            colName.Name = "colName";
            colName.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            colName.StylePriority.UseBorders = false;
            colName.StylePriority.UseFont = false;
            colName.StylePriority.UsePadding = false;
            colName.Text = "colName";
            colName.Weight = 2.207999969482422D;
            colName.WordWrap = false;
            // 
            // colPrice
            // 
            colPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            colPrice.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table1.piceunit")});
            colPrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            colPrice.Name = "colPrice";
            colPrice.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            colPrice.StylePriority.UseBorders = false;
            colPrice.StylePriority.UseFont = false;
            colPrice.StylePriority.UsePadding = false;
            colPrice.StylePriority.UseTextAlignment = false;
            colPrice.Text = "colPrice";
            colPrice.TextAlignment = TextAlignment.MiddleCenter;
            colPrice.Weight = 0.4920000305175781D;
            colPrice.WordWrap = false;
            // 
            // colQty
            // 
            colQty.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            colQty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table1.qty")});
            colQty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            colQty.Name = "colQty";
            colQty.Padding = new PaddingInfo(0, 1, 0, 0, 100F);
            colQty.StylePriority.UseBorders = false;
            colQty.StylePriority.UseFont = false;
            colQty.StylePriority.UsePadding = false;
            colQty.StylePriority.UseTextAlignment = false;
            colQty.Text = "colQty";
            colQty.TextAlignment = TextAlignment.MiddleRight;
            colQty.Weight = 0.492D;
            colQty.WordWrap = false;
            // 
            // ReportFooter
            // 
            ReportFooter.HeightF = 25.24999F;
            ReportFooter.Name = "ReportFooter";
            // 
            // ReportHeader
            // 
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            // 
            // Lbl_Title
            // 
            Lbl_Title.CanShrink = true;
            Lbl_Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            Lbl_Title.Name = "Lbl_Title";
            Lbl_Title.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Lbl_Title.SizeF = new System.Drawing.SizeF(267F, 25F);
            Lbl_Title.StylePriority.UseFont = false;
            Lbl_Title.StylePriority.UsePadding = false;
            Lbl_Title.StylePriority.UseTextAlignment = false;
            Lbl_Title.Text = "PHIẾU YÊU CẦU";
            Lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_roomId
            // 
            Lbl_roomId.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table1.table_id")});
            Lbl_roomId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            Lbl_roomId.LocationFloat = new DevExpress.Utils.PointFloat(48.99999F, 25F);
            Lbl_roomId.Name = "Lbl_roomId";
            Lbl_roomId.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_roomId.SizeF = new System.Drawing.SizeF(50.33332F, 16.99998F);
            Lbl_roomId.StylePriority.UseFont = false;
            Lbl_roomId.StylePriority.UseTextAlignment = false;
            Lbl_roomId.Text = "Lbl_roomId";
            Lbl_roomId.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_roomId.WordWrap = false;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(48.25F, 17F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Bàn số :";
            xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel2.WordWrap = false;
            // 
            // xrTable2
            // 
            xrTable2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.3333F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] {
            xrTableRow2});
            xrTable2.SizeF = new System.Drawing.SizeF(266F, 17F);
            xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] {
            xrTableCell4,
            xrTableCell5,
            xrTableCell7});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            xrTableCell4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            xrTableCell4.ForeColor = System.Drawing.Color.Black;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBackColor = false;
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseForeColor = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "MÓN";
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 2.207999969482422D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            xrTableCell5.ForeColor = System.Drawing.Color.Black;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBackColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UseForeColor = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "ĐV";
            xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.4920000305175781D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            xrTableCell7.ForeColor = System.Drawing.Color.Black;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBackColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UseForeColor = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "SL";
            xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.492D;
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 30F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 30F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] {
            xrPageInfo1,
            xrLabel2,
            Lbl_roomId,
            Lbl_Title,
            xrLabel12,
            Lbl_UserName,
            xrTable2});
            PageHeader.HeightF = 76.3333F;
            PageHeader.Name = "PageHeader";
            // 
            // dataSet1
            // 
            dataSet1.DataSetName = "NewDataSet";
            dataSet1.Tables.AddRange(new DataTable[] {
            dataTable1});
            // 
            // dataTable1
            // 
            dataTable1.Columns.AddRange(new DataColumn[] {
            dataColumn1,
            dataColumn2,
            dataColumn3,
            dataColumn4,
            dataColumn5,
            dataColumn6});
            dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "goods_id";
            // 
            // dataColumn2
            // 
            dataColumn2.ColumnName = "full_name";
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "piceunit";
            // 
            // dataColumn4
            // 
            dataColumn4.ColumnName = "qty";
            dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            dataColumn5.ColumnName = "username";
            // 
            // dataColumn6
            // 
            dataColumn6.ColumnName = "table_id";
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 42F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(89F, 17F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Người yêu cầu :";
            xrLabel12.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel12.WordWrap = false;
            // 
            // Lbl_UserName
            // 
            Lbl_UserName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table1.username")});
            Lbl_UserName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            Lbl_UserName.LocationFloat = new DevExpress.Utils.PointFloat(90.58334F, 42.00001F);
            Lbl_UserName.Name = "Lbl_UserName";
            Lbl_UserName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_UserName.SizeF = new System.Drawing.SizeF(175.4167F, 17F);
            Lbl_UserName.StylePriority.UseFont = false;
            Lbl_UserName.StylePriority.UseTextAlignment = false;
            Lbl_UserName.Text = "Lbl_UserName";
            Lbl_UserName.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_UserName.WordWrap = false;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            xrPageInfo1.Format = "{0:HH:mm dd/MM/yyyy}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(159F, 25F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrPageInfo1.PageInfo = PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(107F, 16.99998F);
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // Order800
            // 
            Bands.AddRange(new Band[] {
            Detail,
            ReportFooter,
            ReportHeader,
            topMarginBand1,
            bottomMarginBand1,
            PageHeader});
            DataMember = "Table1";
            DataSource = dataSet1;
            Margins = new System.Drawing.Printing.Margins(4, 4, 30, 30);
            PageHeight = 1169;
            PageWidth = 277;
            PaperKind = PaperKind.Custom;
            SnapToGrid = false;
            Version = "10.2";
            BeforePrint += new PrintEventHandler(invoice_BeforePrint);
            ((ISupportInitialize)(xrTable1)).EndInit();
            ((ISupportInitialize)(xrTable2)).EndInit();
            ((ISupportInitialize)(dataSet1)).EndInit();
            ((ISupportInitialize)(dataTable1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs only on explicit disposal, not on the finalizer path where disposing is false.
            if (disposing) oConn.Dispose();
            base.Dispose(disposing);
        }

        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel Lbl_Title;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell colName;
        private XRTableCell colPrice;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell colQty;
        private XRTableCell xrTableCell7;
        private XRLabel xrLabel2;
        private XRLabel Lbl_roomId;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private PageHeaderBand PageHeader;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private XRLabel xrLabel12;
        private XRLabel Lbl_UserName;
        public DataSet dataSet1;
        private XRPageInfo xrPageInfo1;

        private IContainer components = null;

    }
}
