// Not in the first commit: the setup editor of report 264, written from FinanceReports.xaml.cs, which sets CurrentReport,
// CurrentRepSetupId and CompId when a report 264 is selected, copies the setup CurrentRepSetupId names and clears the selection
// of repSetupSpecDataGrid.
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Server.Services.Setup.FinanceReports;
using WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264;

namespace WorkBook.Client.Views.Setup.FinanceReports
{
    public partial class Report264 : Infrastructure.View.BaseUserControlView
    {
        Report264DomainContext domainContext = new Report264DomainContext();

        public Report264()
        {
            InitializeComponent();
            repSetupSpecDataGrid.ItemsSource = domainContext.RepSetupSpecs;
        }

        public static readonly DependencyProperty CurrentReportProperty =
            DependencyProperty.Register("CurrentReport", typeof(Reports), typeof(Report264),
                new PropertyMetadata(null, (s, e) => (s as Report264).LoadSpecs(e.NewValue as Reports)));

        public Reports CurrentReport
        {
            get { return (Reports)GetValue(CurrentReportProperty); }
            set { SetValue(CurrentReportProperty, value); }
        }

        public int CurrentRepSetupId { get; set; }

        public int CompId { get; set; }

        // The specs of the selected report replace those shown before.
        private void LoadSpecs(Reports rep)
        {
            if (rep == null)
                return;
            domainContext.Load(domainContext.GetRepSetupSpecsQuery().Where(p => p.RepId == rep.RepId), LoadBehavior.RefreshCurrent, true);
        }
    }
}
