// Not in the first commit: the setup editor of report 261, written from FinanceReports.xaml.cs, which sets CurrentReportId
// when a report 261 is selected.
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261;

namespace WorkBook.Client.Views.Setup.FinanceReports
{
    public partial class Report261 : Infrastructure.View.BaseUserControlView
    {
        Report261DomainContext domainContext = new Report261DomainContext();

        public Report261()
        {
            InitializeComponent();
            repSetupSpecDataGrid.ItemsSource = domainContext.RepSetupSpecs;
        }

        public static readonly DependencyProperty CurrentReportIdProperty =
            DependencyProperty.Register("CurrentReportId", typeof(int), typeof(Report261),
                new PropertyMetadata(0, (s, e) => (s as Report261).LoadSpecs((int)e.NewValue)));

        public int CurrentReportId
        {
            get { return (int)GetValue(CurrentReportIdProperty); }
            set { SetValue(CurrentReportIdProperty, value); }
        }

        // The specs of the selected report replace those shown before.
        private void LoadSpecs(int repId)
        {
            domainContext.Load(domainContext.GetRepSetupSpecsQuery().Where(p => p.RepId == repId), LoadBehavior.RefreshCurrent, true);
        }
    }
}
