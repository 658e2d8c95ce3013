using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
using System.Windows.Navigation;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMapping("Todo/Approval/Expenditures")]
    public partial class Consumption : Infrastructure.View.BasePageView
    {
        public Consumption()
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
        /// Overrides arrival on the page with an empty handler.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
