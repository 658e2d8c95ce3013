/*
 * Shows recorded change-log entries for a chosen table or column, optionally narrowed to one
 * employee and a date range. OnLoadData batch-loads the logging tree and the employee list, and
 * the batch callback groups the tree rows by table into HierarchicalSource parents and children.
 * Changing the tree selection, either date picker or the employee box all lead into
 * treeViewDataLogging_SelectedItemChanged. That handler cancels any pending change-log load and
 * starts a new GetChangeLogDataQuery, so the grid is bound only for the latest request.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.DataLogging;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

#endregion

namespace WorkBook.Client.Views.Setup.DataLogging
{
    [UriMapping("Setup/DataloggingView")]
    public partial class DataLoggingView : BasePageView
    {
        /// <summary>
        /// Shared by the tree, employee and change-log loads; its collections back the employee box
        /// and the grid.
        /// </summary>
        private DataLoggingDomainContext domainContext;
        private BatchLoader loader;
        /// <summary>
        /// The most recent change-log load, kept so a newer request can cancel it.
        /// </summary>
        private LoadOperation changeLogLoad;
        public DataLoggingView()
        {
            InitializeComponent();
            domainContext = new DataLoggingDomainContext();
            // The from date defaults to the first day of the current month, e.g. the 1st when
            // today is the 17th.
            dpFromDate.SelectedDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Bound to the raw collection until OnBatchLoaderDone replaces it with the grouped
            // tree.
            treeViewDataLogging.ItemsSource = domainContext.DataDicTableLoggingTrees;
            wbAcbEmp.ItemsSource = domainContext.Emps;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            // Both pickers and the employee box call the tree handler with null arguments, because
            // that handler reads every filter from the controls itself.
            dpFromDate.SelectedDateChanged += datePicker_SelectedDateChanged;
            dpToDate.SelectedDateChanged += datePicker_SelectedDateChanged;
            wbAcbEmp.SelectionChanged += wbAcbEmp_SelectionChanged;
        }

        private void wbAcbEmp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            treeViewDataLogging_SelectedItemChanged(null, null);
        }

        private void datePicker_SelectedDateChanged(object sender, EventArgs e)
        {
            treeViewDataLogging_SelectedItemChanged(null, null);
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Emptied before reloading so the tree and the employee list are rebuilt only from the
            // new results.
            domainContext.DataDicTableLoggingTrees.Clear();
            domainContext.Emps.Clear();
            loader = new BatchLoader(domainContext);
            loader.Add(domainContext.GetDataDicTableLoggingTreeQuery(MainPage.Instance.CurrentEmployee.RessID));
            loader.Add(domainContext.GetEmpQuery());
            loader.Execute(OnBatchLoaderDone);

        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Accepts the batch when the sender is not an operation or the operation reports no
            // error.
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                wbAcbEmp.ItemsSource = domainContext.Emps;
                // Groups by TabName as the setup page does, but sets no check states because this
                // tree is only used to select.
                var parentItems = domainContext.DataDicTableLoggingTrees.GroupBy(x => x.TabName).ToList();
                List<HierarchicalSource> rData = new List<HierarchicalSource>();
                foreach (var parent in parentItems)
                {

                    var _Parent = new HierarchicalSource { TableTitle = parent.First().TableTitle, TabName = parent.First().TabName, ChildItems = new List<HierarchicalSource>() };
                    foreach (var tem in domainContext.DataDicTableLoggingTrees.Where(x => x.TabName == parent.First().TabName))
                    {
                        // Table-level parents carry no ColName, so selecting one queries with a
                        // null column.
                        var _ChildItems = new HierarchicalSource { Parent = _Parent, ColName = tem.ColName, ColumnTitle = tem.ColumnTitle, TableTitle = tem.TableTitle, TabName = tem.TabName, TabColName = tem.TabName + "|" + tem.ColName };
                        _Parent.ChildItems.Add(_ChildItems);



                    }

                    rData.Add(_Parent);
                }
                treeViewDataLogging.ItemsSource = rData;
            }
        }

        private void treeViewDataLogging_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            HierarchicalSource selectedItem = (HierarchicalSource)treeViewDataLogging.SelectedItem;
            Emp selectedEmp = (Emp)wbAcbEmp.SelectedItem;
            // Stays null when no employee is selected, so the query is not narrowed by employee.
            int? empId = null;
            if (selectedEmp != null)
            {
                empId = selectedEmp.EmpId;
            }
            // Nothing is queried until a tree node is selected.
            if (selectedItem != null)
            {
                dataGridInfo.ItemsSource = null;
                // Cancels a pending load so an older response cannot fill the grid after a newer
                // selection.
                if (changeLogLoad != null && changeLogLoad.CanCancel)
                {
                    changeLogLoad.Cancel();
                }
                // Emptied before the new load so the grid, rebound on completion, holds only this
                // query's rows.
                domainContext.ChangeLogDatas.Clear();
                changeLogLoad = domainContext.Load(domainContext.GetChangeLogDataQuery(MainPage.Instance.CurrentEmployee.RessID, selectedItem.TabName, selectedItem.ColName, empId,
                    dpFromDate.SelectedDate, dpToDate.SelectedDate), op =>
                    {
                        // A cancelled load still calls back, and skipping it keeps the superseded
                        // request from binding the grid.
                        if (!op.IsCanceled)
                        {
                            // Calls the batch-style handler directly; that handler uses neither
                            // argument.
                            OnBatchLoaderDoneTreeViewSelected(op, null);
                        }
                    }, null);

                // The column panel shows only for a column node, because table nodes have an empty
                // ColName.
                if (string.IsNullOrEmpty(selectedItem.ColName))
                {
                    this.spColumn.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.spColumn.Visibility = Visibility.Visible;
                }
                this.spTable.Visibility = Visibility.Visible;
            }

        }

        private void OnBatchLoaderDoneTreeViewSelected(object sender, BatchLoaderCompletedEventArgs e)
        {
            dataGridInfo.ItemsSource = domainContext.ChangeLogDatas;
        }

        /// <summary>
        /// export grid data
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            dataGridInfo.WBExport(); // the grid's export (ExportData in the version this view was written for)
        }
    }
}
