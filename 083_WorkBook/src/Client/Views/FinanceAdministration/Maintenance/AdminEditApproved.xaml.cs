/*
 * Shows the approved time registrations of one chosen month for the current company and lets the
 * user change an entry's task, activity or grid cells, sending each change to the server.
 * OnLoadData first refreshes the month list, then loads the entries for the selected month's date
 * range. The task and activity dialogs write the new value into the loaded entity and then either
 * submit the pending changes or call a dedicated server operation keyed by SeqNo. Every save ends
 * in AdminEditApproved_Completed, which reloads on success or discards pending changes on error.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;

using WorkBook.Server.Services.FinanceAdministrator.Maintenance;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using System.Linq;
using UriMapperNS = Infrastructure.View.UriMapper;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    /// <summary>
    /// A page displaying TimeReg
    /// </summary>
    [UriMapperNS.UriMapping("FinanceAdministration/Maintenance/TimeEntryAdminEdit")]
    public partial class AdminEditApproved : BasePageView
    {
        /// <summary>
        /// Shared by every handler: it holds the entries, the month list and any pending edits.
        /// </summary>
        AdminEditApprovedDomainContext dc = new AdminEditApprovedDomainContext();

        public AdminEditApproved()
        {
            NewLoadDataMethod = true;

            InitializeComponent();

            // The grid is bound to the context's entity set, so each refresh of the entry query
            // repopulates it.
            DataGridAdminEditApproved.ItemsSource = dc.TimeRegAdminEditApproveds;

            dc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(dc_PropertyChanged);
            
        }

        void dc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on any property change of the context, so the page stays busy while
            // either a load or a submit is running.
            IsBusy = dc.IsLoading || dc.IsSubmitting;

        }

        /// <summary>
        /// Called when data is loaded
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {

            // When the month query completes and nothing is selected yet, the first month in the
            // results is selected.
            dc.Refresh(dc.GetTimeregApprovedUnbookedMonthListQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += (s2, e2) =>
            {
                if (ACBMonth.SelectedItem == null && dc.TimeregApprovedUnbookedMonthListResults != null)
                {
                    ACBMonth.SelectedItem = dc.TimeregApprovedUnbookedMonthListResults.FirstOrDefault();
                }
            };


            // The month query completes later, so this check sees the selection as it is now; on a
            // first load with no month selected, this call issues no entry query.
            if (ACBMonth.SelectedItem != null)
            {
                TimeregApprovedUnbookedMonthListResult curItem = (TimeregApprovedUnbookedMonthListResult)ACBMonth.SelectedItem;
                // The entry query is bounded by the selected month's FromDate and ToDate.
                dc.Refresh(dc.GetTimeRegAdminEditApprovedQuery(curItem.FromDate, curItem.ToDate));
            }

        }


        /// <summary>
        /// Called when Task button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WBButtonTask_ButtonClicked(object sender, EventArgs e)
        {
            if (DataGridAdminEditApproved.SelectedItem == null)
                return;
            
            
            var dlg = new ChangeTaskTimeEntryDlg();
            dlg.JobId = ((TimeRegAdminEditApproved)DataGridAdminEditApproved.SelectedItem).JobId;
            dlg.TaskId = ((TimeRegAdminEditApproved)DataGridAdminEditApproved.SelectedItem).TaskId;
            dlg.Closed += delegate(object s2, EventArgs e2)
                {
                    if (dlg.DialogResult == true)
                    {
                        // Looks up the loaded entity whose RecId matches the row still selected
                        // when the dialog closes; if none is found, nothing changes.
                        var tmp = dc.TimeRegAdminEditApproveds.SingleOrDefault(x => x.RecId == ((TimeRegAdminEditApproved)DataGridAdminEditApproved.SelectedItem).RecId);

                        if (tmp == null) return;

                        tmp.TaskId = dlg.TaskId;

                        dc.DoWhenReady(() =>
                        {
                            // With SeqNo 0 the changed TaskId goes to the server through
                            // SubmitChanges; otherwise the update is sent through
                            // TimeRegUpdateTask with that SeqNo.
                            if (tmp.SeqNo == 0)
                            {
                                dc.SubmitChanges().Completed += new EventHandler(AdminEditApproved_Completed);
                            }
                            else
                            {
                                dc.TimeRegUpdateTask(tmp.SeqNo, null, dlg.TaskId, true).Completed += new EventHandler(AdminEditApproved_Completed);
                            }
                        });
                    }
                };
            dlg.Show();

        }

        /// <summary>
        /// Called when AID button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WBButtonAId_ButtonClicked(object sender, EventArgs e)
        {
            TimeRegAdminEditApproved curItem = (TimeRegAdminEditApproved)DataGridAdminEditApproved.SelectedItem;

            var dlg = new ChangeActivityTimeEntry();

            // With no row selected the dialog opens with AID left at 0, and the OK path then
            // returns at the selection check.
            if (curItem != null)
            {
                dlg.AID = curItem.AId;
            }

            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (dlg.DialogResult == true)
                {
                    if (DataGridAdminEditApproved.SelectedItem == null) return;

                    var tmp = dc.TimeRegAdminEditApproveds.Single(x => x.RecId == ((TimeRegAdminEditApproved)DataGridAdminEditApproved.SelectedItem).RecId);

                    tmp.AId = dlg.AID;

                    dc.DoWhenReady(() =>
                    {
                        // Same split as for tasks: SeqNo 0 submits the pending change, any other
                        // SeqNo calls TimeRegChangeAid.
                        if (tmp.SeqNo == 0)
                        {
                            dc.SubmitChanges().Completed += new EventHandler(AdminEditApproved_Completed);
                        }
                        else
                        {
                            dc.TimeRegChangeAid(tmp.SeqNo, dlg.AID, true).Completed += new EventHandler(AdminEditApproved_Completed);
                        }
                    });
                }
            };

            dlg.Show();
        }

        /// <summary>
        /// Completion handler for every submit and server call on this page.
        /// </summary>
        void AdminEditApproved_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            if (!op.HasError)
            {
                // On success all data is reloaded, so the grid shows the values the server now
                // holds.
                OnLoadData(LoadDataOperationArgs.All);
            }
            else
            {
                // On error the pending entity changes are discarded, which reverts the grid to the
                // values it had before the edit.
                dc.RejectChanges();
            }
        }



        /// <summary>
        /// Called when grid cell edit is ended
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridAdminEditApproved_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Cell edits that change nothing leave the context without changes, so no submit is
            // sent.
            if (dc.HasChanges)
            {
                // Commits the grid's edit before SubmitChanges is called.
                DataGridAdminEditApproved.CommitEdit();

                dc.SubmitChanges().Completed += new EventHandler(AdminEditApproved_Completed);
            }
        }

        private void ACBMonth_Loaded(object sender, RoutedEventArgs e)
        {
            ((WBAutoCompleteComboBox)sender).ItemsSource = dc.TimeregApprovedUnbookedMonthListResults;
        }

        /// <summary>
        /// Choosing another month reloads the month list and that month's entries.
        /// </summary>
        private void ACBMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OnLoadData(LoadDataOperationArgs.All);
        }

    }
}
