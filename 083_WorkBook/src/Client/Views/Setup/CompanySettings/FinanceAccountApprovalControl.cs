/*
 * Shows the current company's finance account approval records in a grid and saves changes as the
 * user edits or deactivates rows. OnLoadData queries the records through a batch loader. When the
 * load completes, the grid is rebound to the records sorted by AccDesc. When the add dialog closes
 * with a true result, its new record ID is stored in focusOnNewRecord and the data is reloaded, so
 * the completion handler can focus that row and then reset the field. All loading and submitting
 * goes through one domain context, whose IsLoading or IsSubmitting state drives IsBusy.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;

namespace WorkBook.Client.Views.Setup.CompanySettings {
    /// <summary>
    /// Interaction logic for FinanceAccountApprovalControl.xaml
    /// </summary>
    public partial class FinanceAccountApprovalControl : Infrastructure.View.BaseUserControlView {

        /// <summary>
        /// Read from the XAML resources in the constructor and shared by loading, row saves,
        /// deactivation and the employee name binding.
        /// </summary>
        private CreditorInvoiceApprovalSettingDomainContext domainContext;
        private FinanceAccountApproval selectedRow;
        /// <summary>
        /// RecordId of a just-added record to focus after the next reload completes; 0 means no row
        /// is focused.
        /// </summary>
        private int focusOnNewRecord;

        /// <summary>
        /// 取得目前選擇的公司 ID
        /// </summary>
        public Int32 currentCompId { get; set; }

        /// <summary>
        /// Create a new instance of <see cref="FinanceAccountApprovalControl"/> class.
        /// </summary>
        public FinanceAccountApprovalControl() {
            selectedRow = null;
            currentCompId = MainPage.Instance.CurrentCompany.CompID;
            this.InitializeComponent();
            // Must come after InitializeComponent, because the resource dictionary is built from
            // the XAML.
            this.domainContext = this.Resources["domainContext"] as CreditorInvoiceApprovalSettingDomainContext;
            this.domainContext.PropertyChanged += this.domainContext_PropertyChanged;
        }

        /// <summary>
        /// Load Data
        /// </summary>
        /// <param name="isReload">
        /// 是否重複讀取資料
        /// </param>
        protected override void OnLoadData(bool isReload) {
            Helper.BatchLoader batchLoader = new Helper.BatchLoader(this.domainContext);
            batchLoader.Add(this.domainContext.GetFinanceAccountApprovalQuery(MainPage.Instance.CurrentCompany.CompID));
            // The completion work is attached to the returned operation's Completed event, since
            // Execute is given no callback.
            batchLoader.Execute(null).Completed += this.RoleApprovalControl_Completed;
        }

        private void RoleApprovalControl_Completed(object sender, Helper.BatchLoaderCompletedEventArgs e) {
            // The old source is cleared before the sorted view of the reloaded entities is
            // assigned.
            this.financeApprovalGrid.ItemsSource = null;
            this.financeApprovalGrid.ItemsSource = this.domainContext.FinanceAccountApprovals.OrderBy(x => x.AccDesc);

            // Focust to the new record
            if (this.focusOnNewRecord != 0) {
                // Looks up the entity whose RecordId equals the ID reported by the add dialog and
                // hands it to the grid's focus helper.
                financeApprovalGrid.FocusOnNewRow(0, (this.domainContext.FinanceAccountApprovals.Where(x => x.RecordId == this.focusOnNewRecord)).First(), false);
            }
            // Reset on every completion, so a later reload does not focus the same record again.
            this.focusOnNewRecord = 0;
        }

        /// <summary>
        /// 按下 「 新增」的回應
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void newButton_Click(object sender, RoutedEventArgs e) {
            FinanceAccountApprovalAddMessageBox messageBox = new FinanceAccountApprovalAddMessageBox();
            messageBox.Show();
            messageBox.Closed += this.messageBox_Closed;
        }

        private void messageBox_Closed(object sender, EventArgs e) {
            FinanceAccountApprovalAddMessageBox messageBox = sender as FinanceAccountApprovalAddMessageBox;
            if (messageBox != null) {
                if (messageBox.DialogResult.Value == true) {
                    // Only a true dialog result stores the new ID and reloads; any other result
                    // leaves the grid unchanged.
                    this.focusOnNewRecord = messageBox.FocusOnNewRecordId;
                    this.OnLoadData(true);
                }
            }
        }

        /// <summary>
        /// 按下 「除名」的回應
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void deactivateButton_Click(object sender, RoutedEventArgs e) {
            // Deactivation marks every selected row IsActive = false instead of removing it, and
            // all of them go to the server in a single submit.
            foreach (FinanceAccountApproval role in this.financeApprovalGrid.SelectedItems) {
                role.IsActive = false;
            }
            this.domainContext.SubmitChanges();
        }

        /// <summary>
        /// 記錄目前選擇的列
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void financeApprovalGrid_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (this.financeApprovalGrid.SelectedItem == null || !(this.financeApprovalGrid.SelectedItem is FinanceAccountApproval)) {
                return;
            }

            this.selectedRow = this.financeApprovalGrid.SelectedItem as FinanceAccountApproval;
        }

        /// <summary>
        /// 儲存資料庫輸入
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void financeApprovalGrid_RowEditEnded(object sender, DataGridRowEditEndedEventArgs e) {
            // IsBusy mirrors the context's loading or submitting state, so no save starts while
            // another operation is running.
            if (!this.IsBusy) {
                // 1. Commit Edit
                this.financeApprovalGrid.CommitEdit();

                Action<System.ServiceModel.DomainServices.Client.SubmitOperation> callback =
                   sender2 => OnSubmitChangesComplete(sender2);

                // A submit is sent only when committing the edit left pending changes, so ending
                // an unchanged row makes no server call.
                if (this.domainContext.HasChanges) {
                    domainContext.SubmitChanges(callback, null);
                }
            }

        }

        private void OnSubmitChangesComplete(object sender) {
            System.ServiceModel.DomainServices.Client.SubmitOperation so = sender as System.ServiceModel.DomainServices.Client.SubmitOperation;
            // When CheckError returns true for the operation, RejectChanges reverts the pending
            // client-side entity changes.
            if (Helper.RIAHelper.CheckError(so, false)) {
                this.domainContext.RejectChanges();
            }
        }


        #region Binding
        /// <summary>
        /// 將人員Id爲解釋爲人員名稱
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void resourceTextBlock_Loaded(object sender, RoutedEventArgs e) {
            TextBlock textBlock = (TextBlock)sender;
            if (textBlock != null) {
                // The converter turns ResourceId into an employee name using, as its parameter, a
                // list copy of the context's Employees taken when this text block loads.
                Binding binding = new Binding("ResourceId");
                binding.Converter = new Converter.Setup.EmployeeNameForTextBlock();
                binding.ConverterParameter = this.domainContext.Employees.ToList<Employee>();
                binding.Mode = BindingMode.TwoWay;
                textBlock.SetBinding(TextBlock.TextProperty, binding);
            }
        }
        #endregion

        /// <summary>
        /// Propagate domain context busy state to correct progress indicator.
        /// </summary>
        /// <param name="sender">
        /// The sender object.
        /// </param>
        /// <param name="e">
        /// The property changed event arguments.
        /// </param>
        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Evaluated on every property change of the context, so the busy state covers both
            // loads and submits.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

    }
}
