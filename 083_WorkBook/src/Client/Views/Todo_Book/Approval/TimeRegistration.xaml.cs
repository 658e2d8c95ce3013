using Infrastructure.View.UriMapper;
using Infrastructure.View;
using System.Windows.Navigation;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/TaskAndActivities/TimeRegistration")]
    public partial class TimeRegistration : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Approval page for time registration, mapped to its own route.
        /// </summary>
        public TimeRegistration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No data is loaded on first load or on reload.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }

        /// <summary>
        /// Navigation does nothing beyond what the base page does.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
