using System.Windows.Controls;
using WorkBook.Client.Controls;
using System.Windows;
// using Infrastructure.Navigation.Manager; (namespace held by no part)
using WorkBook.Client.Common;
// using WorkBook.Client.Resources; (namespace held by no part)
using WorkBook.Client.Entities;
// using WorkBook.Client.Services; (namespace held by no part)

using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
// using Infrastructure.Services; (namespace held by no part)
using System.Windows.Browser;
// using RadiantQ.GanttControls; (namespace held by no part)
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    [UriMapping("Todo/TaskAndActivities")]
    public partial class TimeRegistration : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Page for task and activity time registration; it only builds its XAML content.
        /// </summary>
        public TimeRegistration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing is loaded here on first load or on reload, so the page shows an empty layout.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
