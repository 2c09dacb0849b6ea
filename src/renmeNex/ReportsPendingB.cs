// Report classes still to be written (issue 5, part B): empty reports until then.
namespace renmeNex
{
    public class saledetail_grp_80 : DevExpress.XtraReports.UI.XtraReport { }
    public class saledetail_grp : DevExpress.XtraReports.UI.XtraReport { }
    public class saledetail_supp : DevExpress.XtraReports.UI.XtraReport { }
    public class saledetail_taxcode : DevExpress.XtraReports.UI.XtraReport { }
}
