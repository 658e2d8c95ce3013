/*
 * Read-only schedule view for a single job. The dts data source loads job plans, and the first
 * loaded plan's id is pushed into PlanId. PlanId then hands both that id and CurrentJobID to the
 * embedded ganttTab. When no plans load, the plan combo is cleared and the Gantt emptied.
 * OnLoadData only locks the Gantt against editing, and the Next/Previous buttons step through the
 * plan combo.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
// using System.Windows.Controls.DomainServices; (namespace held by no part)

using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.Tools; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Client.Helper;
using Infrastructure.View;

namespace WorkBook.Client.Views.Portal.PortalJob.JobContent
{
    public partial class JobScheduling : BaseUserControlView
    {

        /// <summary>
        /// Registered with null metadata, so it has no change callback. A new CurrentJobID reaches
        /// ganttTab only the next time PlanId is set.
        /// </summary>
        public static readonly DependencyProperty CurrentJobIDProperty = DependencyProperty.Register("CurrentJobID", typeof(int), typeof(JobScheduling), null);


        private int planId;
        
        public JobScheduling()
        {
            this.NewLoadDataMethod = true;

            // Required to initialize variables
            InitializeComponent();
        }

        
        public int PlanId
        {
            get
            {
                return this.planId;
            }
            set
            {
                this.planId = value;
                this.NotifyPropertyChanged("PlanId");

                // JobId is copied from CurrentJobID at this moment, so CurrentJobID must already
                // be set before PlanId changes for the tab to show the right job.
                this.ganttTab.PlanId = value;
                this.ganttTab.JobId = CurrentJobID;
            }
        }

        public int CurrentJobID
        {

            get
            {
                return (int)(GetValue(CurrentJobIDProperty));
            }
            set
            {
                SetValue(CurrentJobIDProperty, value);

            }
        }


        #region Methods

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only the read-only flags are set here. The plan data itself arrives through
            // dts_LoadedData.
            ganttTab.ganttControl.IsReadOnly = true;
            ganttTab.ganttControl.IsStartTimesReadOnly = true;
            ganttTab.ganttControl.IsEffortReadOnly = true;
        }

        #endregion


        #region private void events

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            this.cbPlan.NextItem();
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            this.cbPlan.PreviousItem();
        }

        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {

        }

        private void dts_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // With at least one plan, the first item in the view becomes the current plan; the
            // cast expects JobPlan items.
            if (this.dts.DataView.Count > 0)
                this.PlanId = (this.dts.DataView[0] as JobPlan).PlanId;

            else
            {
                // Clearable is turned on before ClearValue so the combo can hold no selection.
                // PlanId 0 plus a null ItemsSource then leave the Gantt empty.
                cbPlan.Clearable = true;
                this.cbPlan.ClearValue(WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty);
                this.PlanId = 0;
                this.ganttTab.ganttControl.ItemsSource = null;
            }
        }

        #endregion




    }
}
