/*
 * Shows the current job's material expenses in a data grid, in one of five views chosen by
 * ShowType: all records (1), or sums by date (2), activity (3), employee (4) or material type (5),
 * each filtered by the optional FromDate and ToDate. Assigning any of those three properties
 * raises PropertyChanged, which this class handles itself by calling LoadDataGrid. LoadDataGrid
 * clears every result set and queries the matching view, and Materials_Completed then binds the
 * grid. The same pass reloads the cost and sale summary panel and rebuilds the grid's export menu.
 * A second menu, built once from enum header 821, adds, deletes or moves materials; deleting works
 * on view 1 rows and views 2 to 5 raise a message instead.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.JobBookSvc; (namespace held by no part)
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
#endregion

namespace WorkBook.Client.Views.Expenditures
{
    public partial class Materials
    {
        #region Constant

        private const string AllRecord = "AllRecordRadioButton";

        private const string SumByDate = "SumByDateRadioButton";

        private const string SumByActivity = "SumByActivityRadioButton";

        private const string SumByResource = "SumResourceRadioButton";

        private const string SumByType = "SumByTypeRadioButton";

        #endregion

        #region Fields 

        /// <summary>
        /// The domain context.
        /// </summary>
        private JobExpenditureDomainContext domainContext;

        /// <summary>
        /// Current view number; LoadDataGrid, Materials_Completed and the delete handler each
        /// switch on it, and a value outside 1 to 5 loads and binds nothing.
        /// </summary>
        private int showType;

        /// <summary>
        /// Lower date bound passed unchanged to both the grid query and the summary query; null is
        /// sent as null.
        /// </summary>
        private DateTime? fromDate;

        /// <summary>
        /// Upper date bound, passed the same way as fromDate.
        /// </summary>
        private DateTime? toDate;

        /// <summary>
        /// The datagrid context menu
        /// </summary>
        private ContextMenu materialsContextMenu;

        #endregion

        public int ShowType
        {
            get
            {
                return showType;
            }
            // The setter notifies even when the value is unchanged, so assigning the current view
            // again still triggers a full reload.
            set
            {
                showType = value;
                NotifyPropertyChanged("ShowType");
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return toDate;
            }
            set
            {
                toDate = value;
                NotifyPropertyChanged("ToDate");
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return fromDate;
            }
            set
            {
                fromDate = value;
                NotifyPropertyChanged("FromDate");
            }
        }
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Materials"/> class.
        /// </summary>
        public Materials()
        {
            this.InitializeComponent();

            // One domain context holds the results of all five views plus the summary, so clearing
            // and loading below share its entity sets.
            this.domainContext = new JobExpenditureDomainContext();
            this.domainContext.PropertyChanged += this.DomainContext_PropertyChanged;
            this.domainContext.PropertyChanged += this.DomainContext_PropertyChanged;

            // Subscribing before the ShowType assignment below matters, because that assignment
            // raises PropertyChanged and so performs the first grid load; in the reverse order the
            // first load would not run from here.
            this.PropertyChanged += Materials_PropertyChanged;

            this.ShowType = 1;
            this.ContextMenuSetup();

            MaterialSumaryDataGird.RemovingSelectedRows += MaterialSumaryDataGird_RemovingSelectedRows;
            MaterialSumaryDataGird.AddingNewRow += MaterialSumaryDataGird_AddingNewRow;
            // Account type 3 gets no access to the add, delete and move menu button; every other
            // type sees it.
            this.btnContextMenu.Visibility = MainPage.Instance.CurrentAccount.UserAcountType == 3 ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Opens the add dialog in mode 1 for the current job, the same as menu value 1 in
        /// wbItem_Click.
        /// </summary>
        private void MaterialSumaryDataGird_AddingNewRow()
        {
            var dlg = new materialsAddMaterialEntryToJobDlg(1);

            dlg.JobId = JobBook.Instance.CurrentJob.JobID;

            dlg.Closed += (s2, e2) =>
            {
                // Reloads only when the dialog closes with DialogResult true; cancel or a null
                // result leaves the grid unchanged.
                if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                    this.LoadDataGrid();
            };

            dlg.Show();
        }

        /// <summary>
        /// The entities argument is not read; the selection is taken from the grid itself, which is
        /// why wbItem_Click can call this with null.
        /// </summary>
        private void MaterialSumaryDataGird_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            var selectedItems = this.MaterialSumaryDataGird.SelectedItems;

            List<int> deleteIds = new List<int>();

            switch (this.ShowType)
            {
                case 1:
                    // In view 1 the grid is bound to GetJobExpenseMaterial01AllResults, so each
                    // selected row can be cast to that type and carries its own expense ID.
                    foreach (GetJobExpenseMaterial01AllResult item in selectedItems)
                    {
                        deleteIds.Add(item.JobMatExpId);
                    }
                    break;
                // Date, activity and employee sums combine many expense rows, so there is no
                // single ID to delete and message 63743 is shown as an exception.
                case 2:
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(63743));
                case 3:
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(63743));
                case 4:
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(63743));
                case 5:
                    // Material type sums have no single expense ID to delete either.
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(63743));
            }

            // The reload runs on Completed, which the domain context raises whether the delete
            // succeeded or failed, so the grid shows the server's state afterwards.
            this.domainContext.JobMatExpDeleteSP(deleteIds).Completed += (s2, e2) =>
            {
                this.LoadDataGrid();
            };
        }

        private void Materials_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the filter and view properties trigger a reload, so other property
            // notifications from this class do not reach the server.
            if (e.PropertyName == "FromDate" || e.PropertyName == "ToDate" || e.PropertyName == "ShowType")
            {
                this.LoadDataGrid();
            }
        }

        /// <summary>
        /// Loads the data grid.
        /// </summary>
        private void LoadDataGrid()
        {
            // All five collections are cleared, not only the one for the current view, so entities
            // from a previous view do not remain in the context; for example, after switching from
            // view 2 to 3 the old date sums are gone.
            this.domainContext.GetJobExpenseMaterial01AllResults.Clear();
            this.domainContext.GetJobExpenseMaterial02DateSumResults.Clear();
            this.domainContext.GetJobExpenseMaterial03ActivitySumResults.Clear();
            this.domainContext.GetJobExpenseMaterial04EmployeeSumResults.Clear();
            this.domainContext.GetJobExpenseMaterial05MaterialTypeSumResults.Clear();

            switch (this.ShowType)
            {
                case 1:
                    this.domainContext.Load(this.domainContext.GetJobExpenseMaterial01AllQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate))
                        .Completed += this.Materials_Completed;
                    break;
                case 2:
                    this.domainContext.Load(this.domainContext.GetJobExpenseMaterial02DateSumQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate))
                        .Completed += this.Materials_Completed;
                    break;
                case 3:
                    this.domainContext.Load(this.domainContext.GetJobExpenseMaterial03ActivitySumQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate))
                        .Completed += this.Materials_Completed;
                    break;
                case 4:
                    this.domainContext.Load(this.domainContext.GetJobExpenseMaterial04EmployeeSumQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate))
                        .Completed += this.Materials_Completed;
                    break;
                case 5:
                    this.domainContext.Load(this.domainContext.GetJobExpenseMaterial05MaterialTypeSumQuery(JobBook.Instance.CurrentJob.JobID, null, this.FromDate, this.ToDate))
                        .Completed += this.Materials_Completed;
                    break;
            }
            // The summary and the export menu are started at once and do not wait for the grid
            // query to complete.
            this.GetSumaryCostSale();
            this.LoadContextMenu();
        }

        /// <summary>
        /// Reads ShowType when the load completes, not when it started, so if the view changed
        /// meanwhile the grid binds to the newer view's collection.
        /// </summary>
        private void Materials_Completed(object sender, EventArgs e)
        {
            switch (this.ShowType)
            {
                case 1:
                    this.MaterialSumaryDataGird.ItemsSource = this.domainContext.GetJobExpenseMaterial01AllResults;
                    break;
                case 2:
                    this.MaterialSumaryDataGird.ItemsSource = this.domainContext.GetJobExpenseMaterial02DateSumResults;
                    break;
                case 3:
                    this.MaterialSumaryDataGird.ItemsSource = this.domainContext.GetJobExpenseMaterial03ActivitySumResults;
                    break;
                case 4:
                    this.MaterialSumaryDataGird.ItemsSource = this.domainContext.GetJobExpenseMaterial04EmployeeSumResults;
                    break;
                case 5:
                    this.MaterialSumaryDataGird.ItemsSource = this.domainContext.GetJobExpenseMaterial05MaterialTypeSumResults;
                    break;
            }

        }

        /// <summary>
        /// Both a first load and a reload go through the same full refresh; isReload is not used.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.LoadDataGrid();
        }

        /// <summary>
        /// Gets the sumary cost sale.
        /// </summary>
        private void GetSumaryCostSale()
        {
            this.domainContext.GetJobExpenseMaterial00SumResults.Clear();
            // The summary query takes the job and dates but not the null second argument that the
            // grid queries pass.
            this.domainContext.Load(this.domainContext.GetJobExpenseMaterial00SumQuery(JobBook.Instance.CurrentJob.JobID, this.FromDate, this.ToDate)).Completed += (s, e) =>
                                                                                                                                                                       {
                                                                                                                                                                           GetJobExpenseMaterial00SumResult sumResult = this.domainContext.GetJobExpenseMaterial00SumResults.FirstOrDefault();
                                                                                                                                                                           // With no summary row, the panel keeps its previous
                                                                                                                                                                           // DataContext rather than being cleared.
                                                                                                                                                                           if (sumResult != null)
                                                                                                                                                                           {
                                                                                                                                                                               this.CostSaleSumaryStackPanel.DataContext = sumResult;
                                                                                                                                                                           }
                                                                                                                                                                       };
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The busy indicator stays on while the shared context is loading or submitting,
            // covering grid, summary, delete and move calls alike.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting || this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Resets both date pickers and the grid's search text in one click.
        /// </summary>
        private void FilterOffButton_Click(object sender, RoutedEventArgs e)
        {
            this.FromDatePicker.SelectedDate = null;
            this.ToDatePicker.SelectedDate = null;
            this.dataGridSearch.Text = string.Empty;
        }

        /// <summary>
        /// Handles the Click event of the Prev control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Prev_Click(object sender, RoutedEventArgs e)
        {
            this.wbAcbShowType.PreviousItem();
        }

        /// <summary>
        /// Handles the Click event of the Next control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Next_Click(object sender, RoutedEventArgs e)
        {
            this.wbAcbShowType.NextItem();
        }

        /// <summary>
        /// Load the data grid's context menu.
        /// </summary>
        private void LoadContextMenu()
        {
            // A new menu is built on every LoadDataGrid and replaces the grid's previous one, so
            // the export entry is never added twice.
            ContextMenu menu = new ContextMenu();

            MenuItem menuItem = new MenuItem();
            menuItem.Header = Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_EXPORTTOEXCEL;

            BitmapImage source = new BitmapImage();
            string resourceName = "Excel_Export.png";
            // The icon comes from the shared resources assembly through a component pack path.
            string fullName = "WorkBook.SharedResources;component/Resources/" + resourceName;
            var stream = Application.GetResourceStream(new Uri(fullName, UriKind.RelativeOrAbsolute)).Stream;
            source.SetSource(stream);
            menuItem.Icon = new Image
            {
                Source = source
            };
            menuItem.Click += this.OnExport_Click;
            menu.Items.Add(menuItem);

            this.MaterialSumaryDataGird.contextMenu = menu;
            this.MaterialSumaryDataGird.EnableContextMenu = true;
        }

        private void OnExport_Click(object sender, RoutedEventArgs e)
        {
            WBExport exportControl = new WBExport();
            // The grid itself is handed to the export window, so whichever view is bound at that
            // moment is what gets exported.
            exportControl.DataSource = this.MaterialSumaryDataGird;
            exportControl.Show();
        }

        void JobMatExpMoveMatSetDataCompleted(object sender, EventArgs e)
        {
            // The sender is the operation returned by JobMatExpMoveMatSetData, which the menu
            // handler hooked to this method.
            var operation = sender as InvokeOperation<int>;

            // The move window opens only when the server call succeeded; on error nothing is
            // shown.
            if (!operation.HasError)
            {
                JobMoveMaterialChildWindow window = new JobMoveMaterialChildWindow(JobBook.Instance.CurrentJob.JobID, JobBook.Instance.CustId, JobBook.Instance.CurrentJob.JobNavn, JobBook.Instance.CurrentJob.SelID);
                window.Show();
                // The closed handler is attached after Show, which still precedes any close by the
                // user.
                window.Closed += OnJobMoveMaterialChildWindowClosed;
            }           
        }

        void OnJobMoveMaterialChildWindowClosed(object sender, EventArgs e)
        {
            var dialog = sender as JobMoveMaterialChildWindow;

            // Only a confirmed close (DialogResult true) refreshes; null or false leaves
            // everything as it is.
            if (dialog.DialogResult.HasValue)
            {
                if (dialog.DialogResult.Value)
                {
                    // The refresh runs only when this view sits inside a JobBook, whose job search
                    // is rerun for the current job ID.
                    var parent = (JobBook)this.FindParent<JobBook>(); // Find the instance of JobBook
                    if (parent != null)
                    {                        
                        LoadData(LoadDataOperationArgs.SearchJob);
                        parent.SearchJob(JobBook.Instance.CurrentJob.JobID.ToString(), true);
                    }
                }
            }            
        }

        /// <summary>
        /// Handels the Context Menu
        /// </summary>
        private void btnContextMenu_Click(object sender, RoutedEventArgs e)
        {
            // The button toggles the menu, so a second click closes it.
            this.materialsContextMenu.IsOpen = !this.materialsContextMenu.IsOpen;
        }

        /// <summary>
        /// Loads the Context Menu
        /// </summary>
        private void ContextMenuSetup()
        {
            // Built once from the constructor, unlike the export menu, and reused for every click.
            this.materialsContextMenu = new ContextMenu();

            List<EnumDescr> list = EnumMessageBasicSettingHelper.GetEnumDescr(821);

            foreach (EnumDescr item in list)
            {
                WBMenuItem newMenuItem = new WBMenuItem();
                newMenuItem.Header = item.EnumDescr1;
                // The whole EnumDescr is kept in Tag so wbItem_Click can dispatch on its header ID
                // and value.
                newMenuItem.Tag = item;
                newMenuItem.Click += wbItem_Click;

                // Values 1 and 2 share the add icon, 3 gets delete and 4 gets move; any other
                // value gets a menu entry without an icon.
                switch (item.EnumVal)
                {
                    case 1:
                        newMenuItem.Icon = this.SetIcon("WorkBook.SharedResources;component/Resources/MaterialAdd_16.png");
                        break;
                    case 2:
                        newMenuItem.Icon = this.SetIcon("WorkBook.SharedResources;component/Resources/MaterialAdd_16.png");
                        break;
                    case 3:
                        newMenuItem.Icon = this.SetIcon("WorkBook.SharedResources;component/Resources/Del2.png");
                        break;
                    case 4:
                        newMenuItem.Icon = this.SetIcon("WorkBook.SharedResources;component/Resources/MoveMat.png");
                        break;
                }

                this.materialsContextMenu.Items.Add(newMenuItem);
            }
        }

        private void wbItem_Click(object sender, RoutedEventArgs e)
        {
            // Menu entries from ContextMenuSetup always carry an EnumDescr in Tag, so the cast
            // yields a value here.
            EnumDescr descr = ((WBMenuItem)sender).Tag as EnumDescr;

            // Only header 821 is handled; an entry from any other header does nothing.
            switch (descr.EnumHdrId)
            {
                case 821:
                    switch (descr.EnumVal)
                    {
                        // Values 1 and 2 open the same add dialog in mode 1 or mode 2, both
                        // reloading only on a true result.
                        case 1:
                            var dlg = new materialsAddMaterialEntryToJobDlg(1);

                            dlg.JobId = JobBook.Instance.CurrentJob.JobID;

                            dlg.Closed += (s2, e2) =>
                            {
                                if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                                    this.LoadDataGrid();
                            };

                            dlg.Show();
                            break;
                        case 2:
                            dlg = new materialsAddMaterialEntryToJobDlg(2);

                            dlg.JobId = JobBook.Instance.CurrentJob.JobID;

                            dlg.Closed += (s2, e2) =>
                            {
                                if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                                    this.LoadDataGrid();
                            };

                            dlg.Show();
                            break;
                        // The same delete as removing the selected rows in the grid.
                        case 3:
                            // Passing null is enough because the delete handler reads the grid's
                            // selection itself.
                            this.MaterialSumaryDataGird_RemovingSelectedRows(null);
                            break;
                        case 4:      
                
                            // The server prepares the move first; the move window opens only from
                            // the completion handler.
                            domainContext.JobMatExpMoveMatSetData(JobBook.Instance.CurrentJob.JobID).Completed += new EventHandler(JobMatExpMoveMatSetDataCompleted);

                            break;
                    }
                    break;            
            }
        }

        /// <summary>
        /// Wraps an embedded image in an Image element for use as a menu icon; the path is taken as
        /// a relative component URI.
        /// </summary>
        private object SetIcon(string image)
        {
            BitmapImage source = new BitmapImage();
            var stream = Application.GetResourceStream(new Uri(image, UriKind.Relative)).Stream;
            source.SetSource(stream);
            return new Image
            {
                Source = source
            };
        }

        /// <summary>
        /// Add new row
        /// </summary>
        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            // Goes through the grid's own add action rather than opening the dialog here directly.
            this.MaterialSumaryDataGird.AddNewRow();
        }

        /// <summary>
        /// Remove current row
        /// </summary>
        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            // Goes through the grid's own remove action rather than calling the delete code here
            // directly.
            this.MaterialSumaryDataGird.RemoveSelectedRows();
        }
        #endregion
    }
}
