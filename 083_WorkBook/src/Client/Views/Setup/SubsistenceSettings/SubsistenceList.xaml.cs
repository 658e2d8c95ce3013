/*
 * Code-behind for a control that lists subsistence allowances in a grid bound directly to the
 * context's SubsistenceAllowances set. Inline cell edits are submitted as soon as an edit ends
 * with pending changes. Creating and deleting instead go through the server calls
 * SubsistenceAllowanceRatesAdd and SubsistenceAllowanceRatesDel, and the list is reloaded when
 * each call completes. Values for a new rate come from NewSubsistenceListDlg, and deletion first
 * asks for OK or Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Server.Services.Resource; (namespace held by no part)
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.SubsistenceSettings
{
    public partial class SubsistenceList : BaseUserControlView
    {
        /// <summary>
        /// The single context that holds the grid's entities, edits and server calls.
        /// </summary>
        private SubsistenceAllowanceDomainContext domainContext;

        public SubsistenceList()
        {
            this.NewLoadDataMethod = true;

            domainContext = new SubsistenceAllowanceDomainContext();

            InitializeComponent();

            SubsistenceListGrid.ItemsSource = domainContext.SubsistenceAllowances;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Starts the rates query without a completion handler; the add and delete callbacks
            // call this method again to reload.
            domainContext.Refresh(domainContext.GetSubsistenceAllowanceRateQuery());
        }
        private void SubsistenceListGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Commits the row's edit first, then submits only when the edit left pending changes.
            if (domainContext.HasChanges)
            {
                SubsistenceListGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }

        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {
            NewSubsistenceListDlg NewDlg = new NewSubsistenceListDlg();
            // Only a dialog closed with a true result triggers the add; its four entered values go
            // to the server call, and the list reloads when it completes.
            NewDlg.Closed += (ss, ee) =>
                {
                    if (NewDlg.DialogResult ?? false)
                    {
                        domainContext.SubsistenceAllowanceRatesAdd(NewDlg.NewName, NewDlg.NewCalUnit, NewDlg.NewCurrency, NewDlg.NewActivitie).Completed += (s1, e2) =>
                            {
                                OnLoadData(LoadDataOperationArgs.Current);
                            };
                    }
                };
            NewDlg.Show();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Without a selection, only a warning is shown and nothing is deleted.
            if (SubsistenceListGrid.SelectedItem != null)
            {
                var MsgBox = new WorkBookMessageInputBox("WorkBook", "Delete this row", MessageBoxButtons.OKCancel, MessageBoxType.Question);
                MsgBox.Closed += (ss, ee) =>
                    {
                        if ((ss as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
                        {
                            // The selected row is read when the confirmation closes, so its
                            // SubsistenceId is the one sent for deletion, followed by a reload.
                            SubsistenceAllowance msg = (SubsistenceAllowance)SubsistenceListGrid.SelectedItem;
                            domainContext.SubsistenceAllowanceRatesDel(msg.SubsistenceId).Completed += (s2, e2) =>
                                {
                                    OnLoadData(LoadDataOperationArgs.Current);
                                };
                        }
                    };
                MsgBox.Show();
            }
            else
            {
                var MsgBox = new WorkBookMessageInputBox("WorkBook", "Please select an item", MessageBoxButtons.OK, MessageBoxType.Warning);
                MsgBox.Show();
            }
        }
    }
}
