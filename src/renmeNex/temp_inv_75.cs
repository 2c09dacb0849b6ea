/*
 * Builds a narrow receipt report for the single transaction whose number is in
 * cStockLib.m_trannum. Layout is built in InitializeComponent, and its BeforePrint handler fills
 * the data. That handler fills the header from system variables and runs a parameterized query
 * that joins line items, goods, user and transaction totals. It binds the detail cells to the
 * result and takes the footer amounts from the first row. Footer bands for discount, fee, tax and
 * subtotal show only for non-zero amounts. A second query supplies cash received and change, shown
 * only when cash received is non-zero.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
namespace renmeNex
{
	public class temp_inv_75 : XtraReport
	{
		private OleDbDataAdapter da;

		/// <summary>
		/// Used by both queries in invoice_BeforePrint and disposed with the report in Dispose.
		/// </summary>
		private OleDbConnection oConn = new OleDbConnection(cSystemLib.strOLEDBconn);

		private IContainer components = null;

		private DetailBand Detail;

		private ReportFooterBand ReportFooter;

		private ReportHeaderBand ReportHeader;

		private XRLabel Lbl_CompName;

		private XRLabel Lbl_Title;

		private XRLabel Lbl_CompAddress;

		private XRLabel Lbl_CompPhone;

		private XRTable xrTable1;

		private XRTableRow xrTableRow1;

		private XRTableCell colName;

		private XRTableCell colPrice;

		private XRTableCell colAmount;

		private XRTable xrTable2;

		private XRTableRow xrTableRow2;

		private XRTableCell xrTableCell4;

		private XRTableCell xrTableCell5;

		private XRTableCell xrTableCell6;

		private XRTableCell colQty;

		private XRTableCell xrTableCell7;

		private XRLine xrLine1;

		private XRLabel xrLabel1;

		private XRLabel xrLabel3;

		private XRLabel xrLabel2;

		private XRLabel Lbl_roomId;

		private XRLabel Lbl_TotalAmt;

		private XRLabel xrLabel6;

		private XRLabel Lbl_TransNum;

		private XRLabel Lbl_TimeIn;

		private XRLabel Lbl_PayAmt;

		private XRLabel xrLabel7;

		private XRLabel Lbl_Discamt;

		private XRLabel xrLabel4;

		private XRLabel Lbl_TranTime;

		private XRLabel xrLabel10;

		private XRLabel Lbl_TranDate;

		private XRLabel Lbl_UserName;

		private XRLabel xrLabel12;

		private TopMarginBand topMarginBand1;

		private BottomMarginBand bottomMarginBand1;

		private XRLabel xrLabel9;

		private XRLabel Txt_PayBack;

		private XRLabel xrLabel5;

		private XRLabel Txt_FrCustomer;

		private XRLabel xrLabel8;

		private PageHeaderBand PageHeader;

		private XRPictureBox xrPictureBox1;

		private XRLabel xrLabel14;

		private XRLabel lblVatAmt;

		private XRLabel xrLabel11;

		private XRLabel lblFeeAmt;

		private GroupFooterBand grpSubTotal;

		private GroupFooterBand grpDiscount;

		private GroupFooterBand grpFee;

		private GroupFooterBand grpTax;

		private GroupFooterBand grpTotal;

		private XRLine xrLine2;

		private GroupFooterBand grpFrCus;

		private XRLine xrLine3;

		public temp_inv_75()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs once per print or preview; it must finish before bands render because it sets
		/// DataSource and band visibility.
		/// </summary>
		private void invoice_BeforePrint(object sender, PrintEventArgs e)
		{
			this.Lbl_CompName.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_name").ToString(), cSecurity.passEncrypt);
			this.Lbl_CompAddress.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_address").ToString(), cSecurity.passEncrypt);
			this.Lbl_CompPhone.Text = cSecurity.DecryptMd5(cSystemLib.SysVarValue("m_phone").ToString(), cSecurity.passEncrypt);
			this.Lbl_TransNum.Text = cStockLib.m_trannum;
			// Hidden by default; grpFrCus is shown again only by the cash-received check below.
			this.grpDiscount.Visible = false;
			this.grpFee.Visible = false;
			this.grpFrCus.Visible = false;
			this.grpTax.Visible = false;
			// Derived columns: totalamt = amount + discount and price = totalamt / qty; e.g.
			// amount 90,000, discount 10,000, qty 2 gives totalamt 100,000 and price 50,000.
			// lastamt adds the invoice-level vat, fee and amount.
			string sSql = "SELECT  ptr.trans_num, ptr.tran_date, ptr.tran_time, ptr.goods_id, ptr.qty, ptr.amount,ptr.amount + ptr.discount AS totalamt,(ptr.amount + ptr.discount)/ptr.qty AS price ,  ptr.discount, ptr.table_id,ptr.time_in, gs.full_name, us.Name,inv.discount AS discamt,  inv.fee_amt, inv.vat_amt, (inv.vat_amt + inv.fee_amt + inv.amount) AS lastamt  FROM (((tblTransaction AS ptr INNER JOIN  tblGoods AS gs ON ptr.goods_id = gs.goods_id) INNER JOIN tblUser AS us  ON ptr.user_id = us.id) INNER JOIN  tblTransValue AS inv ON ptr.trans_num = inv.trans_num)  where ptr.trans_num = ? ";
			this.da = new OleDbDataAdapter(sSql, this.oConn);
			// OleDb binds "?" placeholders by position, so the parameter name is ignored. A null
			// transaction number becomes an empty string, and at least one row must match or
			// Rows[0] below throws.
			this.da.SelectCommand.Parameters.AddWithValue("@trans_num", cStockLib.m_trannum ?? string.Empty);
			using (DataSet ds = new DataSet())
			{
				this.da.Fill(ds);
				this.oConn.Close();
				base.DataAdapter = this.da;
				// Setting the table as DataSource makes the Detail band repeat once per line item.
				base.DataSource = ds.Tables[0];
				// These fields are read from the first row only, as they describe the transaction
				// rather than a line.
				this.Lbl_roomId.Text = ds.Tables[0].Rows[0]["table_id"].ToString();
				this.Lbl_TimeIn.Text = ds.Tables[0].Rows[0]["time_in"].ToString();
				this.Lbl_TranDate.Text = string.Format("{0:dd/MM/yyyy}", ds.Tables[0].Rows[0]["tran_date"]);
				this.Lbl_TranTime.Text = ds.Tables[0].Rows[0]["tran_time"].ToString();
				this.Lbl_UserName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
				this.colName.DataBindings.Add("Text", base.DataSource, "full_name", "");
				this.colQty.DataBindings.Add("Text", base.DataSource, "qty", "{0:n0}");
				this.colPrice.DataBindings.Add("Text", base.DataSource, "price", "{0:n0}");
				this.colAmount.DataBindings.Add("Text", base.DataSource, "totalamt", "{0:n0}");
				this.Lbl_TotalAmt.DataBindings.Add("Text", base.DataSource, "totalamt", "{0:n0}");
				// Running over the whole report, this sums totalamt across all detail rows; rows
				// of 100,000 and 50,000 print 150,000. It replaces the summary assigned in
				// InitializeComponent.
				XRSummary summaryTotal = new XRSummary();
				summaryTotal.Running = SummaryRunning.Report;
				summaryTotal.FormatString = "{0:n0}";
				this.Lbl_TotalAmt.Summary = summaryTotal;
				this.Lbl_Discamt.Text = string.Format("{0:n0}", ds.Tables[0].Rows[0]["discamt"]);
				this.lblVatAmt.Text = string.Format("{0:n0}", ds.Tables[0].Rows[0]["vat_amt"]);
				this.lblFeeAmt.Text = string.Format("{0:n0}", ds.Tables[0].Rows[0]["fee_amt"]);
				this.Lbl_PayAmt.Text = string.Format("{0:n0}", ds.Tables[0].Rows[0]["lastamt"]);
			}
			// Visibility is decided by parsing the formatted label text back to a number, so it
			// follows what was printed.
			this.grpFee.Visible = (cSystemLib.CdblNew(this.lblFeeAmt.Text) != 0.0);
			this.grpTax.Visible = (cSystemLib.CdblNew(this.lblVatAmt.Text) != 0.0);
			this.grpDiscount.Visible = (cSystemLib.CdblNew(this.Lbl_Discamt.Text) != 0.0);
			// Subtotal is hidden when fee, VAT and discount sum to zero, e.g. all zero, or fee
			// 5,000 with discount -5,000.
			this.grpSubTotal.Visible = (cSystemLib.CdblNew(this.lblFeeAmt.Text) + cSystemLib.CdblNew(this.lblVatAmt.Text) + cSystemLib.CdblNew(this.Lbl_Discamt.Text) != 0.0);
			// payback = frcustomer - amount - fee_amt - vat_amt; e.g. 200,000 - 150,000 - 0 -
			// 15,000 = 35,000.
			sSql = "SELECT [trans_num],[frcustomer], [frcustomer] - [amount] - [fee_amt] - [vat_amt] AS payback FROM [tblTransValue] WHERE trans_num = ? ";
			this.da = new OleDbDataAdapter(sSql, this.oConn);
			this.da.SelectCommand.Parameters.AddWithValue("@trans_num", cStockLib.m_trannum ?? string.Empty);
			using (DataSet ds = new DataSet())
			{
				this.da.Fill(ds);
				this.oConn.Close();
				// Row zero must exist here too, otherwise indexing throws before the check.
				if (cSystemLib.ObjCdbl(ds.Tables[0].Rows[0]["frcustomer"]) != 0.0)
				{
					this.grpFrCus.Visible = true;
					this.Txt_FrCustomer.Text = string.Format("{0:n0}", ds.Tables[0].Rows[0]["frcustomer"]);
					this.Txt_PayBack.Text = string.Format("{0:n0}", ds.Tables[0].Rows[0]["payback"]);
				}
			}
			// The logo header shows only when m_logoshow is exactly "1"; a failed image load below
			// hides it regardless.
			this.ReportHeader.Visible = (cSystemLib.SysVarValue("m_logoshow").ToString() == "1");
			try
			{
				this.xrPictureBox1.Image = cSystemLib.imgfromfile(Application.StartupPath + "\\Image\\" + cSystemLib.SysVarValue("m_logo"));
			}
			catch (Exception)
			{
				this.ReportHeader.Visible = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The connection is owned by this report instance, so it is released here.
			if (disposing) this.oConn.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Group footers print after the detail rows in Level order: subtotal (0), discount, fee,
		/// tax, total, then cash received (5).
		/// </summary>
		private void InitializeComponent()
		{
			XRSummary xrSummary = new XRSummary();
			XRSummary xrSummary2 = new XRSummary();
			XRSummary xrSummary3 = new XRSummary();
			XRSummary xrSummary4 = new XRSummary();
			XRSummary xrSummary5 = new XRSummary();
			XRSummary xrSummary6 = new XRSummary();
			XRSummary xrSummary7 = new XRSummary();
			this.Detail = new DetailBand();
			this.xrTable1 = new XRTable();
			this.xrTableRow1 = new XRTableRow();
			this.colName = new XRTableCell();
			this.colPrice = new XRTableCell();
			this.colQty = new XRTableCell();
			this.colAmount = new XRTableCell();
			this.ReportFooter = new ReportFooterBand();
			this.xrLabel8 = new XRLabel();
			this.xrLabel14 = new XRLabel();
			this.lblVatAmt = new XRLabel();
			this.xrLabel11 = new XRLabel();
			this.lblFeeAmt = new XRLabel();
			this.xrLabel9 = new XRLabel();
			this.Txt_PayBack = new XRLabel();
			this.xrLabel5 = new XRLabel();
			this.Txt_FrCustomer = new XRLabel();
			this.Lbl_PayAmt = new XRLabel();
			this.xrLabel7 = new XRLabel();
			this.Lbl_Discamt = new XRLabel();
			this.xrLabel4 = new XRLabel();
			this.Lbl_TotalAmt = new XRLabel();
			this.xrLabel1 = new XRLabel();
			this.xrLine1 = new XRLine();
			this.ReportHeader = new ReportHeaderBand();
			this.xrPictureBox1 = new XRPictureBox();
			this.Lbl_UserName = new XRLabel();
			this.xrLabel12 = new XRLabel();
			this.Lbl_TranTime = new XRLabel();
			this.xrLabel10 = new XRLabel();
			this.Lbl_TranDate = new XRLabel();
			this.xrLabel6 = new XRLabel();
			this.Lbl_TransNum = new XRLabel();
			this.Lbl_Title = new XRLabel();
			this.Lbl_TimeIn = new XRLabel();
			this.Lbl_roomId = new XRLabel();
			this.xrLabel3 = new XRLabel();
			this.xrLabel2 = new XRLabel();
			this.xrTable2 = new XRTable();
			this.xrTableRow2 = new XRTableRow();
			this.xrTableCell4 = new XRTableCell();
			this.xrTableCell5 = new XRTableCell();
			this.xrTableCell7 = new XRTableCell();
			this.xrTableCell6 = new XRTableCell();
			this.Lbl_CompAddress = new XRLabel();
			this.Lbl_CompPhone = new XRLabel();
			this.Lbl_CompName = new XRLabel();
			this.topMarginBand1 = new TopMarginBand();
			this.bottomMarginBand1 = new BottomMarginBand();
			this.PageHeader = new PageHeaderBand();
			this.grpSubTotal = new GroupFooterBand();
			this.grpDiscount = new GroupFooterBand();
			this.grpFee = new GroupFooterBand();
			this.grpTax = new GroupFooterBand();
			this.grpTotal = new GroupFooterBand();
			this.xrLine2 = new XRLine();
			this.grpFrCus = new GroupFooterBand();
			this.xrLine3 = new XRLine();
			((ISupportInitialize)this.xrTable1).BeginInit();
			((ISupportInitialize)this.xrTable2).BeginInit();
			base.BeginInit();
			this.Detail.Controls.AddRange(new XRControl[]
			{
				this.xrTable1
			});
			this.Detail.Dpi = 254f;
			this.Detail.HeightF = 43.18f;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
			this.Detail.TextAlignment = TextAlignment.TopLeft;
			this.xrTable1.Dpi = 254f;
			this.xrTable1.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow1
			});
			this.xrTable1.SizeF = new SizeF(568.4309f, 43.18f);
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTableRow1.Cells.AddRange(new XRTableCell[]
			{
				this.colName,
				this.colPrice,
				this.colQty,
				this.colAmount
			});
			this.xrTableRow1.Dpi = 254f;
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1.0;
			this.colName.BorderDashStyle = BorderDashStyle.Dot;
			this.colName.Borders = BorderSide.Left;
			this.colName.Dpi = 254f;
			this.colName.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.colName.Name = "colName";
			this.colName.Padding = new PaddingInfo(5, 0, 0, 0, 254f);
			this.colName.StylePriority.UseBorderDashStyle = false;
			this.colName.StylePriority.UseBorders = false;
			this.colName.StylePriority.UseFont = false;
			this.colName.StylePriority.UsePadding = false;
			this.colName.Text = "colName";
			this.colName.Weight = 1.4080000000000001;
			this.colName.WordWrap = false;
			this.colPrice.BorderDashStyle = BorderDashStyle.Dot;
			this.colPrice.Borders = BorderSide.Left;
			this.colPrice.Dpi = 254f;
			this.colPrice.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.colPrice.Name = "colPrice";
			this.colPrice.Padding = new PaddingInfo(0, 5, 0, 0, 254f);
			this.colPrice.StylePriority.UseBorderDashStyle = false;
			this.colPrice.StylePriority.UseBorders = false;
			this.colPrice.StylePriority.UseFont = false;
			this.colPrice.StylePriority.UsePadding = false;
			this.colPrice.StylePriority.UseTextAlignment = false;
			this.colPrice.Text = "colPrice";
			this.colPrice.TextAlignment = TextAlignment.MiddleRight;
			this.colPrice.Weight = 0.692;
			this.colPrice.WordWrap = false;
			this.colQty.BorderDashStyle = BorderDashStyle.Dot;
			this.colQty.Borders = BorderSide.Left;
			this.colQty.Dpi = 254f;
			this.colQty.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.colQty.Name = "colQty";
			this.colQty.Padding = new PaddingInfo(0, 3, 0, 0, 254f);
			this.colQty.StylePriority.UseBorderDashStyle = false;
			this.colQty.StylePriority.UseBorders = false;
			this.colQty.StylePriority.UseFont = false;
			this.colQty.StylePriority.UsePadding = false;
			this.colQty.StylePriority.UseTextAlignment = false;
			this.colQty.Text = "colQty";
			this.colQty.TextAlignment = TextAlignment.MiddleRight;
			this.colQty.Weight = 0.29599999999999993;
			this.colQty.WordWrap = false;
			this.colAmount.BorderDashStyle = BorderDashStyle.Dot;
			this.colAmount.Borders = BorderSide.Left | BorderSide.Right;
			this.colAmount.Dpi = 254f;
			this.colAmount.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.colAmount.Name = "colAmount";
			this.colAmount.Padding = new PaddingInfo(0, 5, 0, 0, 254f);
			this.colAmount.StylePriority.UseBorderDashStyle = false;
			this.colAmount.StylePriority.UseBorders = false;
			this.colAmount.StylePriority.UseFont = false;
			this.colAmount.StylePriority.UsePadding = false;
			this.colAmount.StylePriority.UseTextAlignment = false;
			this.colAmount.Text = "colAmount";
			this.colAmount.TextAlignment = TextAlignment.MiddleRight;
			this.colAmount.Weight = 0.796;
			this.colAmount.WordWrap = false;
			this.ReportFooter.Controls.AddRange(new XRControl[]
			{
				this.xrLabel8
			});
			this.ReportFooter.Dpi = 254f;
			this.ReportFooter.HeightF = 43.18f;
			this.ReportFooter.Name = "ReportFooter";
			this.xrLabel8.BorderDashStyle = BorderDashStyle.Dot;
			this.xrLabel8.Borders = BorderSide.Top;
			this.xrLabel8.Dpi = 254f;
			this.xrLabel8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel8.SizeF = new SizeF(568.4309f, 43.18f);
			this.xrLabel8.StylePriority.UseBorderDashStyle = false;
			this.xrLabel8.StylePriority.UseBorders = false;
			this.xrLabel8.StylePriority.UseFont = false;
			this.xrLabel8.StylePriority.UseTextAlignment = false;
			this.xrLabel8.Text = "Xin cám ơn và hẹn gặp lại quý khách !";
			this.xrLabel8.TextAlignment = TextAlignment.MiddleCenter;
			this.xrLabel8.WordWrap = false;
			this.xrLabel14.Dpi = 254f;
			this.xrLabel14.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
			this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrLabel14.Name = "xrLabel14";
			this.xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel14.SizeF = new SizeF(210.82f, 43.18f);
			this.xrLabel14.StylePriority.UseFont = false;
			this.xrLabel14.StylePriority.UseTextAlignment = false;
			this.xrLabel14.Text = "Thuế GTGT :";
			this.xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel14.WordWrap = false;
			this.lblVatAmt.Dpi = 254f;
			this.lblVatAmt.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
			this.lblVatAmt.LocationFloat = new DevExpress.Utils.PointFloat(286.4909f, 0f);
			this.lblVatAmt.Name = "lblVatAmt";
			this.lblVatAmt.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.lblVatAmt.SizeF = new SizeF(281.94f, 43.18f);
			this.lblVatAmt.StylePriority.UseFont = false;
			this.lblVatAmt.StylePriority.UseTextAlignment = false;
			xrSummary.FormatString = "{0:#,#}";
			this.lblVatAmt.Summary = xrSummary;
			this.lblVatAmt.Text = "Lbl_Discamt";
			this.lblVatAmt.TextAlignment = TextAlignment.MiddleRight;
			this.lblVatAmt.WordWrap = false;
			this.xrLabel11.Dpi = 254f;
			this.xrLabel11.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
			this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel11.SizeF = new SizeF(210.82f, 43.18f);
			this.xrLabel11.StylePriority.UseFont = false;
			this.xrLabel11.StylePriority.UseTextAlignment = false;
			this.xrLabel11.Text = "Phí dịch vụ :";
			this.xrLabel11.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel11.WordWrap = false;
			this.lblFeeAmt.Dpi = 254f;
			this.lblFeeAmt.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
			this.lblFeeAmt.LocationFloat = new DevExpress.Utils.PointFloat(286.4909f, 0f);
			this.lblFeeAmt.Name = "lblFeeAmt";
			this.lblFeeAmt.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.lblFeeAmt.SizeF = new SizeF(281.94f, 43.18f);
			this.lblFeeAmt.StylePriority.UseFont = false;
			this.lblFeeAmt.StylePriority.UseTextAlignment = false;
			xrSummary2.FormatString = "{0:#,#}";
			this.lblFeeAmt.Summary = xrSummary2;
			this.lblFeeAmt.Text = "Lbl_TotalAmt";
			this.lblFeeAmt.TextAlignment = TextAlignment.MiddleRight;
			this.lblFeeAmt.WordWrap = false;
			this.xrLabel9.Dpi = 254f;
			this.xrLabel9.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0f, 43.18018f);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel9.SizeF = new SizeF(210.82f, 43.18f);
			this.xrLabel9.StylePriority.UseFont = false;
			this.xrLabel9.StylePriority.UseTextAlignment = false;
			this.xrLabel9.Text = "Trả lại :";
			this.xrLabel9.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel9.WordWrap = false;
			this.Txt_PayBack.Dpi = 254f;
			this.Txt_PayBack.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_PayBack.LocationFloat = new DevExpress.Utils.PointFloat(286.4909f, 43.18018f);
			this.Txt_PayBack.Name = "Txt_PayBack";
			this.Txt_PayBack.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Txt_PayBack.SizeF = new SizeF(281.94f, 43.18f);
			this.Txt_PayBack.StylePriority.UseFont = false;
			this.Txt_PayBack.StylePriority.UseTextAlignment = false;
			xrSummary3.FormatString = "{0:#,#}";
			this.Txt_PayBack.Summary = xrSummary3;
			this.Txt_PayBack.Text = "Lbl_PayAmt";
			this.Txt_PayBack.TextAlignment = TextAlignment.MiddleRight;
			this.Txt_PayBack.WordWrap = false;
			this.xrLabel5.Dpi = 254f;
			this.xrLabel5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel5.SizeF = new SizeF(292.9466f, 43.18002f);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "Nhận của khách :";
			this.xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel5.WordWrap = false;
			this.Txt_FrCustomer.Dpi = 254f;
			this.Txt_FrCustomer.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_FrCustomer.LocationFloat = new DevExpress.Utils.PointFloat(286.4909f, 0f);
			this.Txt_FrCustomer.Name = "Txt_FrCustomer";
			this.Txt_FrCustomer.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Txt_FrCustomer.SizeF = new SizeF(281.94f, 43.18002f);
			this.Txt_FrCustomer.StylePriority.UseFont = false;
			this.Txt_FrCustomer.StylePriority.UseTextAlignment = false;
			xrSummary4.FormatString = "{0:#,#}";
			this.Txt_FrCustomer.Summary = xrSummary4;
			this.Txt_FrCustomer.Text = "Lbl_Discamt";
			this.Txt_FrCustomer.TextAlignment = TextAlignment.MiddleRight;
			this.Txt_FrCustomer.WordWrap = false;
			this.Lbl_PayAmt.Dpi = 254f;
			this.Lbl_PayAmt.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_PayAmt.LocationFloat = new DevExpress.Utils.PointFloat(286.4909f, 5.079954f);
			this.Lbl_PayAmt.Name = "Lbl_PayAmt";
			this.Lbl_PayAmt.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_PayAmt.SizeF = new SizeF(281.94f, 43.18f);
			this.Lbl_PayAmt.StylePriority.UseFont = false;
			this.Lbl_PayAmt.StylePriority.UseTextAlignment = false;
			xrSummary5.FormatString = "{0:#,#}";
			this.Lbl_PayAmt.Summary = xrSummary5;
			this.Lbl_PayAmt.Text = "Lbl_PayAmt";
			this.Lbl_PayAmt.TextAlignment = TextAlignment.MiddleRight;
			this.Lbl_PayAmt.WordWrap = false;
			this.xrLabel7.Dpi = 254f;
			this.xrLabel7.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0f, 5.079954f);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel7.SizeF = new SizeF(210.82f, 43.18f);
			this.xrLabel7.StylePriority.UseFont = false;
			this.xrLabel7.StylePriority.UseTextAlignment = false;
			this.xrLabel7.Text = "Thanh toán :";
			this.xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel7.WordWrap = false;
			this.Lbl_Discamt.Dpi = 254f;
			this.Lbl_Discamt.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
			this.Lbl_Discamt.LocationFloat = new DevExpress.Utils.PointFloat(286.4909f, 0f);
			this.Lbl_Discamt.Name = "Lbl_Discamt";
			this.Lbl_Discamt.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_Discamt.SizeF = new SizeF(281.94f, 43.18f);
			this.Lbl_Discamt.StylePriority.UseFont = false;
			this.Lbl_Discamt.StylePriority.UseTextAlignment = false;
			xrSummary6.FormatString = "{0:#,#}";
			this.Lbl_Discamt.Summary = xrSummary6;
			this.Lbl_Discamt.Text = "Lbl_Discamt";
			this.Lbl_Discamt.TextAlignment = TextAlignment.MiddleRight;
			this.Lbl_Discamt.WordWrap = false;
			this.xrLabel4.Dpi = 254f;
			this.xrLabel4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel4.SizeF = new SizeF(210.82f, 43.18f);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "Chiết khấu :";
			this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel4.WordWrap = false;
			this.Lbl_TotalAmt.Dpi = 254f;
			this.Lbl_TotalAmt.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
			this.Lbl_TotalAmt.LocationFloat = new DevExpress.Utils.PointFloat(286.4909f, 0f);
			this.Lbl_TotalAmt.Name = "Lbl_TotalAmt";
			this.Lbl_TotalAmt.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_TotalAmt.SizeF = new SizeF(281.94f, 43.18f);
			this.Lbl_TotalAmt.StylePriority.UseFont = false;
			this.Lbl_TotalAmt.StylePriority.UseTextAlignment = false;
			xrSummary7.FormatString = "{0:#,#}";
			this.Lbl_TotalAmt.Summary = xrSummary7;
			this.Lbl_TotalAmt.Text = "Lbl_TotalAmt";
			this.Lbl_TotalAmt.TextAlignment = TextAlignment.MiddleRight;
			this.Lbl_TotalAmt.WordWrap = false;
			this.xrLabel1.Dpi = 254f;
			this.xrLabel1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel1.SizeF = new SizeF(210.82f, 43.18f);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.StylePriority.UseTextAlignment = false;
			this.xrLabel1.Text = "Tổng cộng :";
			this.xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel1.WordWrap = false;
			this.xrLine1.BorderDashStyle = BorderDashStyle.Dot;
			this.xrLine1.Dpi = 254f;
			this.xrLine1.LineStyle = DashStyle.Dot;
			this.xrLine1.LineWidth = 3;
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new SizeF(568.4309f, 5.08f);
			this.xrLine1.StylePriority.UseBorderDashStyle = false;
			this.ReportHeader.Controls.AddRange(new XRControl[]
			{
				this.xrPictureBox1
			});
			this.ReportHeader.Dpi = 254f;
			this.ReportHeader.HeightF = 323f;
			this.ReportHeader.Name = "ReportHeader";
			this.xrPictureBox1.Dpi = 254f;
			this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(2.539998f, 0f);
			this.xrPictureBox1.Name = "xrPictureBox1";
			this.xrPictureBox1.SizeF = new SizeF(568.4309f, 322.7918f);
			this.xrPictureBox1.Sizing = ImageSizeMode.ZoomImage;
			this.Lbl_UserName.Dpi = 254f;
			this.Lbl_UserName.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_UserName.LocationFloat = new DevExpress.Utils.PointFloat(213.36f, 289.56f);
			this.Lbl_UserName.Name = "Lbl_UserName";
			this.Lbl_UserName.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_UserName.SizeF = new SizeF(351.6109f, 43.17999f);
			this.Lbl_UserName.StylePriority.UseFont = false;
			this.Lbl_UserName.StylePriority.UseTextAlignment = false;
			this.Lbl_UserName.Text = "Lbl_UserName";
			this.Lbl_UserName.TextAlignment = TextAlignment.MiddleLeft;
			this.Lbl_UserName.WordWrap = false;
			this.xrLabel12.Dpi = 254f;
			this.xrLabel12.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(2.539978f, 289.56f);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel12.SizeF = new SizeF(210.82f, 43.17999f);
			this.xrLabel12.StylePriority.UseFont = false;
			this.xrLabel12.StylePriority.UseTextAlignment = false;
			this.xrLabel12.Text = "NV bán hàng :";
			this.xrLabel12.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel12.WordWrap = false;
			this.Lbl_TranTime.Dpi = 254f;
			this.Lbl_TranTime.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_TranTime.LocationFloat = new DevExpress.Utils.PointFloat(441.9599f, 246.38f);
			this.Lbl_TranTime.Name = "Lbl_TranTime";
			this.Lbl_TranTime.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_TranTime.SizeF = new SizeF(126.4709f, 43.18001f);
			this.Lbl_TranTime.StylePriority.UseFont = false;
			this.Lbl_TranTime.StylePriority.UseTextAlignment = false;
			this.Lbl_TranTime.Text = "Lbl_TranTime";
			this.Lbl_TranTime.TextAlignment = TextAlignment.MiddleLeft;
			this.Lbl_TranTime.WordWrap = false;
			this.xrLabel10.Dpi = 254f;
			this.xrLabel10.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(2.539997f, 246.38f);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel10.SizeF = new SizeF(208.28f, 43.18001f);
			this.xrLabel10.StylePriority.UseFont = false;
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "Ngày :";
			this.xrLabel10.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel10.WordWrap = false;
			this.Lbl_TranDate.Dpi = 254f;
			this.Lbl_TranDate.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_TranDate.LocationFloat = new DevExpress.Utils.PointFloat(213.36f, 246.38f);
			this.Lbl_TranDate.Name = "Lbl_TranDate";
			this.Lbl_TranDate.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_TranDate.SizeF = new SizeF(231.1399f, 43.18001f);
			this.Lbl_TranDate.StylePriority.UseFont = false;
			this.Lbl_TranDate.StylePriority.UseTextAlignment = false;
			this.Lbl_TranDate.Text = "Lbl_TranDate";
			this.Lbl_TranDate.TextAlignment = TextAlignment.MiddleLeft;
			this.Lbl_TranDate.WordWrap = false;
			this.xrLabel6.Dpi = 254f;
			this.xrLabel6.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0f, 200.6599f);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel6.SizeF = new SizeF(210.82f, 43.17999f);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "Số phiếu:";
			this.xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel6.WordWrap = false;
			this.Lbl_TransNum.Dpi = 254f;
			this.Lbl_TransNum.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_TransNum.LocationFloat = new DevExpress.Utils.PointFloat(213.36f, 200.6599f);
			this.Lbl_TransNum.Name = "Lbl_TransNum";
			this.Lbl_TransNum.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_TransNum.SizeF = new SizeF(355.0709f, 43.17998f);
			this.Lbl_TransNum.StylePriority.UseFont = false;
			this.Lbl_TransNum.StylePriority.UseTextAlignment = false;
			this.Lbl_TransNum.Text = "Lbl_TransNum";
			this.Lbl_TransNum.TextAlignment = TextAlignment.MiddleLeft;
			this.Lbl_TransNum.WordWrap = false;
			this.Lbl_Title.CanShrink = true;
			this.Lbl_Title.Dpi = 254f;
			this.Lbl_Title.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(0f, 129.54f);
			this.Lbl_Title.Name = "Lbl_Title";
			this.Lbl_Title.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
			this.Lbl_Title.SizeF = new SizeF(568.4309f, 63.49998f);
			this.Lbl_Title.StylePriority.UseFont = false;
			this.Lbl_Title.StylePriority.UsePadding = false;
			this.Lbl_Title.StylePriority.UseTextAlignment = false;
			this.Lbl_Title.Text = "PHIẾU THANH TOÁN";
			this.Lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
			this.Lbl_TimeIn.Dpi = 254f;
			this.Lbl_TimeIn.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_TimeIn.LocationFloat = new DevExpress.Utils.PointFloat(458.32f, 332.74f);
			this.Lbl_TimeIn.Name = "Lbl_TimeIn";
			this.Lbl_TimeIn.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_TimeIn.SizeF = new SizeF(106.68f, 43.18002f);
			this.Lbl_TimeIn.StylePriority.UseFont = false;
			this.Lbl_TimeIn.StylePriority.UseTextAlignment = false;
			this.Lbl_TimeIn.Text = "Lbl_TimeIn";
			this.Lbl_TimeIn.TextAlignment = TextAlignment.MiddleLeft;
			this.Lbl_TimeIn.WordWrap = false;
			this.Lbl_roomId.Dpi = 254f;
			this.Lbl_roomId.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_roomId.LocationFloat = new DevExpress.Utils.PointFloat(170.18f, 332.74f);
			this.Lbl_roomId.Name = "Lbl_roomId";
			this.Lbl_roomId.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_roomId.SizeF = new SizeF(127.8466f, 43.17996f);
			this.Lbl_roomId.StylePriority.UseFont = false;
			this.Lbl_roomId.StylePriority.UseTextAlignment = false;
			this.Lbl_roomId.Text = "Lbl_roomId";
			this.Lbl_roomId.TextAlignment = TextAlignment.MiddleLeft;
			this.Lbl_roomId.WordWrap = false;
			this.xrLabel3.Dpi = 254f;
			this.xrLabel3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(328.78f, 332.74f);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel3.SizeF = new SizeF(128.6933f, 43.17996f);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			this.xrLabel3.Text = "Giờ vào :";
			this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel3.WordWrap = false;
			this.xrLabel2.Dpi = 254f;
			this.xrLabel2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 332.74f);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel2.SizeF = new SizeF(170.18f, 43.18002f);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "Bàn số :";
			this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
			this.xrLabel2.WordWrap = false;
			this.xrTable2.Dpi = 254f;
			this.xrTable2.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 376.7666f);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new XRTableRow[]
			{
				this.xrTableRow2
			});
			this.xrTable2.SizeF = new SizeF(568.4309f, 43.17999f);
			this.xrTable2.StylePriority.UseFont = false;
			this.xrTableRow2.Cells.AddRange(new XRTableCell[]
			{
				this.xrTableCell4,
				this.xrTableCell5,
				this.xrTableCell7,
				this.xrTableCell6
			});
			this.xrTableRow2.Dpi = 254f;
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1.0;
			this.xrTableCell4.BackColor = Color.White;
			this.xrTableCell4.BorderDashStyle = BorderDashStyle.Dot;
			this.xrTableCell4.Borders = (BorderSide.Top | BorderSide.Bottom | BorderSide.Left);
			this.xrTableCell4.Dpi = 254f;
			this.xrTableCell4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.xrTableCell4.ForeColor = Color.Black;
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.StylePriority.UseBackColor = false;
			this.xrTableCell4.StylePriority.UseBorderDashStyle = false;
			this.xrTableCell4.StylePriority.UseBorders = false;
			this.xrTableCell4.StylePriority.UseFont = false;
			this.xrTableCell4.StylePriority.UseForeColor = false;
			this.xrTableCell4.StylePriority.UseTextAlignment = false;
			this.xrTableCell4.Text = "MÔ TẢ";
			this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell4.Weight = 1.4080000000000001;
			this.xrTableCell5.BackColor = Color.White;
			this.xrTableCell5.BorderDashStyle = BorderDashStyle.Dot;
			this.xrTableCell5.Borders = (BorderSide.Top | BorderSide.Bottom | BorderSide.Left);
			this.xrTableCell5.Dpi = 254f;
			this.xrTableCell5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.xrTableCell5.ForeColor = Color.Black;
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StylePriority.UseBackColor = false;
			this.xrTableCell5.StylePriority.UseBorderDashStyle = false;
			this.xrTableCell5.StylePriority.UseBorders = false;
			this.xrTableCell5.StylePriority.UseFont = false;
			this.xrTableCell5.StylePriority.UseForeColor = false;
			this.xrTableCell5.StylePriority.UseTextAlignment = false;
			this.xrTableCell5.Text = "GIÁ";
			this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell5.Weight = 0.692;
			this.xrTableCell7.BackColor = Color.White;
			this.xrTableCell7.BorderDashStyle = BorderDashStyle.Dot;
			this.xrTableCell7.Borders = (BorderSide.Top | BorderSide.Bottom | BorderSide.Left);
			this.xrTableCell7.Dpi = 254f;
			this.xrTableCell7.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.xrTableCell7.ForeColor = Color.Black;
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.StylePriority.UseBackColor = false;
			this.xrTableCell7.StylePriority.UseBorderDashStyle = false;
			this.xrTableCell7.StylePriority.UseBorders = false;
			this.xrTableCell7.StylePriority.UseFont = false;
			this.xrTableCell7.StylePriority.UseForeColor = false;
			this.xrTableCell7.StylePriority.UseTextAlignment = false;
			this.xrTableCell7.Text = "SL";
			this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell7.Weight = 0.29599999999999993;
			this.xrTableCell6.BackColor = Color.White;
			this.xrTableCell6.BorderDashStyle = BorderDashStyle.Dot;
			this.xrTableCell6.Borders = (BorderSide.Top | BorderSide.Bottom | BorderSide.Left | BorderSide.Right);
			this.xrTableCell6.Dpi = 254f;
			this.xrTableCell6.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.xrTableCell6.ForeColor = Color.Black;
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UseBackColor = false;
			this.xrTableCell6.StylePriority.UseBorderDashStyle = false;
			this.xrTableCell6.StylePriority.UseBorders = false;
			this.xrTableCell6.StylePriority.UseFont = false;
			this.xrTableCell6.StylePriority.UseForeColor = false;
			this.xrTableCell6.StylePriority.UseTextAlignment = false;
			this.xrTableCell6.Text = "TỔNG";
			this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
			this.xrTableCell6.Weight = 0.796;
			this.Lbl_CompAddress.Dpi = 254f;
			this.Lbl_CompAddress.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Lbl_CompAddress.LocationFloat = new DevExpress.Utils.PointFloat(2.539978f, 43.18002f);
			this.Lbl_CompAddress.Name = "Lbl_CompAddress";
			this.Lbl_CompAddress.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_CompAddress.SizeF = new SizeF(568.4309f, 43.17999f);
			this.Lbl_CompAddress.StylePriority.UseFont = false;
			this.Lbl_CompAddress.StylePriority.UseTextAlignment = false;
			this.Lbl_CompAddress.Text = "Số 1 Đường Mẫu";
			this.Lbl_CompAddress.TextAlignment = TextAlignment.MiddleCenter;
			this.Lbl_CompAddress.WordWrap = false;
			this.Lbl_CompPhone.Dpi = 254f;
			this.Lbl_CompPhone.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Lbl_CompPhone.LocationFloat = new DevExpress.Utils.PointFloat(2.539978f, 86.36005f);
			this.Lbl_CompPhone.Name = "Lbl_CompPhone";
			this.Lbl_CompPhone.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_CompPhone.SizeF = new SizeF(568.4309f, 43.18001f);
			this.Lbl_CompPhone.StylePriority.UseFont = false;
			this.Lbl_CompPhone.StylePriority.UseTextAlignment = false;
			this.Lbl_CompPhone.Text = "00-00-00000000/00-0000000";
			this.Lbl_CompPhone.TextAlignment = TextAlignment.MiddleCenter;
			this.Lbl_CompPhone.WordWrap = false;
			this.Lbl_CompName.Dpi = 254f;
			this.Lbl_CompName.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(2.539997f, 0f);
			this.Lbl_CompName.Name = "Lbl_CompName";
			this.Lbl_CompName.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
			this.Lbl_CompName.SizeF = new SizeF(568.4309f, 43.18f);
			this.Lbl_CompName.StylePriority.UseFont = false;
			this.Lbl_CompName.StylePriority.UseTextAlignment = false;
			this.Lbl_CompName.Text = "CỬA HÀNG MẪU";
			this.Lbl_CompName.TextAlignment = TextAlignment.MiddleCenter;
			this.topMarginBand1.Dpi = 254f;
			this.topMarginBand1.HeightF = 76f;
			this.topMarginBand1.Name = "topMarginBand1";
			this.bottomMarginBand1.Dpi = 254f;
			this.bottomMarginBand1.HeightF = 76f;
			this.bottomMarginBand1.Name = "bottomMarginBand1";
			this.PageHeader.Controls.AddRange(new XRControl[]
			{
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
				this.xrTable2
			});
			this.PageHeader.Dpi = 254f;
			this.PageHeader.HeightF = 420f;
			this.PageHeader.Name = "PageHeader";
			this.grpSubTotal.Controls.AddRange(new XRControl[]
			{
				this.Lbl_TotalAmt,
				this.xrLabel1,
				this.xrLine1
			});
			this.grpSubTotal.Dpi = 254f;
			this.grpSubTotal.HeightF = 43.18f;
			this.grpSubTotal.Name = "grpSubTotal";
			this.grpDiscount.Controls.AddRange(new XRControl[]
			{
				this.xrLabel4,
				this.Lbl_Discamt
			});
			this.grpDiscount.Dpi = 254f;
			this.grpDiscount.HeightF = 43.18f;
			this.grpDiscount.Level = 1;
			this.grpDiscount.Name = "grpDiscount";
			this.grpFee.Controls.AddRange(new XRControl[]
			{
				this.lblFeeAmt,
				this.xrLabel11
			});
			this.grpFee.Dpi = 254f;
			this.grpFee.HeightF = 43.18f;
			this.grpFee.Level = 2;
			this.grpFee.Name = "grpFee";
			this.grpTax.Controls.AddRange(new XRControl[]
			{
				this.lblVatAmt,
				this.xrLabel14
			});
			this.grpTax.Dpi = 254f;
			this.grpTax.HeightF = 43.18f;
			this.grpTax.Level = 3;
			this.grpTax.Name = "grpTax";
			this.grpTotal.Controls.AddRange(new XRControl[]
			{
				this.xrLine2,
				this.Lbl_PayAmt,
				this.xrLabel7
			});
			this.grpTotal.Dpi = 254f;
			this.grpTotal.HeightF = 48.25996f;
			this.grpTotal.Level = 4;
			this.grpTotal.Name = "grpTotal";
			this.xrLine2.BorderDashStyle = BorderDashStyle.Dot;
			this.xrLine2.Dpi = 254f;
			this.xrLine2.LineStyle = DashStyle.Dot;
			this.xrLine2.LineWidth = 3;
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(2.54f, 0f);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new SizeF(568.4309f, 5.08f);
			this.xrLine2.StylePriority.UseBorderDashStyle = false;
			this.grpFrCus.Controls.AddRange(new XRControl[]
			{
				this.xrLine3,
				this.Txt_FrCustomer,
				this.Txt_PayBack,
				this.xrLabel5,
				this.xrLabel9
			});
			this.grpFrCus.Dpi = 254f;
			this.grpFrCus.HeightF = 87f;
			this.grpFrCus.Level = 5;
			this.grpFrCus.Name = "grpFrCus";
			this.xrLine3.BorderDashStyle = BorderDashStyle.Dot;
			this.xrLine3.Dpi = 254f;
			this.xrLine3.LineStyle = DashStyle.Dot;
			this.xrLine3.LineWidth = 3;
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(2.54f, 0f);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new SizeF(568.4309f, 5.08f);
			this.xrLine3.StylePriority.UseBorderDashStyle = false;
			this.Bands.AddRange(new Band[]
			{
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
				this.grpFrCus
			});
			this.Dpi = 254f;
			this.Margins = new Margins(60, 60, 76, 76);
			base.Name = "temp_inv_75";
			base.PageHeight = 2969;
			base.PageWidth = 704;
			base.PaperKind = PaperKind.Custom;
			base.ReportUnit = ReportUnit.TenthsOfAMillimeter;
			base.SnapGridSize = 31.75f;
			base.SnapToGrid = false;
			base.Version = "10.2";
			this.BeforePrint += new PrintEventHandler(this.invoice_BeforePrint);
			((ISupportInitialize)this.xrTable1).EndInit();
			((ISupportInitialize)this.xrTable2).EndInit();
			base.EndInit();
		}
	}
}
