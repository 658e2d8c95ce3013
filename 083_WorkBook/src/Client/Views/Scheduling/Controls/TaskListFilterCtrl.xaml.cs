#define SERVER
#define SERVER
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using RadiantQ.GanttControls; (namespace held by no part)
// using WorkBook.Client.DomainContextProviders; (namespace held by no part)
// using WorkBook.Client.Views.Scheduling.DialogWindows; (namespace held by no part)
// using WorkBook.Server.CustomCode; (namespace held by no part)
// using WorkBook.Server.Resources; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;
using WorkBook.UI.Infrastructure.View;
using System.Threading.Tasks;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    /// <summary>
    /// Task List Filter Control View
    /// </summary>
    public partial class TaskListFilterCtrl : BaseUserControlView
    {
        #region Fields

        #endregion

        #region Constructor and Initialize

        public TaskListFilterCtrl()
        {
            // Selects the LoadDataOperationArgs overload of OnLoadData; it must be set before
            // InitializeComponent, as the base class may read it.
            this.NewLoadDataMethod = true;
            InitializeComponent();
        }

        /// <summary>
        /// Nothing loads here; the filter holds no data of its own.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
           
        }
        #endregion
    }
}
