/*
 * Code-behind for a task-history sidebar control that builds its XAML layout and does nothing when
 * data is loaded or reloaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
namespace WorkBook.Client.Views.Development.TicketSystem.PropertySidebar
{
    public partial class TaskHistoryCtrl : Infrastructure.View.BaseUserControlView
    {
        public TaskHistoryCtrl()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
           
        }
    }
}
