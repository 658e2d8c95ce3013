/*
 * A dashboard widget that loads job price and expense status rows from a domain service into a
 * grid and groups them by customer. It saves grid edits back and can jump to a job's tasks. One
 * domain context holds the loaded entities and the pending edits: LoadData refills the collection
 * the grid is bound to, the completion handler sets the grouping, and cell edits are submitted
 * through the same context. A converter picks each row's indicator brushes from its ratio values.
 */
using System;
using System.Windows.Controls;
using WorkBook.UI.Controls.Widget;
using WorkBook.Server.Services.JobBook;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls.DataVisualization.Charting;

namespace WorkBook.Client.Controls.WBWidgets
{
    public partial class JobConsumptionStatusWidget : BaseWidget
    {
        /// <summary>
        /// Shared by loading, the grid binding and submission, so edits made in the grid are
        /// tracked here.
        /// </summary>
        JobBookDomainContext domainContext = new JobBookDomainContext();

        public JobConsumptionStatusWidget()
        {
            WidgetName = "Job consumption status on active jobs for project manager";
            InitializeComponent();
            gridConsumption.ItemsSource = domainContext.DashboardJobPricePlanExpenceStatus;
        }

        public override void LoadData()
        {
            // Emptying the bound collection first keeps rows from an earlier load from staying in
            // the grid.
            domainContext.DashboardJobPricePlanExpenceStatus.Clear();
            domainContext.Load<DashboardJobPricePlanExpenceStatus>(domainContext.GetDashboardJobPricePlanExpenceStatusQuery()).Completed += new EventHandler(JobConsumptionStatusWidget_Completed);
        }

        void JobConsumptionStatusWidget_Completed(object sender, EventArgs e)
        {
            PagedCollectionView view = gridConsumption.ItemsSource as PagedCollectionView;
            if (view != null && view.CanGroup == true)
            {
                // Cleared before adding, so repeated loads do not stack duplicate CustName groups.
                view.GroupDescriptions.Clear();

                PropertyGroupDescription group = new PropertyGroupDescription("CustName");
                view.GroupDescriptions.Add(group);

                gridConsumption.SelectedIndex = 0;
            }
        }

        private void JumpToJob_Click(object sender, RoutedEventArgs e)
        {
            Button but = sender as Button;
            DashboardJobPricePlanExpenceStatus ds = but.DataContext as DashboardJobPricePlanExpenceStatus;

            // The target page receives the row's JobID as the jobId query value.
            MainPage.Instance.NavigateTo("JobBook/Scheduling/Tasks?jobId=" + ds.JobID);
        }

        private void gridConsumption_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Skips submitting while a submit is running, so quick successive edits do not start
            // overlapping submits.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                gridConsumption.CommitEdit();

                SubmitOperation op = domainContext.SubmitChanges();
                op.Completed += (s2, e2) =>
                {
                    if ((s2 as SubmitOperation).HasError)
                    {
                        // On a failed submit, every pending change in the context is reverted, not
                        // only the edited cell.
                        domainContext.RejectChanges();
                    }
                };
            }
        }
    }


    public class CircleColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DashboardJobPricePlanExpenceStatus ds = value as DashboardJobPricePlanExpenceStatus;
            // The default brush is fully transparent. It is used for a null row or a zero or null
            // ratio.
            var color = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
            if (ds != null)
            {
                if ((string)parameter == "PriceVsTime")
                {
                    // A ratio over 1 gives the first opaque brush. Otherwise a ratio above
                    // JobCompletePhase gives the second brush: for example, 0.6 against 0.4 gives
                    // the second, while 0.3 against 0.4 gives the third.
                    if ((ds.PriceVsTime ?? 0) == 0)
                        color = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                    else
                        if (ds.PriceVsTime > 1)
                            color = new SolidColorBrush(Color.FromArgb(255, 224, 27, 27));
                        else
                            if (ds.PriceVsTime > (decimal)ds.JobCompletePhase)
                                color = new SolidColorBrush(Color.FromArgb(255, 255, 247, 13));
                            else
                                color = new SolidColorBrush(Color.FromArgb(255, 0, 245, 49));
                }
                else
                {
                    // Any parameter other than "PriceVsTime" uses ScheduleVsTime with the same
                    // thresholds.
                    if ((ds.ScheduleVsTime ?? 0) == 0)
                        color = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                    else
                        if (ds.ScheduleVsTime > 1)
                            color = new SolidColorBrush(Color.FromArgb(255, 224, 27, 27));
                        else
                            if (ds.ScheduleVsTime > (decimal)ds.JobCompletePhase)
                                color = new SolidColorBrush(Color.FromArgb(255, 255, 247, 13));
                            else
                                color = new SolidColorBrush(Color.FromArgb(255, 0, 245, 49));
                }

            }
            return color;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


}
