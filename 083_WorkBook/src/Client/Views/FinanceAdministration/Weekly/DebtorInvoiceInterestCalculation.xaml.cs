/*
 * A page that lists the interest accruals on debtor invoices for the current company, lets the
 * user create, delete, approve and reverse them, and shows the selected accrual in a tab control.
 * OnLoadData clears the cached entities and queries them by company id. Its completion binds the
 * grid, hiding cancelled rows unless the checkbox is ticked, and restores the selection. Selecting
 * a grid row sets CurrentJobInvAccrual, which pushes the accrual into the detail view and reloads
 * the active tab. Each server operation, and each approval raised by the detail view, ends in
 * LoadData, so the grid is rebuilt from the server after every change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows.Browser;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using WorkBook.Server.Entities; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Weekly;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    [UriMapping("FinanceAdministration/Weekly/DebtorInvoiceInterestCalculation")]
    public partial class DebtorInvoiceInterestCalculation : BasePageView
    {
        /// <summary>
        /// Shared by every query and invoke operation on this page; its PropertyChanged event
        /// drives the busy indicator.
        /// </summary>
        private DebtorReminderManagementDomainContext domainContext = new DebtorReminderManagementDomainContext();
        private JobInvoiceAccrualData currentJobInvAccrual;
        /// <summary>
        /// Holds the id returned by CreateNewDebtor; the load completion reads it only while
        /// isAddNew is true.
        /// </summary>
        private int? currentId = null;

        /// <summary>
        /// Set from the main page's current company on each load; create and approve read it, so
        /// they use the company as of the last load.
        /// </summary>
        private int? compId;
        public DebtorInvoiceInterestCalculation()
        {
            InitializeComponent();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            // The detail view raises this after it approves an accrual, so the list is reloaded to
            // show the new state.
            detail.ReloadFormApproved += new DebtorInvoiceInterestCaluculationDetail.ReLoadForm(OnDetailReloadFormApproved);

        }

        public JobInvoiceAccrualData CurrentJobInvAccrual
        {
            get { return currentJobInvAccrual; }
            // A null value is stored but is neither passed to the detail view nor notified, so the
            // detail keeps showing the previous accrual.
            set
            {
                currentJobInvAccrual = value;
                if (currentJobInvAccrual != null)
                {
                    detail.CurrentJobInvAccrual = currentJobInvAccrual;
                    DebtorTabControl.LoadDataSelectedTab();
                    NotifyPropertyChanged("CurrentJobInvAccrual");
                }
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            compId = MainPage.Instance.CurrentCompany.CompID;
            // Clearing first drops cached rows that no longer exist on the server, such as a
            // deleted accrual, before the new results arrive.
            domainContext.JobInvoiceAccrualDatas.Clear();
            domainContext.Load(domainContext.GetDebtorInvoiceInterestCalculationsQuery(compId)).Completed += OnDebtorInvoiceInterestCalculationCompleted;
        }

        /// <summary>
        /// Set by the create callback and reset in the next load completion, so the new row is
        /// selected by id only once.
        /// </summary>
        private bool isAddNew = false;
        private void OnDebtorInvoiceInterestCalculationCompleted(object sender, EventArgs e)
        {
            // Uses the same filter as CheckBox_CheckChanged; rows with a null StatusId stay
            // visible.
            if (ShowCancelledCB.IsChecked.Value)
                DebtorMainGrid.ItemsSource = domainContext.JobInvoiceAccrualDatas;
            else
                DebtorMainGrid.ItemsSource = domainContext.JobInvoiceAccrualDatas.Where(x => x.StatusId != (int)InvoiceAccrual.InterestCalculations.JobInvoiceAccrualStatus.Cancelled || x.StatusId == null);
            // The index is taken from the rows shown in the grid; when the current accrual is not
            // among them IndexOf returns -1, which clears the selection.
            DebtorMainGrid.SelectedIndex = CurrentJobInvAccrual == null ? 0 : DebtorMainGrid.ItemsSource.Cast<JobInvoiceAccrualData>().Select(j => j.JobInvoiceAccrualId).ToList().IndexOf(CurrentJobInvAccrual.JobInvoiceAccrualId);
            // After a create, the new accrual is looked up by id among all loaded entities and
            // selected, replacing the index restored above.
            if (isAddNew)
            {
                DebtorMainGrid.SelectedItem = domainContext.JobInvoiceAccrualDatas.SingleOrDefault(f => f.JobInvoiceAccrualId == currentId.Value);
                isAddNew = false;
            }
        }

        /// <summary>
        /// Create new accrual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateNewAccrualBtn_Click(object sender, RoutedEventArgs e)
        {
            CreateNewAccrualOfInterestDlg newBox = new CreateNewAccrualOfInterestDlg();

            // The dialog stays open until the server returns; OK is disabled meanwhile so the
            // request cannot be sent twice.
            newBox.CreateDebtorInterest += delegate()
            {
                IsBusy = true;
                newBox.OKBtn.IsEnabled = false;
                domainContext.CreateNewDebtor(compId, newBox.DebtorSetupType, newBox.Debtor, newBox.DebtorGrp,
                    (int)newBox.CalculationType, newBox.CalculationDate, newBox.Respite,
                    newBox.MaximumCalculationDate, newBox.DebtorInterestGroup).Completed += (s2, e2) =>
                    {
                        IsBusy = false;
                        newBox.OKBtn.IsEnabled = true;
                        InvokeOperation<int?> invoker = s2 as InvokeOperation<int?>;
                        // The dialog closes only when the call succeeds and returns an id; on an
                        // error or a null id it stays open with OK enabled again.
                        if (!invoker.HasError)
                        {
                            if (invoker.Value.HasValue)
                            {
                                newBox.DialogResult = true;
                                isAddNew = true;
                                currentId = invoker.Value;
                                // LoadData reaches OnLoadData, and the completion then selects the
                                // row whose id is currentId.
                                LoadData();
                            }
                        }
                    };
            };
            newBox.Show();
        }

        /// <summary>
        /// Delete accrual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteAccrualBtn_Click(object sender, RoutedEventArgs e)
        {
            if (DebtorMainGrid.SelectedItem != null)
            {
                WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox("WorkBook", "Are you sure you want to delete this accrual?", MessageBoxButtons.CancelOK, MessageBoxType.Question);
                // The delete runs in the Closed handler, and only when the user pressed OK.
                inputBox.Closed += OnMsgBoxClosed;
                inputBox.Show();


            }
            else
                WorkBookMessageInputBox.Show("‘Please select a row");
        }

        private void OnMsgBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox mbox = sender as WorkBookMessageInputBox;
            if (mbox.MessageBoxResult == MessageBoxResult.OK)
            {
                IsBusy = true;
                // Deletes the row that is selected when the confirmation closes.
                domainContext.DeleteDebtor((DebtorMainGrid.SelectedItem as JobInvoiceAccrualData).JobInvoiceAccrualId).Completed += DeleteJobInvoiceAccrualCompleted;
            }
        }

        private void DeleteJobInvoiceAccrualCompleted(object sender, EventArgs e)
        {
            IsBusy = false;
            // Clears busy and reloads the list only when RIAHelper.CheckError reports no error.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadData();
            }
        }

        private void ApproveAccrualBtn_Click(object sender, RoutedEventArgs e)
        {
            if (DebtorMainGrid.SelectedItem != null)
            {
                IsBusy = true;
                // Reuses the delete completion handler: busy is cleared and, on success, the
                // reload refreshes the approval state shown in the grid.
                domainContext.ApproveDebtor(compId, (DebtorMainGrid.SelectedItem as JobInvoiceAccrualData).JobInvoiceAccrualId).Completed += DeleteJobInvoiceAccrualCompleted;
            }
        }

        /// <summary>
        /// Move to previous accrual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrevBtn_Click(object sender, RoutedEventArgs e)
        {
            // Resyncs the grid to the current accrual's position among the grid rows before
            // stepping back, so a selection cleared by a reload still steps from the accrual shown
            // in the detail tab.
            DebtorMainGrid.SelectedIndex = (DebtorMainGrid.ItemsSource ?? domainContext.JobInvoiceAccrualDatas).Cast<JobInvoiceAccrualData>().ToList().IndexOf(CurrentJobInvAccrual);
            // Example: if the current accrual is row 3, the index is set to 3 and then to 2; at
            // row 0, or when the accrual is not found (-1), it stays unchanged.
            if (DebtorMainGrid.SelectedIndex > 0)
                DebtorMainGrid.SelectedIndex -= 1;
        }
        /// <summary>
        /// Move to next accrual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NextBtn_Click(object sender, RoutedEventArgs e)
        {
            // The upper bound counts the rows shown in the grid.
            if (DebtorMainGrid.SelectedIndex < (DebtorMainGrid.ItemsSource ?? domainContext.JobInvoiceAccrualDatas).Cast<object>().Count() - 1)
                DebtorMainGrid.SelectedIndex += 1;
        }

        /// <summary>
        /// Grid selection is the only place that sets CurrentJobInvAccrual, so the next, previous
        /// and reload paths all show their accrual through this handler.
        /// </summary>
        private void DebtorMainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DebtorMainGrid.SelectedItem != null)
            {
                CurrentJobInvAccrual = DebtorMainGrid.SelectedItem as JobInvoiceAccrualData;
                // Approval is offered only for accruals without an ApproveDate. A null selection,
                // such as index -1, leaves the accrual and the button unchanged.
                ApproveAccrualBtn.IsEnabled = CurrentJobInvAccrual.ApproveDate == null ? true : false;
            }
        }

        /// <summary>
        /// When user select on tab control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DebtorTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler can fire while the XAML is still loading, before the DebtorTabControl
            // field is assigned.
            if (DebtorTabControl != null)
                DebtorTabControl.LoadDataSelectedTab();
        }
        #region RIACommand
        private void OnDetailReloadFormApproved()
        {
            LoadData();
        }
        #endregion

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while the context is loading or submitting; the create and delete paths also
            // set IsBusy directly around their invoke operations.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        private void CheckBox_CheckChanged(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // Rebinds the cached entities without asking the server again, using the same
            // cancelled-row filter as the load completion.
            if (cb.IsChecked.Value)
                DebtorMainGrid.ItemsSource = domainContext.JobInvoiceAccrualDatas;
            else
                DebtorMainGrid.ItemsSource = domainContext.JobInvoiceAccrualDatas.Where(x => x.StatusId != (int)InvoiceAccrual.InterestCalculations.JobInvoiceAccrualStatus.Cancelled || x.StatusId == null);
        }

        private void OnAccrualReverseButtonClick(object sender, RoutedEventArgs e)
        {
            AccrualReverseDlg inputBox = new AccrualReverseDlg();
            inputBox.Closed += OnAccrualReverseInputBoxClosed;
            inputBox.Show();
        }

        private void OnAccrualReverseInputBoxClosed(object sender, EventArgs e)
        {
            AccrualReverseDlg inputBox = sender as AccrualReverseDlg;
            JobInvoiceAccrualData jobInvoiceAccrual = DebtorMainGrid.SelectedItem as JobInvoiceAccrualData;
            // Reverses the row selected when the dialog closes; a null DialogResult counts as
            // cancel, and the list reloads when the call completes.
            if ((inputBox.DialogResult ?? false) && jobInvoiceAccrual != null)
                domainContext.JobInvoiceAccrualReverse(inputBox.ReverseDate, jobInvoiceAccrual.JobInvoiceAccrualId).Completed += (s, ee) => { LoadData(); };
        }
    }
}
