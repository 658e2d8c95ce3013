// Not in the first commit (no file holds it): the plan progress bar of SchedulingTaskTab, written from its callers
// (PlanId, LoadData, the popup wbPlanProgressBarExtendedPopup with wbPlanProgressBarExtended). The bar shows the plan's
// registered hours over its planned hours, as WBPlanProgressBarExtended's "All" figure; a click opens the extended figures.
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls
{
    public partial class WBPlanProgressBar : Infrastructure.View.BaseUserControlView
    {
        private readonly JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();

        public static readonly DependencyProperty PlanIdProperty = DependencyProperty.Register(
            "PlanId", typeof(int), typeof(WBPlanProgressBar), new PropertyMetadata(0,
                (ss, ee) =>
                {
                    if (ee.NewValue != ee.OldValue)
                        ((WBPlanProgressBar) ss).LoadData();
                }));

        public int PlanId
        {
            get { return (int) GetValue(PlanIdProperty); }
            set { SetValue(PlanIdProperty, value); }
        }

        public WBPlanProgressBar()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            wbPlanProgressBarExtended.CloseEvent += () => wbPlanProgressBarExtendedPopup.IsOpen = false;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainContext.
                Refresh(domainContext.GetPlanBookingForecastQuery(PlanId)).
                Completed +=
                (ss, ee) =>
                    {
                        var list = domainContext.GetPlanBookingForecastResults;
                        if (list == null || list.Count <= 0)
                            return;
                        decimal? up = list.Sum(x => x.TaskHours);
                        decimal? percent = up == 0
                                               ? 1*1M
                                               : list.Sum(x => x.TimeReg)/list.Sum(x => x.TaskHours);
                        progressBar.Value = (double) percent.GetValueOrDefault();
                    };
        }

        private void ProgressBar_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            wbPlanProgressBarExtended.PlanId = PlanId;
            wbPlanProgressBarExtendedPopup.IsOpen = true;
        }
    }
}
