using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    using global::System.Windows.Navigation;

    using Infrastructure.View;
    using WorkBook.Client.Controls;
    using WorkBook.Server.Services.ConversationCenter;

    using Infrastructure.View.UriMapper;

    [UriMapping("Todo/Approval/ApprovedInvoice")]
    public partial class ApprovedInvoice : BasePageView
    {
        /// <summary>
        /// Placeholder page with no data loading or navigation handling.
        /// </summary>
        public ApprovedInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty so the base page loads nothing for this view.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }

}
