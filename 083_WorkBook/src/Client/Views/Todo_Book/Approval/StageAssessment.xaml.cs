using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Data.ModelView; (namespace held by no part)
// using WorkBook.Client.Data.ModelView.ResourceKey; (namespace held by no part)
// using WorkBook.Client.Helper.ChildWindow; (namespace held by no part)
// using WorkBook.Client.Views.Todo_Book.Approval.DlgApproval; (namespace held by no part)
// using WorkBook.Client.Web; (namespace held by no part)
// using WorkBook.Server.Services.Workflows; (namespace held by no part)
// using InformationForRequester = WorkBook.Client.Views.Todo_Book.Approval.Common.InformationForRequester; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/Approval/ProgressReview")]
    public partial class StageAssessment : BasePageView
    {
        public StageAssessment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing is loaded yet, so a reload and a first load both do nothing.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }

        /// <summary>
        /// The base navigation handling is not called here, so any work it does on arrival is
        /// skipped for this page.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
    }
}
