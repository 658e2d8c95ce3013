/*
 * Lists employee-to-creditor mappings in a grid bound to the domain context, and lets the user add
 * one through a dialog, delete selected rows normally or by force, and toggle per-mapping flags
 * that are submitted at once. Deletion runs through the grid's RemoveSelectedRows, which raises
 * RemovingSelectedRows; that handler reads ForceDelete, so each button must set the flag before
 * removing rows. After a successful create or delete, the page reloads its data and marks four
 * personal-entry pages for reload. The creditor auto-complete column draws on a view of
 * ArpAccounts filtered to the selected row's company, and that view is refreshed each time an edit
 * starts. IsBusy follows the context's loading and submitting state.
 */
namespace WorkBook.Client.Views.Setup.CompanySettings
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Client.Controls;
    using Client.Controls.WBDataGridColumns;
    using Client.Helper;
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using UI.Infrastructure.View;
    // using Workbook.SharedResources.Helper; (namespace held by no part)
    using WorkBook.Server.Services.Setup.CompanySettings;

    [UriMapping("Setup/CompanySettings/EmpCreditorMapping")]
    public partial class EmpCreditorMapping : BasePageView
    {
        /// <summary>
        /// Set by the delete buttons just before RemoveSelectedRows; chooses which server delete
        /// operation the removal handler invokes, and is reset to false at the end of each removal
        /// pass.
        /// </summary>
        public bool ForceDelete;
        
        private CompanySettingsDomainContext domainContext =
            new CompanySettingsDomainContext();
        /// <summary>
        /// View over ArpAccounts whose filter result depends on the grid's current selection, so it
        /// only matches a new selection after Refresh, which MainGrid_BeginningEdit calls.
        /// </summary>
        public PagedCollectionView MappingPCV;
        /// <summary>
        /// Id of a mapping just created; the OnLoadData completion focuses the matching row if it
        /// is found, then sets this back to null either way.
        /// </summary>
        public int? NewEmpArpAccountId = null;

        /// <summary>
        /// Page for mapping employees to creditor accounts
        /// </summary>
        public EmpCreditorMapping()
        {
            this.InitializeComponent();

            // The grid is bound straight to the entity set, so the Clear and Refresh calls in
            // OnLoadData show up in the grid directly.
            this.MainGrid.ItemsSource = this.domainContext.EmpArpAccountViews;
            this.MainGrid.RemovingSelectedRows += this.MainGrid_RemovingSelectedRows;

            // Adding filter to the auto complete column
            this.MappingPCV = new PagedCollectionView(this.domainContext.ArpAccounts);
                // Filter Creditors for an Applicant Company only
            this.MappingPCV.Filter += Mapping_Filter;
            ((WBAutoCompleteColumn)this.MainGrid["CreditorMappingACB"]).ItemsSource = this.MappingPCV;

            this.domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // True while either a load or a submit is running.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Filters the Creditors to show only those of the selected row's company
        /// </summary>
        public Boolean Mapping_Filter(Object item)
        {
            // With no row selected, the filter hides every creditor.
            if (this.MainGrid.SelectedItem == null)
            {
                return false;
            }
            // Keeps only creditors of the selected row's company; for example, a selected row with
            // CompID 3 keeps ArpAccounts whose CompId is 3.
            if (((ArpAccount)item).CompId == ((EmpArpAccountView)this.MainGrid.SelectedItem).CompID)
                return true;
            return false;
        }

        /// <summary>
        /// Deleting the removed rows on the server
        /// </summary>
        private void MainGrid_RemovingSelectedRows(IEnumerable entities)
        {
            // Normal path: one server invoke per removed row, each finishing on its own, so
            // removing N rows can trigger up to N reloads.
            if (!ForceDelete)
            {
                foreach (EmpArpAccountView emp in entities.Cast<EmpArpAccountView>())
                {
                    var des = domainContext.EmpArpAccountDelete(emp.EmpArpAccountId );
                    des.Completed +=
                       (s2, e2) =>
                       {
                           // On a failed invoke, the pending client-side changes in the context
                           // are reverted.
                           if (((InvokeOperation)s2).HasError)
                           {
                               this.domainContext.RejectChanges();
                           }
                           else
                           {
                               // On success, reloads the mapping list without validation and marks
                               // the four pages that show mapping-dependent data for reload.
                               LoadData(LoadDataOperationArgs.SkipValidation);
                               MainPage.Instance.PageFactory.SetReloadPage(
                                    "TimeAndMaterial/PersonalEntry/Allowance");
                               MainPage.Instance.PageFactory.SetReloadPage(
                                    "TimeAndMaterial/PersonalEntry/MileageEntry");
                               MainPage.Instance.PageFactory.SetReloadPage(
                                    "TimeAndMaterial/PersonalEntry/Disbursements");
                               MainPage.Instance.PageFactory.SetReloadPage(
                                    "TimeAndMaterial/PersonaInformation/OutlaysStatus");
                           }
                       };
                }
            }
            // Forced path, which mirrors the normal one but calls the force delete operation; only
            // one of the two blocks runs, because ForceDelete is not changed between them.
            if (ForceDelete)
            {
                 foreach (EmpArpAccountView emp in entities.Cast<EmpArpAccountView>())
                {
                    var des = domainContext.EmpArpAccountDeleteForce(emp.EmpArpAccountId);
                    des.Completed +=
                       (s2, e2) =>
                       {
                           if (((InvokeOperation)s2).HasError)
                           {
                               this.domainContext.RejectChanges();
                           }
                           else
                           {
                               LoadData(LoadDataOperationArgs.SkipValidation);
                               MainPage.Instance.PageFactory.SetReloadPage(
                                    "TimeAndMaterial/PersonalEntry/Allowance");
                               MainPage.Instance.PageFactory.SetReloadPage(
                                    "TimeAndMaterial/PersonalEntry/MileageEntry");
                               MainPage.Instance.PageFactory.SetReloadPage(
                                    "TimeAndMaterial/PersonalEntry/Disbursements");
                               MainPage.Instance.PageFactory.SetReloadPage(
                                    "TimeAndMaterial/PersonaInformation/OutlaysStatus");
                           }
                       };
                }
            }
            // The reset runs as soon as the invokes have started, not when they finish; the
            // completion callbacks do not read the flag.
            ForceDelete = false;
        }

        /// <summary>
        /// Data loading
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // Emptying the set first means that after the refresh the grid holds only what the
            // query returned.
            this.domainContext.EmpArpAccountViews.Clear();
            // Loads the employee creditor mappings
            this.domainContext.Refresh(
                this.domainContext.GetEmpArpAccountViewsQuery())
                .Completed += (ss, ee) =>
                    {
                        // Runs after the query completes and looks for the row remembered by
                        // btnCreate_Click.
                        var newData = this.domainContext.EmpArpAccountViews
                            .Where(x => x.EmpArpAccountId == NewEmpArpAccountId).FirstOrDefault();
                        if (newData != null)
                        {
                            this.MainGrid.ScrollIntoView(newData, false);
                            this.MainGrid.FocusOnNewRow(0, newData, false);
                        }
                        // Cleared so that later reloads, such as those after a delete, do not move
                        // focus again.
                        NewEmpArpAccountId = null;
                    };
            // Loads Creditor Account Lookup data
            this.domainContext.Load(this.domainContext.GetArpAccountForCreditorMappingQuery());
        }

        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {

            // Passes the selected row's EmpId to the dialog, or null when no mapping row is
            // selected.
            int? selectvalue = (MainGrid.SelectedItem as EmpArpAccountView) != null ? (MainGrid.SelectedItem as EmpArpAccountView).EmpId : (int?)null;
            EmpCreditorMappingCreateDlg dlg = new EmpCreditorMappingCreateDlg(selectvalue);
            // IMPORTANT:
            // Register closed event before calling Show to be sure that reference of the dialog 
            // is not lost and After Closed method is always called
            dlg.Closed += (s2, e2) =>
            {
                // Only a DialogResult of true counts; false or null leaves the page unchanged.
                if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                {
                    // Remember the new mapping so it gets focused after reloading
                    NewEmpArpAccountId = dlg.EmpArpAccountId;
                    // This reload uses NewEmpArpAccountId to scroll to and focus the new row.
                    LoadData(LoadDataOperationArgs.SkipValidation);
                    MainPage.Instance.PageFactory.SetReloadPage(
                        "TimeAndMaterial/PersonalEntry/Allowance");
                    MainPage.Instance.PageFactory.SetReloadPage(
                        "TimeAndMaterial/PersonalEntry/MileageEntry");
                    MainPage.Instance.PageFactory.SetReloadPage(
                        "TimeAndMaterial/PersonalEntry/Disbursements");
                    MainPage.Instance.PageFactory.SetReloadPage(
                        "TimeAndMaterial/PersonaInformation/OutlaysStatus");
                }
            };
            // Showing of the dialog
            dlg.Show();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Ordinary delete: the grid shows its own remove confirmation before removing.
            ForceDelete = false;
            MainGrid.ShowRemoveMessage = true;
            MainGrid.RemoveSelectedRows();
        }

        private void btnForceDelete_Click(object sender, RoutedEventArgs e)
        {
            // Force delete asks with its own warning first and turns off the grid's confirmation,
            // so only this box asks.
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook",
                EnumMessageBasicSettingHelper.GetMessage(64270),
                MessageBoxButtons.YesNo, MessageBoxType.Warning);

            msgBox.Closed +=
                    (ss, ee) =>
                    {
                        if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                        {
                            // The flag must be set before RemoveSelectedRows, because the removal
                            // handler reads it.
                            ForceDelete = true;
                            MainGrid.ShowRemoveMessage = false;
                            MainGrid.RemoveSelectedRows();
                        }
                    };

            msgBox.Show();
        }

        public void RemoveSelectedRows()
        {

        }

        /// <summary>
        /// Use Mileage changed handling
        /// </summary>
        private void UseMileage_Checked(object sender, EventArgs e)
        {
            // The click is ignored while the context is busy; otherwise it flips UseMileage on the
            // row's EmpArpAccount and submits immediately.
            if (!domainContext.IsBusy())
            {
                EmpArpAccountView row = (sender as Button).DataContext as EmpArpAccountView;
                row.EmpArpAccount.UseMileage = !row.EmpArpAccount.UseMileage;
                this.domainContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Use Subsistence Allowance changed handling
        /// </summary>
        private void UseSubsistenceAllowance_Checked(object sender, EventArgs e)
        {
            // Same pattern as UseMileage_Checked, but flips UseSubsistenceAllowance.
            if (!domainContext.IsBusy())
            {
                EmpArpAccountView row = (sender as Button).DataContext as EmpArpAccountView;
                row.EmpArpAccount.UseSubsistenceAllowance = !row.EmpArpAccount.UseSubsistenceAllowance;
                this.domainContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Display in Personal Outlays changed handling
        /// </summary>
        private void DisplayInPersonalOutlays_Checked(object sender, EventArgs e)
        {
            // Same pattern, but flips DisplayInPersonalOutlays.
            if (!domainContext.IsBusy())
            {
                EmpArpAccountView row = (sender as Button).DataContext as EmpArpAccountView;
                row.EmpArpAccount.DisplayInPersonalOutlays = !row.EmpArpAccount.DisplayInPersonalOutlays;
                this.domainContext.SubmitChanges();
            }
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // No submit while the context is busy, so edits made during a load or submit wait for
            // the next cell edit that ends.
            if (domainContext.IsBusy())
                return;

            // Committing first pushes the edited value into the entity, so HasChanges reflects it.
            this.MainGrid.CommitEdit();

            if (this.domainContext.HasChanges)
            {
                this.domainContext.SubmitChanges();
            }

            // For check-box columns, marks only the page tied to the column's bound flag; for
            // example, a column bound to EmpArpAccount.UseMileage marks MileageEntry for reload.
            if (e.Column is WBButtonCheckBoxColumn)
            {
                Binding valueBinding = (e.Column as WBButtonCheckBoxColumn).ValueBinding;
                // Guards against a column with no binding or path before comparing paths.
                if (valueBinding != null && valueBinding.Path != null && valueBinding.Path.Path != null)
                {
                    if ((e.Column as WBButtonCheckBoxColumn).ValueBinding.Path.Path.Equals("EmpArpAccount.UseSubsistenceAllowance"))
                    {
                        MainPage.Instance.PageFactory.SetReloadPage(
                            "TimeAndMaterial/PersonalEntry/Allowance");
                    }
                    if ((e.Column as WBButtonCheckBoxColumn).ValueBinding.Path.Path.Equals("EmpArpAccount.UseMileage"))
                    {
                        MainPage.Instance.PageFactory.SetReloadPage(
                            "TimeAndMaterial/PersonalEntry/MileageEntry");
                    }
                    if ((e.Column as WBButtonCheckBoxColumn).ValueBinding.Path.Path.Equals("EmpArpAccount.UseExpenseEntry"))
                    {
                        MainPage.Instance.PageFactory.SetReloadPage(
                            "TimeAndMaterial/PersonalEntry/Disbursements");
                    }
                    if ((e.Column as WBButtonCheckBoxColumn).ValueBinding.Path.Path.Equals("EmpArpAccount.DisplayInPersonalOutlays"))
                    {
                        MainPage.Instance.PageFactory.SetReloadPage(
                            "TimeAndMaterial/PersonaInformation/OutlaysStatus");
                    }
                }
            }
        }

        /// <summary>
        /// Refreshing list filter when starting to edit
        /// </summary>
        private void MainGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Re-runs Mapping_Filter against the current selected row, so the auto-complete lists
            // only that row's company creditors.
            this.MappingPCV.Refresh();
        }
    }
}
