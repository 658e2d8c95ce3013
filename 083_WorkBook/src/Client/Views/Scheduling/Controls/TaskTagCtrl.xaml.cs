/*
 * Code-behind for a task-tag control. It enables NewLoadDataMethod, initializes its XAML, and
 * leaves the argument-based load override empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class TaskTagCtrl : Infrastructure.View.BaseUserControlView
    {
        public TaskTagCtrl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }
    }
}
