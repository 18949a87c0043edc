using DevExpress.XtraReports.UI;

namespace WeeklyPlan
{
    /// <summary>
    /// The weekly plan report. Form1.FillReport binds its data and fills the school and staff
    /// labels, finding each control by name.
    /// </summary>
    public partial class XtraReport1 : XtraReport
    {
        public XtraReport1()
        {
            InitializeComponent();
        }
    }
}
