using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace renmeNex
{
    /// <summary>
    /// Khung chung cua cac bao cao trong FrmReports: ten cong ty, tieu de (cStockLib.m_repname) va ky bao cao,
    /// dong tieu de cot, moi dong du lieu cua Query mot dong in, dong tong cong
    /// </summary>
    public abstract class list_report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// One connection serves every print; the Fill in BeforePrint opens it and the Close there
        /// shuts it again.
        /// </summary>
        private readonly OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);
        private readonly float width;
        protected readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly PageHeaderBand PageHeader = new PageHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        protected readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        private readonly XRLabel Lbl_CompName = new XRLabel();
        private readonly XRLabel Lbl_Title = new XRLabel();
        protected readonly XRLabel Lbl_Period = new XRLabel();
        private readonly XRTableRow rowCaption = new XRTableRow { Weight = 1 };
        private readonly XRTableRow rowDetail = new XRTableRow { Weight = 1 };

        /// <summary>
        /// Bao cao rong _width (phan tram inch), giay A4
        /// </summary>
        protected list_report(float _width)
        {
            // Width must be set before Table is called below, because every table copies it as its
            // own width.
            width = _width;
            this.Lbl_CompName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Lbl_CompName.SizeF = new System.Drawing.SizeF(width, 25F);
            this.Lbl_Title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.Lbl_Title.SizeF = new System.Drawing.SizeF(width, 30F);
            this.Lbl_Title.TextAlignment = TextAlignment.TopCenter;
            this.Lbl_Period.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.Lbl_Period.SizeF = new System.Drawing.SizeF(width, 20F);
            this.Lbl_Period.TextAlignment = TextAlignment.TopCenter;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.Lbl_CompName, this.Lbl_Title, this.Lbl_Period });
            this.ReportHeader.HeightF = 100F;
            this.PageHeader.Controls.Add(Table(this.rowCaption, true));
            this.PageHeader.HeightF = 25F;
            this.Detail.Controls.Add(Table(this.rowDetail, false));
            this.Detail.HeightF = 25F;
            this.ReportFooter.HeightF = 25F;
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
            this.Margins = new Margins(40, 37, 50, 50);
            this.PaperKind = PaperKind.A4;
            this.BeforePrint += new PrintEventHandler(this.list_report_BeforePrint);
        }

        /// <summary>
        /// Lenh lay du lieu cua bao cao tren ket noi _conn
        /// </summary>
        internal abstract OleDbDataAdapter Query(OleDbConnection _conn);

        /// <summary>
        /// Them mot cot: tieu de _caption, truong _field, dinh dang _format (so canh phai)
        /// </summary>
        protected void Column(string _caption, string _field, double _weight, string _format = "")
        {
            // Only formats beginning "{0:n" are right-aligned; an empty or other format leaves the
            // column left-aligned.
            TextAlignment align = _format.StartsWith("{0:n") ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
            this.rowCaption.Cells.Add(new XRTableCell { Text = _caption, Weight = _weight, TextAlignment = align });
            XRTableCell cell = new XRTableCell { Weight = _weight, TextAlignment = align };
            // Each detail cell gets exactly one binding, which Totals looks up as DataBindings[0].
            cell.DataBindings.Add("Text", null, _field, _format);
            this.rowDetail.Cells.Add(cell);
        }

        /// <summary>
        /// Nhan _label in tong cua truong _field tren toan bao cao
        /// </summary>
        protected static void Total(XRLabel _label, string _field)
        {
            _label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            _label.TextAlignment = TextAlignment.MiddleRight;
            _label.DataBindings.Add("Text", null, _field, "{0:n0}");
            // With a report-wide summary the label prints the sum of the field over all rows, not
            // the current row's value.
            _label.Summary = new XRSummary { Running = SummaryRunning.Report, FormatString = "{0:n0}" };
        }

        /// <summary>
        /// Dong tong cong: "Tong cong" roi tong cua cac truong _fields, moi tong rong bang cot cua no
        /// </summary>
        protected void Totals(params string[] _fields)
        {
            XRTableRow rowTotal = new XRTableRow { Weight = 1 };
            rowTotal.Cells.Add(new XRTableCell { Text = "Tổng cộng" });
            foreach (string field in _fields)
            {
                // The field must already have been added with Column; otherwise First throws
                // InvalidOperationException.
                XRTableCell cell = new XRTableCell { Weight = this.rowDetail.Cells.First(c => c.DataBindings[0].DataMember == field).Weight };
                Total(cell, field);
                rowTotal.Cells.Add(cell);
            }
            // The caption cell takes the leftover weight so the total row lines up with the detail
            // row. Example: columns weighted 2, 1, 1 with totals on the last two gives the caption
            // 4 - 2 = 2.
            rowTotal.Cells[0].Weight = this.rowDetail.Cells.Sum(c => c.Weight) - rowTotal.Cells.Skip(1).Sum(c => c.Weight);
            this.ReportFooter.Controls.Add(Table(rowTotal, true));
        }

        /// <summary>
        /// One-row table across the full report width, 25 high.
        /// </summary>
        private XRTable Table(XRTableRow _row, bool _bold)
        {
            XRTable table = new XRTable();
            if (_bold) table.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            table.SizeF = new System.Drawing.SizeF(width, 25F);
            table.Rows.Add(_row);
            return table;
        }

        /// <summary>
        /// Header texts and data are reloaded on each print, so changed dates or report name show
        /// on a reprint.
        /// </summary>
        private void list_report_BeforePrint(object sender, PrintEventArgs e)
        {
            Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
            Lbl_Title.Text = cStockLib.m_repname;
            Lbl_Period.Text = string.Format("Từ ngày {0:dd/MM/yyyy} đến ngày {1:dd/MM/yyyy}", cSystemLib.m_frdate, cSystemLib.m_todate);
            OleDbDataAdapter da = Query(oConn);
            using (DataSet data = new DataSet())
            {
                da.Fill(data);
                oConn.Close();
                this.DataAdapter = da;
                // Query must return at least one result set, since only the first table is
                // printed.
                this.DataSource = data.Tables[0];
            }
        }
    }
}
