/*
 * Shows pipeline projects on a 12-month Gantt chart, loading the rows through a domain context and
 * reshaping the chart's table once its template is applied. OnLoadData sends the gantt query with
 * a fresh GUID string and the IncludeColdCase flag. It uses Refresh for reloads and Load
 * otherwise, and both paths share one Completed handler that binds the result to the chart. The
 * Loaded handler translates the table headers every time and reloads data from the second load on.
 * The context's PropertyChanged keeps the page's busy flag in step with pending operations.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
// using WorkBook.Interfaces; (namespace held by no part)
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;
using WorkBook.SharedResources.Language;
// using WorkBook.UI.Infrastructure.Core; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
    [UriMapping(@"PipelineManagement/PipelineReporting/PipelineProjectGanttView12Month")]
    public partial class PipelineProjectGanttView12Month : BasePageView
    {
        private PipelineProjectGanttView12MonthDomainContext domainContext;
        private bool includeColdCase;
        /// <summary>
        /// Set at the end of the first Loaded event, so only the second and later Loaded events
        /// trigger a reload from here.
        /// </summary>
        private bool hasLoadedBefore = false;

        public bool IncludeColdCase
        {
            get
            {
                return includeColdCase;
            }
            set
            {
                includeColdCase = value;
                NotifyPropertyChanged("IncludeColdCase");
            }
        }

        public PipelineProjectGanttView12Month()
        {
            domainContext = new PipelineProjectGanttView12MonthDomainContext();

            this.NewLoadDataMethod = true;

            InitializeComponent();
            // Runs after InitializeComponent so the gantt control exists; it indexes the first
            // special line, so at least one must be defined.
            this.ganttControl.SpecialLineInfos[0].LineBrush = new SolidColorBrush(Colors.Red);

            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // Header translation searches the control's visual tree for DataGrids, so it runs in
            // Loaded, when that tree exists, and again on every later load.
            this.Loaded += (ss,ee) =>
                {
                    DataGridTranslation.DoTranslation(this.ganttControl.FindVisualChildrenByType<DataGrid>());

                    if (this.hasLoadedBefore)
                        this.OnLoadData(LoadDataOperationArgs.Reload);
                    this.hasLoadedBefore = true;
                };
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the context re-reads whether it has pending operations, so
            // the page shows busy for the whole length of each load or refresh.
            this.IsBusy = domainContext.IsBusy();
        }

        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            // A new GUID string goes with each query, so no two requests carry the same value.
            string strGuid = Guid.NewGuid().ToString();

            if (arg == LoadDataOperationArgs.Reload)
            {
                // A reload goes through Refresh and a first load through Load, and both use the
                // same Completed handler.
                domainContext.Refresh(domainContext.GetPipelineGanttDataQuery(strGuid, IncludeColdCase)).Completed += new EventHandler(PipelineProjectGanttView12Month_Completed);
            }
            else
            {
                domainContext.Load(domainContext.GetPipelineGanttDataQuery(strGuid, IncludeColdCase)).Completed += new EventHandler(PipelineProjectGanttView12Month_Completed);
            }
        }

        private void PipelineProjectGanttView12Month_Completed(object sender, EventArgs e)
        {
            // CheckError returning true means the operation failed, so the handler stops and the
            // chart keeps the rows it already showed.
            if (RIAHelper.CheckError(sender as OperationBase, false)) { return; }

            // An empty result also returns early, which leaves the previous rows on the chart
            // instead of clearing it.
            if (domainContext.PipelineGanttDatas.Count == 0)
                return;

            // The bound collection is the same instance on every load, so clearing ItemsSource
            // first makes the chart rebind to it.
            this.ganttControl.ItemsSource = null;
            this.ganttControl.ItemsSource = this.domainContext.PipelineGanttDatas;
        }

        private void ganttControl_TemplateApplied(object sender, EventArgs e)
        {
            var g = sender as RadiantQ.Windows.Controls.Gantt.GanttControl;

            if (g == null) return;

            var total = this.ganttControl.TimeScaleHeaders;            

            g.WorkTimeSchedule = RadiantQ.Windows.Controls.Gantt.WorkTimeSchedule.Schedule8X5;

            ((DataGrid)g.GanttTable).Columns[0].Width = new DataGridLength(40);

            ((DataGrid)g.GanttTable).Columns[1].Width = new DataGridLength(300);
            ((DataGrid)g.GanttTable).Columns[2].Width = new DataGridLength(130);
            ((DataGrid)g.GanttTable).Columns[3].Width = new DataGridLength(130);
            
             // The name column is kept here before every column from index 7 down to 0 is removed.
             // Removing the highest index first stops each removal from shifting the indexes still
             // to go, and it needs at least eight columns.
             DataGridColumn taskNameColumn = ((DataGrid)g.GanttTable).Columns[1] as DataGridColumn;
            DataGridColumn startDateColumn = ((DataGrid)g.GanttTable).Columns[2] as DataGridColumn;
             DataGridColumn EndDateColumn = ((DataGrid)g.GanttTable).Columns[3] as DataGridColumn;
             ((DataGrid)g.GanttTable).Columns[1].Header = Strings.IDS_COLUMNHEADER_NAME;

            ((DataGrid)g.GanttTable).Columns.RemoveAt(7);
            ((DataGrid)g.GanttTable).Columns.RemoveAt(6);
            ((DataGrid)g.GanttTable).Columns.RemoveAt(5);
            ((DataGrid)g.GanttTable).Columns.RemoveAt(4);
            ((DataGrid)g.GanttTable).Columns.RemoveAt(3);
            ((DataGrid)g.GanttTable).Columns.RemoveAt(2);
            ((DataGrid)g.GanttTable).Columns.RemoveAt(1);
            ((DataGrid)g.GanttTable).Columns.RemoveAt(0);

            // The table pane gets a fixed 624 pixels and the timeline takes all remaining width.
            g.TopGridContainer.ColumnDefinitions[0].Width = new System.Windows.GridLength(624, System.Windows.GridUnitType.Pixel);
            g.TopGridContainer.ColumnDefinitions[1].Width = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);

            ((DataGrid)this.ganttControl.GanttTable).Columns.Insert(0, taskNameColumn);
            ((DataGrid)this.ganttControl.GanttTable).Columns.Insert(1, Resources["StartDateTemplate"] as DataGridTemplateColumn);
            ((DataGrid)this.ganttControl.GanttTable).Columns.Insert(2, Resources["EndDateTemplate"] as DataGridTemplateColumn);
            
            // Each bar's colour is bound to its task's ProgressPercent through
            // Pipeline12MonthRGBToColourConverter.
            g.TaskColorsBinding = new Binding("ProgressPercent")
            {
                 Converter = new Pipeline12MonthRGBToColourConverter(),
            };
        }
        private void ShowColdCases_Click(object sender, RoutedEventArgs e)
        {
            // Requests a reload, and OnLoadData then passes the current IncludeColdCase value to
            // the query.
            this.LoadData(LoadDataOperationArgs.Reload);
        }
        private void ganttControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selected table row is cast to an activity view so the chart can scroll that
            // task's bar into view.
            var item = (ganttControl.GanttTable).SelectedItem as RadiantQ.Windows.Controls.Gantt.View.IActivityView;
            ganttControl.BringTaskIntoView(item);
        }
    }
}
