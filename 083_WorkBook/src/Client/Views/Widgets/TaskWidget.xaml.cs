/*
 * Floating window that lists the tasks of one job. ReLoadData starts an asynchronous load only
 * when CurrentJobID has a value; otherwise the grid keeps its earlier rows. The completion handler
 * fills the grid and raises LoadDataCompleted.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Server.Services.JobBook.JobWidgets;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Widgets
{
    public partial class TaskWidget : FloatableWindow
    {
        #region Fields
        JobTaskWidgetsDomainContext domainService = new JobTaskWidgetsDomainContext();
        #endregion

        #region Constructors
        public TaskWidget()
        {
            InitializeComponent();
        }
        #endregion

        #region events
        public event EventHandler LoadDataCompleted;
        #endregion

        #region properties
        public int? CurrentJobID { get; set; }
        #endregion

        #region Public methods
        public override void SaveSetting()
        {
        }

        public void ReLoadData()
        {
            if (this.CurrentJobID.HasValue)
            {
                domainService.Load(domainService.GetTaskByJobIdQuery(CurrentJobID.Value)).Completed += this.OnGetTaskByJobIdCompleted;
            }
        }
        #endregion

        #region private methodes
        private void OnGetTaskByJobIdCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                // Rows are shown in ascending TaskNo order. On a load error, neither the grid
                // update nor the event happens.
                taskDataGrid.ItemsSource = (sender as LoadOperation<JobTask>).Entities.OrderBy(j => j.TaskNo);
                if (LoadDataCompleted != null)
                {
                    LoadDataCompleted(this, null);
                }
            }
        }
        #endregion
    }
}
