using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// The phases of the plan on the scheduling set-up tab (in no file of the first commit; written from Scheduling, which
    /// places it under the plan's fields and calls OnUpdate after a plan copy): the phases of the current plan of the
    /// view it stands in (its DataContext, the plans' data view), as JobPhasesQuery answers them.
    /// </summary>
    public class SchedulingPhaseTab : BaseUserControlView
    {
        private readonly JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();
        private readonly DataGrid phaseGrid = new DataGrid { AutoGenerateColumns = true, IsReadOnly = true };

        public SchedulingPhaseTab()
        {
            this.Content = this.phaseGrid;
            this.DataContextChanged += (s, e) => this.OnUpdate(this, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the phases of the current plan again (none without a plan).
        /// </summary>
        public void OnUpdate(object sender, EventArgs e)
        {
            var view = this.DataContext as ICollectionView;
            var plan = view == null ? null : view.CurrentItem as JobPlan;
            if (plan == null)
            {
                this.phaseGrid.ItemsSource = null;
                return;
            }

            this.domainContext.TaskPhs.Clear();
            this.domainContext.Load(this.domainContext.JobPhasesQuery(plan.PlanId), LoadBehavior.RefreshCurrent, true).Completed += (s, args) =>
            {
                var op = s as LoadOperation<TaskPh>;
                if (!RIAHelper.CheckError(op))
                {
                    this.phaseGrid.ItemsSource = op.Entities;
                }
            };
        }
    }
}
