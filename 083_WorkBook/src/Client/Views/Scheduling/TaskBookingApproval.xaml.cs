/*
 * A page mapped to the Scheduling/SchedulingViews/TaskBookingApprovalView URI. It sets
 * NewLoadDataMethod before building its XAML, and its OnLoadData override is empty, so no data is
 * loaded in code-behind.
 */
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("Scheduling/SchedulingViews/TaskBookingApprovalView")]
    public partial class TaskBookingApproval : BasePageView
    {
        public TaskBookingApproval()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {

        }
    }
}
