/*
 * Code-behind for a user control derived from BaseUserControlView: it sets a base-class flag,
 * builds its XAML content, and has an empty load-data override.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class TaskCommentCtrl : BaseUserControlView
    {
        public TaskCommentCtrl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing when the base class calls it.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {

        }
    }
}
