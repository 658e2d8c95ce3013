/*
 * Dialog that lists candidate jobs for a main invoice and lets the user tick them and pick an
 * invoice type and data source per row. It then adds the ticked jobs as sub-invoices, one server
 * call at a time. LoadData batch-loads line types and the jobs into the dialog's own domain
 * context, and the grid is bound only when both queries finish. Close_Click validates the rows,
 * commits edits and starts AddSubInv, which recurses after each successful call and sets
 * DialogResult to true once the list is empty. IsEnabled is false while loading or adding.
 */
using System;
using System.Collections;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Collections.Generic;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Server.Services.JobBook;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.Invoice
{
    public partial class ConsolidatedInvoiceDlg : WBChildWindow
    {
        /// <summary>
        /// A separate context from the one in ConsolidatedInvoice, so entities loaded here reach
        /// that grid only when it refreshes.
        /// </summary>
        JobInvoiceDomainContext jobInvoiceDomainContext;
        BatchLoader batchLoader;
        int invoiceId;
        IEnumerable<GetConsolidatedInvoiceLineInsertionTypeResult> _dataSourceList;
        IQueryable<EnumDescr> _invoiceTypeList;

        public IEnumerable<GetConsolidatedInvoiceLineInsertionTypeResult> DataSourceList
        {
            get { return _dataSourceList; }
            set { _dataSourceList = value; NotifyPropertyChanged("DataSourceList"); }
        }

        public IQueryable<EnumDescr> InvoiceTypeList
        {
            get { return _invoiceTypeList; }
            set { _invoiceTypeList = value; NotifyPropertyChanged("InvoiceTypeList"); }
        }

        public ConsolidatedInvoiceDlg()
        {
            jobInvoiceDomainContext = new JobInvoiceDomainContext();
            batchLoader = new BatchLoader(jobInvoiceDomainContext);   
            // The live entity collection is assigned, so the list fills in as the context loads
            // matching entities.
            DataSourceList = jobInvoiceDomainContext.GetConsolidatedInvoiceLineInsertionTypeResults;
            // EnumVal 2 is always excluded, and EnumVal 4 is excluded unless basic setting 106 is
            // "1"; if the setting is neither "0" nor "1", every entry is excluded.
            InvoiceTypeList =
                EnumMessageBasicSettingHelper.GetEnumDescr(44).Where(x => x.EnumVal != 2 &&                
                 ((x.EnumVal != 4 && EnumMessageBasicSettingHelper.GetBasicSetting(106).ToString() == "0") || EnumMessageBasicSettingHelper.GetBasicSetting(106).ToString() == "1")).AsQueryable();

            // Column ItemsSources are set only after InitializeComponent, because the grid and its
            // columns do not exist before it.
            InitializeComponent();
           (wbDataGrid["InvoiceTypeACB"] as WBAutoCompleteColumn).ItemsSource = InvoiceTypeList;
           (wbDataGrid["DataSourceACB"] as WBAutoCompleteColumn).ItemsSource = DataSourceList;
        }

        public void LoadData( int Id)
        {
            invoiceId = Id;
            // Stays disabled until ConsolidatedInvoiceDlg_Completed runs after both queries of the
            // batch have finished.
            IsEnabled = false;
            batchLoader.Add(jobInvoiceDomainContext.GetInvoiceLineTypesQuery());
            batchLoader.Add(jobInvoiceDomainContext.GetJobInvJoinAddJobListQuery(MainPage.Instance.CurrentAccount.UserID, invoiceId));
            batchLoader.Execute(null).Completed += new BatchLoader.BatchLoaderEventHandler(ConsolidatedInvoiceDlg_Completed);
        }

        void ConsolidatedInvoiceDlg_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            // ItemsSource remains null until this point, which Close_Click checks for.
            wbDataGrid.ItemsSource = jobInvoiceDomainContext.ConsolidateJobLists;
            IsEnabled = true;
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            if (wbDataGrid.ItemsSource != null)
            {
                foreach (var item in (wbDataGrid.ItemsSource as IEnumerable<ConsolidateJobList>))
                {
                    // Any ticked row without an InvoiceType aborts with a message exception before
                    // anything is committed or sent.
                    if (item.Checked)
                    {
                        if (!item.InvoiceType.HasValue) {
                            throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64992));
                        }
                    }
                }
            }

            if (jobInvoiceDomainContext.IsLoading && jobInvoiceDomainContext.IsSubmitting)
                return;

            IsEnabled = false;
            // Commits a pending cell edit so that a tick or type changed just now is included in
            // the Checked filter below.
            wbDataGrid.CommitEdit();

            AddSubInv(jobInvoiceDomainContext.ConsolidateJobLists.Where(x => x.Checked).ToList());
        }

        private void AddSubInv (List<ConsolidateJobList> list)
        {
            // An empty list, whether nothing was ticked or every job has been added, closes the
            // dialog with DialogResult true.
            if (list.Count <= 0)
            {
                DialogResult = true;
                return;
            }

            // Only the first job is sent; the rest wait for its completion, so with three ticked
            // jobs there are three sequential calls, the list shrinking 3, 2, 1, 0 before the
            // dialog closes.
            var cons = list[0];

            jobInvoiceDomainContext.JobInvJoinAddSubInv(MainPage.Instance.CurrentAccount.UserID, cons.JobId.Value, invoiceId, cons.DataSourceType, cons.InvoiceType).Completed += new EventHandler((s2, e2) =>
            {
                // On the first error the chain stops, and the dialog is re-enabled and stays open.
                if (!(s2 as InvokeOperation).HasError)
                {
                    if (list.Contains(cons))
                    {
                        list.Remove(cons);
                        AddSubInv(list);
                    }
                }
                else
                   IsEnabled = true;
            });
        }

        private void wbDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var selitem = (sender as WBDataGrid).SelectedItem as ConsolidateJobList;
            // A row without a data source gets one filled in automatically only when exactly one
            // is available; with none or several, the user must choose.
            if (!selitem.DataSourceType.HasValue && DataSourceList.Count() == 1)
            {
                selitem.DataSourceType = DataSourceList.First().TypeId;
            }
            wbDataGrid.CommitEdit();
        }

        private void AllOk_Click(object sender, RoutedEventArgs e)
        {
            // Ticks every row currently bound to the grid.
            foreach (var item in wbDataGrid.ItemsSource as IEnumerable)
                (item as ConsolidateJobList).Checked = true;
        }

        private void CheckClicked(object sender, EventArgs e)
        {
            ConsolidateJobList entity = (sender as Button).DataContext as ConsolidateJobList;
            entity.Checked = !entity.Checked;
            // Commits straight away so the toggled tick is written to the entity without leaving
            // the cell.
            wbDataGrid.CommitEdit();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
    /// <summary>
    /// Returns true for a ConsolidateJobList whose InvoiceType is anything but 1, including a null
    /// InvoiceType, and false for any other value; ConvertBack throws, so it only suits one-way
    /// bindings.
    /// </summary>
    public class IsDataSourceEnabled : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var item = value as ConsolidateJobList;
            if (item is ConsolidateJobList)
            {
                if (item.InvoiceType != 1)
                {
                    return true;
                }
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
    /// <summary>
    /// Returns true for any non-null value and false for null; ConvertBack throws, so it only suits
    /// one-way bindings.
    /// </summary>
    public class IsTypeSelected : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return false;

            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
