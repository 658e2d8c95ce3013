/*
 * Hosts tabs for the capacity overview, the capacity profile setup, the flex day overview and the
 * flex time surcharge grid. Each of the four child views is given the employee chosen here. The
 * control's own OnLoadData does nothing, so its work lies in forwarding EmpId. Switching to the
 * flex day tab passes on a reload request that the surcharge grid left behind.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.UI.Infrastructure.Presenter; (namespace held by no part)
// using WorkBook.Server.Services.Setup.EmployeeSettings.FlexTimeProfile; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.EmployeeSettings.CapacityProfileAndFlex
{
    public partial class CapacityProfileAndFlexControl : BaseUserControlView
    {
        int? empId;
        public int? EmpId
        {
            get { return empId; }
            set
            {
                if (empId != value)
                {
                    empId = value;
                    if (IsActive)
                        OnLoadData(LoadDataOperationArgs.External);
                    else
                        IsDirty = true;

                    // Children get the new id whether or not this control is active;
                    // CapacityOverview, for one, then loads or marks itself dirty according to its
                    // own state.
                    this.CapacityOverview.EmpId = empId;
                    this.CapacityProfileSetup.EmpId = empId;
                    this.FlexDayOverview.EmpId = empId;
                    this.FlexTimeSurchargeGrid.EmpId = empId;
                }
            }
        }

        public CapacityProfileAndFlexControl()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
        }

        private void CapacityProfileAndFlex_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection events can arrive before the tab control exists or before an employee is
            // chosen, and these are ignored.
            if (CapacityProfileAndFlexTabControl == null || CapacityProfileAndFlexTabControl.SelectedItem == null || !empId.HasValue)
                return;

            if (CapacityProfileAndFlexTabControl.SelectedItem == this.tbiFlexDayOverview)
            {
                this.FlexDayOverview.IsDirty = this.FlexTimeSurchargeGrid.ReloadOtherTab;
                // Clearing the flag after handing it over means one surcharge change triggers only
                // one reload of the flex day overview.
                this.FlexTimeSurchargeGrid.ReloadOtherTab = false;
            }
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }
    }
}
