/*
 * Collects options for duplicating a scheduling plan and runs the duplication on the server. The
 * caller passes the plan id and name. The user then sets a new start date, whether to activate the
 * copy or deactivate the current plan, and whether to copy task resources and their hour
 * allocations. OK sends these to the server operation, stores the returned id in NewPlanId and
 * closes with a true result. If the server reports an error, it is shown and the dialog stays
 * open. The two copy checkboxes are linked so that checking hour allocations also checks task
 * resources.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Scheduling;

namespace WorkBook.Client
{
    public partial class TaskSchedulingSetupDuplicatePlanDlg : WBChildWindow
    {
        private int planId;
        public int PlanId
        {
            get
            {
                return planId;
            }
            set
            {
                planId = value;
                NotifyPropertyChanged("PlanId");
            }
        }

        private string planName;
        public string PlanName
        {
            get
            {
                return planName;
            }
            set
            {
                planName = value;
                NotifyPropertyChanged("PlanName");
            }
        }

        private DateTime? newStartDate;
        public DateTime? NewStartDate
        {
            get
            {
                return newStartDate;
            }
            set
            {
                newStartDate = value;
                NotifyPropertyChanged("NewStartDate");
            }
        }

        private bool activateNewPlan;
        public bool ActivateNewPlan
        {
            get
            {
                return activateNewPlan;
            }
            set
            {
                activateNewPlan = value;
                NotifyPropertyChanged("ActivateNewPlan");
            }
        }

        private bool deactivateCurrentPlan;
        public bool DeactivateCurrentPlan
        {
            get
            {
                return deactivateCurrentPlan;
            }
            set
            {
                deactivateCurrentPlan = value;
                NotifyPropertyChanged("DeactivateCurrentPlan");
            }
        }

        private bool copyTaskResources;
        public bool CopyTaskResources
        {
            get
            {
                return copyTaskResources;
            }
            set
            {
                copyTaskResources = value;
                NotifyPropertyChanged("CopyTaskResources");
            }
        }

        private bool copyResourceHoursAllocation;
        public bool CopyResourceHoursAllocation
        {
            get
            {
                return copyResourceHoursAllocation;
            }
            set
            {
                copyResourceHoursAllocation = value;
                NotifyPropertyChanged("CopyResourceHoursAllocation");
            }
        }

        /// <summary>
        /// Holds the id returned by the server; it stays null until a duplication succeeds.
        /// </summary>
        private int? newPlanId;
        public int? NewPlanId
        {
            get
            {
                return newPlanId;
            }
            set
            {
                newPlanId = value;
                NotifyPropertyChanged("NewPlanId");
            }
        }

        private JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();

        public TaskSchedulingSetupDuplicatePlanDlg(int planIdInput, string planNameInput)
        {
            // The field is set directly, so no PlanId change notification is raised. Both values
            // are in place before InitializeComponent builds the UI.
            planId = planIdInput;
            PlanName = planNameInput;

            InitializeComponent();
        }

        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The nulls are passed for the arguments this dialog offers no input for.
            domainContext.PlanDuplicateSP(PlanId, CopyTaskResources, NewStartDate, CopyResourceHoursAllocation, PlanName, ActivateNewPlan, null, null, null, null, null, DeactivateCurrentPlan).Completed += (s2, e2) =>
            {
                InvokeOperation invokeOperation = s2 as InvokeOperation;
                if (invokeOperation == null) return;
                if (invokeOperation.HasError)
                {
                    // Marking the error as handled keeps the operation from throwing it. The
                    // message is shown and the dialog stays open for another try.
                    invokeOperation.MarkErrorAsHandled();
                    MessageBox.Show(invokeOperation.Error.Message);
                    return;
                }
                // The cast expects the returned value to be an int or null.
                NewPlanId = (int?)invokeOperation.Value;
                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void CopyTaskResourcesCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Checked and Unchecked both go to one state handler per box.
            CopyTaskResourcesCheckBoxStateChanged(sender, e);
        }

        private void CopyTaskResourcesCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            CopyTaskResourcesCheckBoxStateChanged(sender, e);
        }

        private void CopyResourceHoursAllocationCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CopyResourceHoursAllocationCheckBoxStateChanged(sender, e);
        }

        private void CopyResourceHoursAllocationCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            CopyResourceHoursAllocationCheckBoxStateChanged(sender, e);
        }

        private void CopyTaskResourcesCheckBoxStateChanged(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;

            if (cb != null)
            {
                // Unchecking task resources clears hour allocation. That raises the other box's
                // Unchecked event, whose handler acts only on a check, so the pair does not loop.
                if (!cb.IsChecked.GetValueOrDefault())
                {
                    CopyResourceHoursAllocationCheckbox.IsChecked = false;
                }
            }
        }

        private void CopyResourceHoursAllocationCheckBoxStateChanged(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;

            if (cb != null)
            {
                // Checking hour allocation forces task resources on. The resulting Checked event
                // on that box does nothing, because its handler acts only on an uncheck.
                if (cb.IsChecked.GetValueOrDefault())
                {
                    CopyTaskResourcesCheckbox.IsChecked = true;
                }
            }
        }
    }
}
