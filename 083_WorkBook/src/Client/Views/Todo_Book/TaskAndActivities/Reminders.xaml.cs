using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    [UriMapping("Todo/TaskAndActivities/Reminders")]
    public partial class Reminders
    {
        /// <summary>
        /// Page mapped to the route above, with an empty layout.
        /// </summary>
        public Reminders()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading does nothing, whether or not it is a reload.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }
    }
}
