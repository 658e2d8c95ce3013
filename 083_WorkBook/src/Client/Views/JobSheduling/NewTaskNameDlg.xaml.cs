/*
 * Dialog code-behind that collects a new task's name, phase, resource and activity, and closes
 * through OK, Cancel or Enter. The constructor takes the shared domain context from the XAML
 * resources, binds the resource list to it and starts an asynchronous load of the job team's
 * resources. Setting AId looks up a pick-list entry and appends its description to the name box.
 * Adding a phase involves a chain of steps: an input box, then a server call, then a reload of the
 * PhaseList source. The pending phase is kept in the `phase` field until the reload's LoadedData
 * handler selects it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobScheduling;
using Ress = WorkBook.Server.Services.JobBook.JobScheduling.Ress;
using WorkBook.Server.Services;
using WorkBook.Server.BusinessLogic;
using WorkBook.Client.Controls;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class NewTaskNameDlg : WBChildWindow
    {
        /// <summary>
        /// Backing fields for the bindable properties; each setter raises a change notification so
        /// XAML bindings refresh.
        /// </summary>
        private int planId;
        private int? phsNo;
        private int resourceId;
        private decimal? hours;
        private int? aid;

        private JobSchedulingDomainContext domainContext;

        public int PlanId
        {
            get { return planId; }
            set
            {
                planId = value;
                NotifyPropertyChanged("PlanId");
            }
        }
        public int? PhsNo
        {
            get { return phsNo; }
            set
            {
                phsNo = value;
                NotifyPropertyChanged("PhsNo");
            }
        }
        public int ResourceId
        {
            get { return resourceId; }
            set
            {
                resourceId = value;
                NotifyPropertyChanged("ResourceId");
            }
        }
        public decimal? Hours
        {
            get { return hours; }
            set
            {
                hours = value;
                NotifyPropertyChanged("Hours");
            }
        }

        public int? AId
        {
            get { return aid; }
            set
            {
                aid = value;
                NotifyPropertyChanged("AId");
                // Needs domainContext from the constructor and an already loaded PickLists set; if
                // no entry matches, the name is left unchanged.
                PickList item = domainContext.PickLists.FirstOrDefault(x => x.Value == value);
                if (item != null)
                {
                    // Drops the leading number plus three separator characters; for Value 12 and
                    // description "12 - Design" it removes 2+3=5 characters, leaving "Design". A
                    // description shorter than that prefix makes Remove throw.
                    string s = item.Description.Remove(0, item.Value.ToString().Length + 3);
                    // Appends with " / " unless the box is empty, so picking several activities
                    // one after another builds up the name.
                    this.Tname.Text += (string.IsNullOrEmpty(this.Tname.Text) ? string.Empty : " / ") + s;
                }
            }
        }

        private bool showExtraOptions;
        public bool ShowExtraOptions
        {
            get { return showExtraOptions; }
            set
            {
                showExtraOptions = value;
                NotifyPropertyChanged("ShowExtraOptions");
                // Keeps the visibility property in step with the flag so XAML can bind Visibility
                // directly.
                this.ExtraOptionsVisibility = ShowExtraOptions ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }
        private System.Windows.Visibility extraOptionsVisibility = System.Windows.Visibility.Collapsed;
        public System.Windows.Visibility ExtraOptionsVisibility
        {
            get { return extraOptionsVisibility; }
            set
            {
                extraOptionsVisibility = value;
                NotifyPropertyChanged("ExtraOptionsVisibility");
            }
        }


        public NewTaskNameDlg(int jobid)
        {
            this.InitializeComponent();
            // Using the resource instance means the view's data sources and this code see the same
            // entity sets.
            domainContext = this.Resources["SchedulingDomainContextDataSource"] as JobSchedulingDomainContext;
            resourceACB.ItemsSource = domainContext.Resses;
            EntityQuery<Ress> q=domainContext.GetJobTeamResourcesQuery(jobid);
            // Load is asynchronous; Resses fills when it completes, and the bound control updates
            // from the entity set.
            domainContext.Load(q);

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;

        }

        private void Tname_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter submits only when no dropdown is open, so Enter used inside a combo does not
            // close the dialog; with an activity selected, AId must also be set.
            if (e.Key == Key.Enter)
                if ((!phaseCombo.IsDropDownOpen) && (!activityCombo.IsDropDownOpen))
                    if ((activityCombo.SelectedItem != null && AId.HasValue) || (activityCombo.SelectedItem == null))
                        {
                            this.DialogResult = true;
                        }
        }

        private void AddNewPhase_Click(object sender, RoutedEventArgs e)
        {
            // The field outlives this method so the asynchronous callbacks and the later
            // LoadedData handler can reach the new phase.
            phase = new TaskPh();
            phase.PlanId = this.PlanId;
            WorkBookMessageInputBox winput = new WorkBookMessageInputBox("Phase name");
            winput.Closed += (s1, e1) =>
                {
                    if (winput.DialogResult.Value)
                    {
                        phase.PhsName = winput.Result;
                        var dc = new JobSchedulingDomainContext();
                        dc.PhaseCreateNew(phase).Completed += (s2, e2) =>
                            {
                                var op = s2 as InvokeOperation;
                                if (!op.HasError)
                                {
                                    int newNo;
                                    // If the returned value is not an integer, the handler exits
                                    // without setting PhsNo or reloading the list.
                                    if (!int.TryParse(op.Value.ToString(),out newNo))
                                        return;
                                    // PhsNo is assigned before the reload so the LoadedData
                                    // handler can select the new phase.
                                    this.phase.PhsNo = newNo;
                                    (Resources["PhaseList"] as WBDomainDataSource).Load();
                                }
                            };
                    }
                };
            winput.Show();
        }

        void WBDomainDataSource_LoadedData_1(object sender, LoadedDataEventArgs e)
        {
            // Only a reload triggered by adding a phase changes the selection; clearing the field
            // stops later reloads from resetting it.
            if (phase != null)
            {
                this.PhsNo = phase.PhsNo;
            }
            phase = null;
        }
        TaskPh phase;

        private void Tname_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox Tname=sender as TextBox;
            // Selecting all on focus lets typing replace the existing name instead of adding to
            // it.
            Tname.SelectAll();
        }
    }
}
