/*
 * Shows a job's expenditure summary in one of three grids, chosen by the ShowType value the user
 * picks in a selector. Setting ShowType shows one grid, hides the other two, triggers that grid's
 * data-source load and then attaches an export context menu to whichever grid is visible. When a
 * load finishes, the matching handler groups the rows by GroupName. The chosen ShowType is
 * persisted as an app setting when the selector closes and restored when it loads, and OnLoadData
 * reloads the current grid only while the view is active.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobExpenditure;
// using WorkBook.Server.Services.JobBook.Job; (a class, not a namespace)
using WorkBook.Client.Helper;
// using WorkBook.UI.Infrastructure.ViewModel; (namespace held by no part)
using WorkBook.SharedResources.Language;
using System.Windows.Media.Imaging;
using System.IO;
using WorkBook.Client.Controls;
// using RadiantQ.Gantt.Core.CalcEngine; (namespace held by no part)
// using RadiantQ.Gantt; (namespace held by no part)
using System.Linq;
// using DevExpress.Xpf.Grid; (namespace held by no part)
// using DevExpress.Xpf.Charts; (namespace held by no part)
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.UI.Controls.CustomControls;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
// using WorkBook.Server.Services.Accounting.Accounting; (namespace held by no part)
// using WorkBook.SharedResources.Factories; (namespace held by no part)
// using WorkBook.Client.Infrastructure.MessagingService; (namespace held by no part)
// using WorkBook.Server.Services.Accounting.DailyAccountForecast; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
namespace WorkBook.Client.Views.Expenditures
{
    public partial class Summary : Infrastructure.View.BaseUserControlView
    {
        #region Bindings

        /// <summary>
        /// The setter always raises JobId changed, even for an unchanged value. While the view is
        /// inactive it also sets IsDirty.
        /// </summary>
        public int? JobId
        {
            get { return jobId; }
            set
            {
                if (!IsActive)
                    IsDirty = true;

                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }

        public int? ShowType
        {
            get { return showType; }
            set
            {
                // All grid switching and loading happens only when the value really changes.
                // Values outside 1, 2, 4, 5 and 10 (3, for example) change no grid and load
                // nothing.
                if (showType != value)
                {
                    showType = value;
                    NotifyPropertyChanged("ShowType");
                    if (ShowType == 1 || ShowType == 2)
                    {
                        // show hide teh grids
                        MainDataGrid.Visibility = System.Windows.Visibility.Visible;
                        AdvancedDataGrid.Visibility = System.Windows.Visibility.Collapsed;
                        PlannedDataGrid.Visibility = System.Windows.Visibility.Collapsed;

                        // Type 2 differs from type 1 only by showing the accumulated invoice
                        // column.
                        if (ShowType == 2)
                            MainDataGrid["AccumlatedInvoiceExpSale"].Visibility = System.Windows.Visibility.Visible;
                        else
                            MainDataGrid["AccumlatedInvoiceExpSale"].Visibility = System.Windows.Visibility.Collapsed;

                        GetJobExpenseSummaryDataSource.Load();
                    }
                    if (ShowType == 4 || ShowType == 5 )
                    {
                        // show hide teh grids
                        MainDataGrid.Visibility = System.Windows.Visibility.Collapsed;
                        AdvancedDataGrid.Visibility = System.Windows.Visibility.Visible;
                        PlannedDataGrid.Visibility = System.Windows.Visibility.Collapsed;

                       
                        GetJobExpenseAdvancedDataSource.Load();
                    }

                    if (ShowType == 10)
                    {
                        // show hide teh grids
                        MainDataGrid.Visibility = System.Windows.Visibility.Collapsed;
                        AdvancedDataGrid.Visibility = System.Windows.Visibility.Collapsed;
                        PlannedDataGrid.Visibility = System.Windows.Visibility.Visible;
                        
                        // The cost column is hidden by a threshold on the account type that
                        // depends on sysvar: with sysvar "1", type 2 is hidden; with sysvar "2",
                        // type 2 stays visible and type 3 is hidden; any other sysvar always shows
                        // it.
                        if (sysvar == "1" && MainPage.Instance.CurrentAccount.UserAcountType > 1)  
                        { PlannedDataGrid["AccCostCol"].Visibility = System.Windows.Visibility.Collapsed; }

                        else if (sysvar == "2" && MainPage.Instance.CurrentAccount.UserAcountType > 2)
                        { PlannedDataGrid["AccCostCol"].Visibility = System.Windows.Visibility.Collapsed; }

                        else
                            PlannedDataGrid["AccCostCol"].Visibility = System.Windows.Visibility.Visible;

                        GetJobExpenseSummaryPlanPriceCostFocusDataSource.Load();
                    }
                }
                // Runs on every set, even when the value is unchanged, so a fresh menu is built
                // and attached each time.
                LoadContextMenu();
            }
        }
        #endregion
        #region Private Members

        private JobExpenditureDomainContext expDomainContext;
        private int? jobId;
        private int? showType;
        
        /// <summary>
        /// Read once when the control is created, so a later change to the setting is not seen by
        /// this instance.
        /// </summary>
        private string sysvar = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting(118);

        #endregion



        public Summary()
        {
            this.expDomainContext = new JobExpenditureDomainContext();
          
            // Set before InitializeComponent, so the base view already has it when the XAML is
            // built.
            NewLoadDataMethod = true;

            InitializeComponent();
        }

        void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentJob")
            {
                // Copies the current job's id whenever the CurrentJob property changes.
                JobId = JobBook.Instance.CurrentJob.JobID;
            }
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // An inactive view only records that it needs a reload, and defers the work.
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }


            if (e != null)
            {
                // Only a non-null e triggers a reload. ShowType 1 or 2 uses the summary source and
                // 10 the planned one; every other value, including null, 4 and 5, loads the
                // advanced source.
                if (ShowType == 1 || ShowType == 2)
                    GetJobExpenseSummaryDataSource.Load();
                else
                if (ShowType == 10)
                    GetJobExpenseSummaryPlanPriceCostFocusDataSource.Load();

                else
                    GetJobExpenseAdvancedDataSource.Load();
            }
        }

        void BasePageView_Loaded(object sender, RoutedEventArgs e)
        {
        }

        void LoadContextMenu()
        {
            // Builds a one-item menu whose export entry carries an icon loaded from the shared
            // resources assembly.
            var row1 = new MenuItem();
            row1.Header = Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_EXPORTTOEXCEL;
            var bi = new BitmapImage();
            string resourceName = "Excel_Export.png";
            string resUri = "WorkBook.SharedResources;component/Resources/" + resourceName;
            Stream resourceStream = Application.GetResourceStream(new Uri(resUri, UriKind.Relative)).Stream;
            bi.SetSource(resourceStream);
            Image img1 = new Image();
            img1.Source = bi;
            row1.Icon = img1;
            row1.Click += OnExport_Click;



            ContextMenu contextMenu = new ContextMenu();
            contextMenu.Items.Add(row1);

            // Visibility is tested in a fixed order, main then advanced, with the planned grid as
            // fallback; OnExport_Click uses the same order, so the exported grid is the one the
            // menu belongs to.
            if (MainDataGrid.Visibility == System.Windows.Visibility.Visible)
            {
                MainDataGrid.contextMenu = contextMenu;
                MainDataGrid.EnableContextMenu = true;
            }
            else if (AdvancedDataGrid.Visibility == System.Windows.Visibility.Visible)
            {
                AdvancedDataGrid.contextMenu = contextMenu;
                AdvancedDataGrid.EnableContextMenu = true;
            }
            else
            {
                PlannedDataGrid.contextMenu = contextMenu;
                PlannedDataGrid.EnableContextMenu = true;
            }

        }

        void OnExport_Click(object sender, RoutedEventArgs e)
        {

            // Exports whichever grid is currently visible, by the same order LoadContextMenu uses.
            WBExport exportWindow = new WBExport();
            if (MainDataGrid.Visibility == System.Windows.Visibility.Visible)
            {
                exportWindow.DataSource = MainDataGrid;
            }
            else if (AdvancedDataGrid.Visibility == System.Windows.Visibility.Visible)
            {
                exportWindow.DataSource = AdvancedDataGrid;
            }
            else
            {
                exportWindow.DataSource = PlannedDataGrid;
            }
            
            exportWindow.Show();
        }

        ScrollBar GetHorizontalScrollBar(DataGrid parentGrid)
        {
            // Walks the grid's whole visual tree and returns the first ScrollBar named
            // HorizontalScrollbar, or null if none is found.
            return parentGrid.Descendents()
                              .OfType<ScrollBar>()
                              .FirstOrDefault(sb => sb.Name == "HorizontalScrollbar");
        }



        private void ShowTypeACB_Closed(object sender, EventArgs e)
        {
            // Stores the chosen type; a null ShowType is saved as 1.
            SettingHelper.UpdateAppSetting<int>("SummaryViewShowType", ShowType.GetValueOrDefault(1));

            
        }



        private void wbAcbShowType_Loaded(object sender, EventArgs e)
        {
            
            // Assigning ShowType runs its setter, so restoring the saved value also switches grids
            // and loads data. A saved 0 first runs the setter with 0, which switches nothing, then
            // is replaced by 1, which loads the main grid, and 1 is written back.
            ShowType = SettingHelper.GetAppSetting<int>("SummaryViewShowType");
            if (ShowType == 0)
            {
                ShowType = 1;
                SettingHelper.UpdateAppSetting<int>("SummaryViewShowType", 1);
            }
        }

        private void SyncHorizontalScroll(System.Windows.Automation.Peers.AutomationPeer source, System.Windows.Automation.Peers.AutomationPeer copy)
        {
            if (source != null)
            {
                var sourcePeer = (System.Windows.Automation.Provider.IScrollProvider)source.GetPattern(System.Windows.Automation.Peers.PatternInterface.Scroll);
            }
            if (copy != null)
            {
                var copytPeer = (System.Windows.Automation.Provider.IScrollProvider)copy.GetPattern(System.Windows.Automation.Peers.PatternInterface.Scroll);
            }
        }

        private void SyncVeritialScroll(System.Windows.Automation.Peers.AutomationPeer source, System.Windows.Automation.Peers.AutomationPeer copy)
        {
            if (source != null)
            {
                var sourcePeer = (System.Windows.Automation.Provider.IScrollProvider)source.GetPattern(System.Windows.Automation.Peers.PatternInterface.Scroll);
            }
            if (copy != null)
            {
                var copytPeer = (System.Windows.Automation.Provider.IScrollProvider)copy.GetPattern(System.Windows.Automation.Peers.PatternInterface.Scroll);
            }
        }

        private void GetJobExpenseSummaryDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            PagedCollectionView collectionview = MainDataGrid.ItemsSource as PagedCollectionView;

            // Existing group descriptions are cleared first so that repeated loads do not stack
            // duplicate groupings. If ItemsSource is not a PagedCollectionView, the rows stay
            // ungrouped.
            if (collectionview != null && collectionview.CanGroup == true)
            {
                //clear the existing GroupDescription
                collectionview.GroupDescriptions.Clear();

                //Apply the grouping on the DataGrid
                PropertyGroupDescription groupDescription = new PropertyGroupDescription("GroupName");
                collectionview.GroupDescriptions.Add(groupDescription);

            }
        }

        private void GetJobExpenseAdvancedDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            PagedCollectionView collectionview = AdvancedDataGrid.ItemsSource as PagedCollectionView;

            if (collectionview != null && collectionview.CanGroup == true)
            {
                //clear the existing GroupDescription
                collectionview.GroupDescriptions.Clear();

                //Apply the grouping on the DataGrid
                PropertyGroupDescription groupDescription = new PropertyGroupDescription("GroupName");
                collectionview.GroupDescriptions.Add(groupDescription);
            }
        }


        private void WBEnumDataSource_Loaded(object sender, RoutedEventArgs e)
        {
            // Offers only types 1, 2, 4, 5 and 10, the values the ShowType setter handles, in
            // ascending order; if none is selected yet, NextItem moves the selector to an item.
            wbAcbShowType.ItemsSource = (sender as WBEnumDataSource).Data.Where(x => x.EnumVal == 1 || x.EnumVal == 2 || x.EnumVal == 4 || x.EnumVal == 5 || x.EnumVal == 10).OrderBy(x => x.EnumVal);
            if (wbAcbShowType.SelectedItem == null)
                wbAcbShowType.NextItem();
        }

        private void Prev_Click(object sender, RoutedEventArgs e)
        {
            // Steps the selector back by one; the new selection reaches ShowType through the
            // selector's binding.
            wbAcbShowType.PreviousItem();
        }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            wbAcbShowType.NextItem();
        }

        private void GetJobExpenseSummaryPlanPriceCostFocusDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Same grouping step as the other loaded handlers, applied to the planned grid.
            PagedCollectionView collectionview = PlannedDataGrid.ItemsSource as PagedCollectionView;

            if (collectionview != null && collectionview.CanGroup == true)
            {
                //clear the existing GroupDescription
                collectionview.GroupDescriptions.Clear();

                //Apply the grouping on the DataGrid
                PropertyGroupDescription groupDescription = new PropertyGroupDescription("GroupName");
                collectionview.GroupDescriptions.Add(groupDescription);
            }
        }
    }
}
