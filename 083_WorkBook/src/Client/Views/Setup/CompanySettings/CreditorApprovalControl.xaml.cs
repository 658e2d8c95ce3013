/*
 * Shows the current company's creditor approval records in a grid, sorted by ArpAccName, with an
 * option that filters out inactive rows. A load clears the employee and approval sets and
 * batch-loads both for the current company. When the batch completes, the code focuses any record
 * the add dialog reported and rebuilds the employee-name binding of every remembered resource text
 * block, so the names use the freshly loaded employees. Cell edits are committed and submitted at
 * once unless the domain context is busy. Deactivation sends the selected rows to a server
 * operation and then refreshes the approvals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;

using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;
using WorkBook.Server.Services.Setup.CompanySettings;

using System.Windows.Data;
using WorkBook.SharedResources.Language;

using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Controls.DataVisualization;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class CreditorApprovalControl : BaseUserControlView
    {
        /// <summary>
        /// Shared by every load, submit and binding in this control; its PropertyChanged events
        /// keep IsBusy in step with loading and submitting.
        /// </summary>
        CreditorInvoiceApprovalSettingDomainContext domainContext = new CreditorInvoiceApprovalSettingDomainContext();


        /// <summary>
        /// Record id reported by the add dialog; non-zero only between the dialog closing and the
        /// next load completing, which focuses that row and resets it to 0.
        /// </summary>
        private int focusOnNewRecord;

        /// <summary>
        /// Last approval selected in the grid; deactivation does nothing while it is still null.
        /// </summary>
        private CreditorApproval selectedRow;

        /// <summary>
        /// Every resource text block that has loaded, kept so its binding can be rebuilt after each
        /// load.
        /// </summary>
        private readonly List<TextBlock> resourceTextBlocks = new List<TextBlock>();

        private bool hideInactive;
        public bool HideInactive
        {
            get { return this.hideInactive; }
            set
            {
                this.hideInactive = value;
                this.NotifyPropertyChanged("HideInactive");
                // Reapplies the filter so a change of the flag takes effect on the grid
                // immediately.
                ShowHideData();
            }
        }


        public CreditorApprovalControl()
        {
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            selectedRow = null;
            InitializeComponent();

            // Wrapping the entity set lets the grid sort and filter without changing the set
            // itself.
            PagedCollectionView approvalView = new PagedCollectionView(domainContext.CreditorApprovals);
            if (approvalView.CanSort)
            {
                approvalView.SortDescriptions.Add(new SortDescription("ArpAccName", ListSortDirection.Ascending));
            }
            
            creditorApprovalGrid.ItemsSource = approvalView;
        }

        protected override void OnLoadData(bool isReload)
        {
            BatchLoader loader = new BatchLoader(domainContext);
            // Both sets are emptied first, so the grid holds only what the two queries below
            // return.
            domainContext.Employees.Clear();
            domainContext.CreditorApprovals.Clear();
            loader.Add(domainContext.GetCreditorApprovalQuery(MainPage.Instance.CurrentCompany.CompID));
            loader.Add(domainContext.GetEmployeesQuery(MainPage.Instance.CurrentCompany.CompID));
            // Runs once both queries have finished.
            loader.Execute().Completed += RoleApprovalControl_Completed;
        }

        private void ShowHideData()
        {

            var pagedcollectionview = creditorApprovalGrid.ItemsSource as PagedCollectionView;
            if (pagedcollectionview != null && pagedcollectionview.CanFilter)
            {
                // Any pending cell edit is cancelled, because the filter is only replaced when the
                // view is neither editing nor adding an item.
                creditorApprovalGrid.CancelEdit();
                pagedcollectionview.Filter = null;
                if (pagedcollectionview.CanFilter && !pagedcollectionview.IsEditingItem && !pagedcollectionview.IsAddingNew && pagedcollectionview.Filter == null)
                {
                    pagedcollectionview.Filter = new Predicate<object>(ShowHideData);
                }
            }
        }

        /// <summary>
        /// Hides a row only when HideInactive is true and the row is inactive; with HideInactive
        /// false, every row passes.
        /// </summary>
        private bool ShowHideData(object o)
        {
            var area = o as CreditorApproval;

            if (this.HideInactive && !area.IsActive)
                return false;

            return true;
        }

        void RoleApprovalControl_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (focusOnNewRecord != 0)
            {
                // Moves focus to the approval whose RecordId matches the id the add dialog
                // reported.
                creditorApprovalGrid.FocusOnNewRow(0, domainContext.CreditorApprovals.Where(x => x.RecordId == focusOnNewRecord).First(), false);
            }
            // Reset so that later reloads do not move the focus again.
            focusOnNewRecord = 0;
            // A copy is iterated because the handler called below may add to the same list.
            foreach (TextBlock textblock in resourceTextBlocks.ToList())
            {
                resourceTextBlock_Loaded(textblock, null);
            }
        }

        // ADD
        private void newButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            CreditorApprovalAddMessageBox msgbx = new CreditorApprovalAddMessageBox();
            msgbx.Show();
            msgbx.Closed += messageBox_Closed;
        }

        void messageBox_Closed(object sender, EventArgs e)
        {
            CreditorApprovalAddMessageBox msgbx = sender as CreditorApprovalAddMessageBox;
            if (msgbx != null)
            {
                // Only a true dialog result stores the new record's id and reloads; the id must be
                // set before loading so that completion can focus that record.
                if ((bool)msgbx.DialogResult)
                {
                    focusOnNewRecord = msgbx.FocusOnNewRecordId;
                    OnLoadData(true);
                }
            }
        }

        // DELETE
        private void deactivateButton_Click(object sender, RoutedEventArgs e)
        {
            if (selectedRow != null)
            {
                // Every selected row is sent, not only selectedRow, which serves only as the guard
                // above.
                List<CreditorApproval> list = new List<CreditorApproval>();
                foreach (CreditorApproval a in creditorApprovalGrid.SelectedItems)
                {
                    list.Add(a);
                }
                domainContext.InactivateCreditorApproval(list).Completed += CreditorApprovalControl_Completed;
            }
        }

        void CreditorApprovalControl_Completed(object sender, EventArgs e)
        {
            // Reloads the current company's approvals once the server operation completes.
            domainContext.Refresh(domainContext.GetCreditorApprovalQuery(MainPage.Instance.CurrentCompany.CompID));
        }

        void SubmitChangeToDomainService()
        {
            if (!IsBusy)
            {
                creditorApprovalGrid.CommitEdit();
                // After the submit, the approvals are reloaded with RefreshCurrent, and any local
                // entity missing from the reload result is detached, so rows removed on the server
                // drop out of the grid.
                domainContext.SubmitChanges(submitOperation => domainContext.Load(domainContext.GetCreditorApprovalQuery(MainPage.Instance.CurrentCompany.CompID), LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        List<CreditorApproval> removedItems = domainContext.CreditorApprovals.Where(entity =>
                                                !loadOperation.Entities.Contains(entity)).ToList();
                        removedItems.ForEach(entity => domainContext.CreditorApprovals.Detach(entity));
                    }, null), null).Completed += CreditorApproval_Completed;
            }
        }

        void CreditorApproval_Completed(object sender, EventArgs e)
        {
            // The outcome of the submit operation is passed to RIAHelper.CheckError.
            RIAHelper.CheckError(sender as OperationBase);
        }

        private void creditorApprovalGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clicks that select nothing or a non-approval item leave selectedRow at its previous
            // value.
            if (creditorApprovalGrid.SelectedItem == null || !(creditorApprovalGrid.SelectedItem is CreditorApproval))
                return;

            selectedRow = creditorApprovalGrid.SelectedItem as CreditorApproval;
        }

        private void creditorApprovalGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // No submit starts while loading or submitting; otherwise the edit is committed and
            // submitted only if the context has changes.
            if (!IsBusy)
            {
                creditorApprovalGrid.CommitEdit();

                if (domainContext.HasChanges)
                    domainContext.SubmitChanges();
            }
        }

        private void OnSubmitChangesComplete(object sender)
        {
            SubmitOperation submitOperation = sender as SubmitOperation;
            // Pending changes are rejected when RIAHelper.CheckError returns true for the submit.
            if (RIAHelper.CheckError(submitOperation))
                domainContext.RejectChanges();

        }

        private void resourceTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var textblock = (TextBlock)sender;

            if (textblock != null)
            {
                // Loaded can fire more than once for the same block, so each block is stored only
                // once.
                if (!resourceTextBlocks.Contains(textblock))
                    resourceTextBlocks.Add(textblock);
                // Text is bound to the row's ResourceId and turned into an employee name by the
                // converter, using the employee list passed as its parameter.
                var EmployeeNameBinding = new System.Windows.Data.Binding("ResourceId");
                EmployeeNameBinding.Converter = new WorkBook.Client.Converter.Setup.EmployeeNameForTextBlock();
                // A copy of the employees as loaded when the text block appears; the binding is
                // set again with a fresh copy when a load completes.
                EmployeeNameBinding.ConverterParameter = new List<Employee>(domainContext.Employees);
                EmployeeNameBinding.Mode = System.Windows.Data.BindingMode.TwoWay;
                textblock.SetBinding(TextBlock.TextProperty, EmployeeNameBinding);
            }
        }

        /// <summary>
        /// Visualize if database (domain context) is busy
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while the context is loading or submitting, which makes the edit and submit
            // handlers skip their work.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// The combo box gets the live Employees set, not a copy, so it follows whatever the
        /// context has loaded.
        /// </summary>
        private void ResourceAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)sender).ItemsSource = domainContext.Employees;
        }
    }
}
