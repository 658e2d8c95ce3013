/*
 * Lets the current employee choose which table columns have change logging and switch logging as a
 * whole on or off. OnLoadData queues a data-dictionary tree query in a BatchLoader and separately
 * invokes basic setting "602". The batch callback groups the dictionary rows by table into a
 * two-level HierarchicalSource tree, and the setting callback stores enableLogging and toggles the
 * on/off signs. Ticking a checkbox saves that one table or column through DataDicSetLog. The
 * master button asks for confirmation, twice when turning logging off, before
 * ChangeLogEnableLogging. Both kinds of save re-read the setting afterward so the signs follow the
 * server.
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
    [UriMapping("Setup/Datalogging")]
    public partial class DataLogging : BasePageView
    {
        /// <summary>
        /// One context shared by every load and save on this page; its PropertyChanged drives
        /// IsBusy.
        /// </summary>
        private DataLoggingDomainContext domainContext;
        /// <summary>
        /// Loader for the initial tree load only; cbxClick and wbmib_Closed build their own local
        /// loaders.
        /// </summary>
        private BatchLoader loader;
        /// <summary>
        /// True only when setting "602" came back as "1". btnDataLogging_Click reads it to pick the
        /// prompt, and wbmib_Closed sends its negation.
        /// </summary>
        private bool enableLogging;
        public DataLogging()
        {
            InitializeComponent();
            domainContext = new DataLoggingDomainContext();
            // Hooked in the constructor so the busy state follows loads and submits from the
            // start.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        /// <summary>
        /// Runs when the GetBasicSetting invoke finishes, after the page load and again after each
        /// save. Any value other than "1", null included, counts as off.
        /// </summary>
        private void DataLogging_Completed(object sender, EventArgs e)
        {
            InvokeOperation<string> BasicSetting = sender as InvokeOperation<string>;
            enableLogging = BasicSetting.Value == "1";
            if (enableLogging)
            {
                DataLoggingOnSign.Visibility = Visibility.Visible;
                DataLoggingOffSign.Visibility = Visibility.Collapsed;
            }
            else
            {
                DataLoggingOnSign.Visibility = Visibility.Collapsed;
                DataLoggingOffSign.Visibility = Visibility.Visible;
            }
            // Ends the busy state once the setting is known, including the busy state that
            // wbmib_Closed turned on.
            IsBusy = false;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while the context is loading or submitting, so a running DataDicSetLog keeps
            // the page busy until it returns.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            loader = new BatchLoader(domainContext);
            loader.Add(domainContext.GetDataDicTreeQuery(MainPage.Instance.CurrentEmployee.RessID));
            // The setting is invoked outside the batch, so its callback can run before or after
            // OnBatchLoaderDone.
            domainContext.GetBasicSetting("602", true).Completed += DataLogging_Completed;
            loader.Execute(OnBatchLoaderDone);
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Builds the tree when the sender is not an operation, or when RIAHelper.CheckError
            // reports no error for it.
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as LoadOperation))
            {
                // One group per TabName, and each group becomes a parent node whose check state
                // and title come from its first row. Rows A.x, A.y and B.z give two parents: A
                // with two children and B with one.
                var parentItems = domainContext.DataDicTrees.GroupBy(x => x.TabName).ToList();
                List<HierarchicalSource> rData = new List<HierarchicalSource>();
                foreach (var parent in parentItems)
                {

                    var _Parent = new HierarchicalSource { IsChecked = parent.First().EnableLogging == 1, TableTitle = parent.First().TableTitle, TabName = parent.First().TabName, ChildItems = new List<HierarchicalSource>() };
                    // Filters the whole collection again by the table name instead of walking the
                    // group, which yields the same rows in collection order.
                    foreach (var tem in domainContext.DataDicTrees.Where(x => x.TabName == parent.First().TabName))
                    {
                        // Parent is set so a column's check can update its table's tri-state box.
                        // TabColName joins table and column with a bar, e.g. "A|x".
                        var _ChildItems = new HierarchicalSource { Parent = _Parent, ColName = tem.ColName, ColumnTitle = tem.ColumnTitle, IsChecked = tem.EnableLogging == 1, TableTitle = tem.TableTitle, TabName = tem.TabName, TabColName = tem.TabName + "|" + tem.ColName };
                        _Parent.ChildItems.Add(_ChildItems);


                    }

                    rData.Add(_Parent);
                }

                // Replaces the tree's items with the new list, so a reload drops the previous
                // nodes.
                treeViewDataLogging.ItemsSource = rData;
            }
        }

        private void cbxClick(object sender, RoutedEventArgs e)
        {
            BatchLoader loader = new BatchLoader(domainContext);
            var item = (sender as CheckBox).DataContext as HierarchicalSource;
            // Saves the node's current IsChecked for its table and column. A table-level node was
            // built without ColName, so that argument is null for it.
            loader.Add(domainContext.DataDicSetLog(MainPage.Instance.CurrentEmployee.RessID, item.TabName, item.ColName, item.IsChecked.Value));
            loader.Execute(OnBatchLoaderDoneSaving);
        }

        private void OnBatchLoaderDoneSaving(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Uses the same error gate as the initial load, then re-reads setting "602" so
            // enableLogging and the signs reflect the saved state.
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                domainContext.GetBasicSetting("602", true).Completed += DataLogging_Completed;
            }
        }

        private void btnDataLogging_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox wbmib = null;
            // Turning logging off goes through wbmib_ClosedDisabled for a second warning, while
            // turning it on goes straight to wbmib_Closed.
            if (enableLogging)
            {
                wbmib = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.DataLoggingOnDisabled), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                wbmib.Closed += wbmib_ClosedDisabled;
            }
            else
            {
                wbmib = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.DataLoggingOnEnabled), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                wbmib.Closed += wbmib_Closed;
            }
            wbmib.Show();
        }

        private void wbmib_ClosedDisabled(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;
            // Only Yes on the first warning opens the second; No ends the flow with nothing saved.
            if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                WorkBookMessageInputBox wbmib = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.DataLoggingAlterOnDisable), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                wbmib.Closed += wbmib_Closed;
                wbmib.Show();
            }
        }


        private void wbmib_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;
            if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                // Set before the call so the page stays blocked until DataLogging_Completed clears
                // it.
                IsBusy = true;
                BatchLoader loader = new BatchLoader(domainContext);
                // Sends the opposite of the current state, e.g. false while logging is on.
                loader.Add(domainContext.ChangeLogEnableLogging(MainPage.Instance.CurrentEmployee.RessID, !enableLogging));
                loader.Execute(OnBatchLoaderDoneSaving);
            }
        }
    }
}
