/*
 * Code-behind for a task-properties control. It sets NewLoadDataMethod before building its XAML
 * and overrides the LoadDataOperationArgs load hook, which is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class TaskPropertiesCtrl : Infrastructure.View.BaseUserControlView
    {
        public TaskPropertiesCtrl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }
    }
}
