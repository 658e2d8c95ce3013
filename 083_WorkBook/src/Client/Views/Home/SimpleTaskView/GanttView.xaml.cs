using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Infrastructure.Helpers;
using WorkBook.Redesign.Services.Diarys.UserdiaryS;
using WorkBook.Client.Common.Controls;
using Diary = WorkBook.UI.Models.Diarys.Diary;
using WorkBook.Client.Common.Resources;
using WorkBook.UI.Services;
using WorkBook.UI.Services.Diarys;
using WorkBook.UI.Services.Employees;
using WorkBook.UI.Queries.Diarys;
using WorkBook.UI.Queries.Employees;
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;
using DevExpress.Xpf.Data;
using WorkBook.UI.Queries;
using DevExpress.Xpf.Core.Native;
using WorkBook.UI.Queries.Hours_and_Expenses;
using WorkBook.UI.Services.Hours_and_Expenses;
using WorkBook.UI.Models.Expenses;
using WorkBook.Workflow;
using WorkBook.Client.Controls.WizardPanel;
using WorkBook.UI.Models.Hours_and_Expenses;
using WorkBook.Workflow.Model.Expenses;
using WorkBook.UI.Models.Employees;
using WorkBook.Client.Views.Printing;
using WorkBook.Common.ExchangeFormats.Excel;
using WorkBook.Client.Views.Print;
using WorkBook.Client.Views.Fi;
using WorkBook.Client.Views.Hse.ProtectiveEquipment;
using WorkBook.UI.Controls.CustomEditors;
using WorkBook.Client.Common.Extentions;
using WorkBook.Workflow.ViewModel.Diaries.Diary;
using WorkBook.Workflow.ViewModel.Hours_and_Expenses.RegHoursOverview;
using WorkBook.UI.Models;
using WorkBook.Server.Services.Home.SimpleTaskView;
using RadiantQ.Windows.Controls;
using RadiantQ.Windows.Controls.Gantt;
using RadiantQ.Windows.Controls.Grid.Columns;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client;
using Newtonsoft.Json;
using System.Windows;
using WorkBook.UI;
using WorkBook.Client.Infrastructure.Import;
using WorkBook.UI.Messaging;
using WorkBook.Client.Controls;
using ImageTools;
using WorkBook.Infrastructure.SignalR;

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
