// Report classes still to be written (issue 5, part A): empty reports until then.
namespace renmeNex
{
    public class k_invoice_list : DevExpress.XtraReports.UI.XtraReport { }
    public class lst_postrans : DevExpress.XtraReports.UI.XtraReport { }
    public class lst_stktrans : DevExpress.XtraReports.UI.XtraReport { }
    public class sumsaler : DevExpress.XtraReports.UI.XtraReport { }
}
