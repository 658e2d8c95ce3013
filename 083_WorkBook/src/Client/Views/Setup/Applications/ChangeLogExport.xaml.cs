/*
 * Page that lists change-log exports and starts a new export to a chosen storage provider. Two
 * domain contexts back it: one holds the export records and runs the export call, and the other
 * supplies the active storage providers shown in the combo box. Both contexts, along with the
 * local export flag, feed a single IsBusy calculation. OnLoadData fills both lists, and a
 * successful export calls it again to refresh the grid.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.Applications;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;


namespace WorkBook.Client.Views.Setup.Applications
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/Application/ChangeLogExport")]
    public partial class ChangeLogExport : BasePageView
    {
        #region 成员变量

        /// <summary>
        /// Holds the export records shown in the grid and performs the export invocation.
        /// </summary>
        private ChangeLogExportDomainContext domainContext = new ChangeLogExportDomainContext();
        /// <summary>
        /// Supplies the storage providers listed in the combo box.
        /// </summary>
        private StorageProviderDomainContext storageContext = new StorageProviderDomainContext();
        /// <summary>
        /// True from the export click until its invocation completes; it raises no change event, so
        /// every change is followed by a manual IsBusy recompute.
        /// </summary>
        private bool isExporting;

        #endregion

        #region 构造函数

        public ChangeLogExport()
        {
            InitializeComponent();

            // Both contexts share one handler, so loading or submitting in either one updates
            // IsBusy.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            storageContext.PropertyChanged += domainContext_PropertyChanged;

        
            // Bound to the context's entity collection, so the grid fills when a load of exports
            // completes, not here.
            this.changeLogExportDataGrid.ItemsSource = domainContext.ChangeLogFileExports;

            this.storageProviderComboBox.ItemsSource = storageContext.DBStorageProviders;
        }

        #endregion

        #region  事件处理

        protected void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Sender and args are ignored, which lets the code call this with nulls to refresh
            // IsBusy after changing isExporting.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting
                || storageContext.IsLoading || storageContext.IsSubmitting
                || isExporting;
        }

        private void exportButton_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected provider no export starts and nothing is shown to the user.
            if (storageProviderComboBox.SelectedValue == null)
            {
                return;
            }

            isExporting = true;
            domainContext_PropertyChanged(null, null);

            // Unchecked or indeterminate check boxes pass false; SelectedValue must hold a boxed
            // int, or the cast throws.
            domainContext
                .ExportToStorageProvider(
                    compressLogCheckBox.IsChecked.GetValueOrDefault(false),
                    savePasswordCheckBox.IsChecked.GetValueOrDefault(false),
                    passwordTextBox.Text,
                    (int)storageProviderComboBox.SelectedValue,
                    directoryTextBox.Text)
                .Completed += (ss, ee) =>
            {
                InvokeOperation invoke = ss as InvokeOperation;

                bool hasError = RIAHelper.CheckError(invoke, false);
                // Cleared before the reload, so the reload's loading notifications compute IsBusy
                // without it.
                isExporting = false;

                if (!hasError)
                {
                    OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.InitLoad);
                }
                else
                {
                    // On failure no reload is started, so IsBusy is recomputed here; on success
                    // the reload recomputes it.
                    domainContext_PropertyChanged(null, null);
                }
            };


        }

        #endregion

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainContext.Load(domainContext.GetAllExportsQuery()).Completed += (ss, ee) =>
            {
                RIAHelper.CheckError(ss as LoadOperation, false);
            };

            // The filter is composed into the query, so only active providers are loaded.
            storageContext.Load(storageContext.GetStorageProvidersQuery().Where(x => x.IsActive))
                .Completed += (ss, ee) =>
            {
                if (!RIAHelper.CheckError(ss as OperationBase, false))
                {
                    // An existing selection survives reloads; the first provider is picked only
                    // when none is selected, giving the export button a value to use.
                    if (storageProviderComboBox.SelectedItem == null && storageProviderComboBox.Items.Count > 0)
                    {
                        storageProviderComboBox.SelectedIndex = 0;
                    }
                }
            };
        }

        #endregion
        
    }
}
