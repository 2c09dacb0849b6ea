// Report classes still to be written (issue 5, part C): empty reports until then.
namespace renmeNex
{
    public class mercinstock_grp : DevExpress.XtraReports.UI.XtraReport { }
    public class mercinstock_supp : DevExpress.XtraReports.UI.XtraReport { }
    public class stk_history : DevExpress.XtraReports.UI.XtraReport { }
    public class impbycs : DevExpress.XtraReports.UI.XtraReport { }
}
