/*
 * A task standard-property view whose layout InitializeComponent builds from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.SchedulingBook;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class TaskStandardPropertyCtrl : BaseUserControlView
    {
        public TaskStandardPropertyCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The override is empty, so a first load or a reload does no work here.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
