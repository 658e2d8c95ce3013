/*
 * Code-behind for a task-settings sidebar control that only initializes its XAML. The load
 * override is left empty, so neither the first load nor a reload changes anything.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
namespace WorkBook.Client.Views.Development.TicketSystem.PropertySidebar
{
    public partial class BasicTaskSettingsCtrl : Infrastructure.View.BaseUserControlView
    {
        public BasicTaskSettingsCtrl()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
           
        }
    }
}
