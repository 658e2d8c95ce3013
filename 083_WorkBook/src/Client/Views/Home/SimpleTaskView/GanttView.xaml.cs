using WorkBook.UI.Infrastructure.View;
// using WorkBook.Client.Infrastructure.Helpers; (namespace held by no part)
// using WorkBook.Redesign.Services.Diarys.UserdiaryS; (namespace held by no part)
// using WorkBook.Client.Common.Controls; (namespace held by no part)
// using Diary = WorkBook.UI.Models.Diarys.Diary; (namespace held by no part)
// using WorkBook.Client.Common.Resources; (namespace held by no part)
// using WorkBook.UI.Services; (namespace held by no part)
// using WorkBook.UI.Services.Diarys; (namespace held by no part)
// using WorkBook.UI.Services.Employees; (namespace held by no part)
// using WorkBook.UI.Queries.Diarys; (namespace held by no part)
// using WorkBook.UI.Queries.Employees; (namespace held by no part)
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;
// using DevExpress.Xpf.Data; (namespace held by no part)
// using WorkBook.UI.Queries; (namespace held by no part)
// using DevExpress.Xpf.Core.Native; (namespace held by no part)
// using WorkBook.UI.Queries.Hours_and_Expenses; (namespace held by no part)
// using WorkBook.UI.Services.Hours_and_Expenses; (namespace held by no part)
// using WorkBook.UI.Models.Expenses; (namespace held by no part)
// using WorkBook.Workflow; (namespace held by no part)
// using WorkBook.Client.Controls.WizardPanel; (namespace held by no part)
// using WorkBook.UI.Models.Hours_and_Expenses; (namespace held by no part)
// using WorkBook.Workflow.Model.Expenses; (namespace held by no part)
// using WorkBook.UI.Models.Employees; (namespace held by no part)
// using WorkBook.Client.Views.Printing; (namespace held by no part)
// using WorkBook.Common.ExchangeFormats.Excel; (namespace held by no part)
// using WorkBook.Client.Views.Print; (namespace held by no part)
// using WorkBook.Client.Views.Fi; (namespace held by no part)
// using WorkBook.Client.Views.Hse.ProtectiveEquipment; (namespace held by no part)
// using WorkBook.UI.Controls.CustomEditors; (namespace held by no part)
// using WorkBook.Client.Common.Extentions; (namespace held by no part)
// using WorkBook.Workflow.ViewModel.Diaries.Diary; (namespace held by no part)
// using WorkBook.Workflow.ViewModel.Hours_and_Expenses.RegHoursOverview; (namespace held by no part)
// using WorkBook.UI.Models; (namespace held by no part)
using WorkBook.Server.Services.Home.SimpleTaskView;
using RadiantQ.Windows.Controls;
using RadiantQ.Windows.Controls.Gantt;
// using RadiantQ.Windows.Controls.Grid.Columns; (namespace held by no part)
using System.Windows.Markup;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client;
using Newtonsoft.Json;
using System.Windows;
using WorkBook.UI;
// using WorkBook.Client.Infrastructure.Import; (namespace held by no part)
// using WorkBook.UI.Messaging; (namespace held by no part)
using WorkBook.Client.Controls;
using ImageTools;
// using WorkBook.Infrastructure.SignalR; (namespace held by no part)

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public partial class GanttView : BaseUserControlView
    {
        private GanttViewDomainContext domainService = new GanttViewDomainContext();

        public GanttView()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        /// <summary>
        /// Empties the job-task collection before loading so rows from an earlier load do not stay
        /// mixed into the chart.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainService.ScheduleGanttJobTasks.Clear();
            // The query arguments are fixed, so every load fetches the same schedule range.
            LoadOperation query = domainService.Load(domainService.GetScheduleGanttJobTaskQuery(1, 112, null, null));
                
            // The item source is set to null first so the Gantt control rebuilds from the
            // refreshed collection even though it is the same instance.
            query.Completed += (ss, ee) =>
            {
                ganttControl.ItemsSource = null;
                ganttControl.ItemsSource = domainService.ScheduleGanttJobTasks;
            };
        }
    }
}
