/*
 * Shows a job's financial postings either as an account summary or as all detail rows, chosen by
 * two radio buttons and optionally limited by a from/to date filter. The constructor binds each
 * grid to its own result collection on one shared domain context, so a query loaded into that
 * context fills the matching grid in place. OnLoadData and the radio button handler both go
 * through LoadGridData, which clears the chosen collection, starts the query for the current job
 * and rebuilds that grid's context menu. Nothing loads while CurrentJobId has no value.
 */
namespace WorkBook.Client.Views.Expenditures
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;
    using WorkBook.Client.Controls;
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.JobBook.JobExpenditure;
    using WorkBook.SharedResources.Language;
    using Infrastructure.View;

    public partial class FinancialPosting : BaseUserControlView
    {
        #region Properities

        private CompanyCurrency currentCurrency;
        public CompanyCurrency CurrentCurrency
        {
            get
            {
                return currentCurrency;
            }
            set
            {
                currentCurrency = value;
                this.NotifyPropertyChanged("CurrentCurrency");
            }
        }

        private DateTime? _filterDateFrom;
        public DateTime? FilterDateFrom
        {
            get
            {
                return _filterDateFrom;
            }
            set
            {
                _filterDateFrom = value;
                // Each new date reloads at once, before the change notification is raised, so
                // setting both dates one after the other runs two loads.
                OnLoadData(false);
                this.NotifyPropertyChanged("FilterDateFrom");
            }
        }

        private DateTime? _filterDateTo;
        public DateTime? FilterDateTo
        {
            get
            {
                return _filterDateTo;
            }
            set
            {
                _filterDateTo = value;
                OnLoadData(false);
                this.NotifyPropertyChanged("FilterDateTo");
            }
        }

        #endregion

        #region Interface

        #endregion

        #region Private

        JobExpenditureDomainContext domainContext = new JobExpenditureDomainContext();
        string rdoName;
        #endregion

        public FinancialPosting()
        {
            InitializeComponent();
            // Summary mode is the starting state; OnLoadData reads these check states to choose
            // which query to run.
            this.rdSu.IsChecked = true;
            // Bindings inside the currency panel resolve against this control's own properties,
            // such as CurrentCurrency and the filter dates.
            this.CurrencyInformationStackPanel.DataContext = this;

            // Keeps IsBusy in step with the context's loading and submitting state.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            // The grids show the context's live collections, so the Clear and Load calls in
            // LoadGridData update them with no rebinding.
            gridAccountSummary.ItemsSource = domainContext.GetJobExpenseFinPostings02AccountSumResults;
            gridAllDetails.ItemsSource = domainContext.GetJobExpenseFinPostings01AllResults;
        }

        public Nullable<int> CurrentJobId { get; set; }
        protected override void OnLoadData(bool isReload)
        {
            if (this.CurrentJobId.HasValue)
            {
                // If neither button is checked, the name stays empty and LoadGridData matches no
                // case, so no query runs and only the context menu is rebuilt.
                rdoName = string.Empty;
                if (this.rdAll.IsChecked == true)
                {
                    rdoName = rdAll.Name;
                }
                if (this.rdSu.IsChecked == true)
                {
                    rdoName = rdSu.Name;
                }
                LoadGridData(rdoName);
            }
        }
        /// <summary>
        /// The button's Name is matched literally against "rdAll" and "rdSu" here and again in
        /// LoadGridData, so renaming a button stops both the view switch and the load.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            rdoName = ((RadioButton)sender).Name;

            switch (rdoName)
            {
                case "rdAll":
                    this.gridAccountSummary.Visibility = System.Windows.Visibility.Collapsed;
                    this.gridAllDetails.Visibility = System.Windows.Visibility.Visible;
                    break;

                case "rdSu":
                    this.gridAccountSummary.Visibility = System.Windows.Visibility.Visible;
                    this.gridAllDetails.Visibility = System.Windows.Visibility.Collapsed;
                    break;
            }

            LoadGridData(rdoName);
        }
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so IsBusy is true while either a
            // load or a submit is under way.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void LoadGridData(string rdoName)
        {
            DateTime? searchDateStart;
            DateTime? searchDateEnd;

            if ((int?)this.CurrentJobId != (int?)null)
            {
                // LocalのDateTimeをUTC変換の影響で時間ずれするため、DateKindをUtcに設定する。
                if (_filterDateFrom.HasValue)
                    searchDateStart = new DateTime(_filterDateFrom.Value.Ticks, DateTimeKind.Utc);
                else
                    searchDateStart = _filterDateFrom;

                // Only Kind is relabelled and Ticks stay the same; for example, 00:00 picked in a
                // UTC+9 zone is sent as 00:00 rather than as 15:00 of the day before.
                if (_filterDateTo.HasValue)
                    searchDateEnd = new DateTime(_filterDateTo.Value.Ticks, DateTimeKind.Utc);
                else
                    searchDateEnd = _filterDateTo;

                // Only the selected view's collection is cleared and refilled; the hidden grid
                // keeps its earlier results until its own mode is chosen.
                switch (rdoName)
                {
                    case "rdAll":
                        this.domainContext.GetJobExpenseFinPostings01AllResults.Clear();
                        this.domainContext.Load(this.domainContext.GetJobExpenseFinPostings01AllQuery(CurrentJobId.Value, searchDateStart, searchDateEnd));
                        break;

                    case "rdSu":
                        this.domainContext.GetJobExpenseFinPostings02AccountSumResults.Clear();
                        this.domainContext.Load(this.domainContext.GetJobExpenseFinPostings02AccountSumQuery(CurrentJobId.Value, searchDateStart, searchDateEnd));
                        break;

                    default:
                        break;
                }

                // The menu goes to whichever grid is visible at this moment.
                LoadContextMenu();
            }
        }

        /// <summary>
        /// Only resets the two pickers and the search box; this method itself starts no load.
        /// </summary>
        private void FilterOffButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.FromDatePicker.SelectedDate != null)
            {
                this.FromDatePicker.SelectedDate = null;
            }
            if (this.ToDatePicker.SelectedDate != null)
            {
                this.ToDatePicker.SelectedDate = null;
            }
            this.tbxSearch.Text = string.Empty;
        }

        /// <summary>
        /// Builds a new menu with a single export item, whose icon is read as a resource stream
        /// from the shared resources assembly.
        /// </summary>
        private void LoadContextMenu()
        {
            ContextMenu cm = new ContextMenu();

            MenuItem mnuExcel = new MenuItem();
            mnuExcel.Header = Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_EXPORTTOEXCEL;
            var bitmapImage = new BitmapImage();
            string imageName = "Excel_Export.png";
            string imagePath = "WorkBook.SharedResources;component/Resources/" + imageName;
            bitmapImage.SetSource(Application.GetResourceStream(new Uri(imagePath, UriKind.RelativeOrAbsolute)).Stream);
            // Excelの画像を追加
            mnuExcel.Icon = new Image { Source = bitmapImage };

            mnuExcel.Click += new RoutedEventHandler(OnExport_Click);

            // ContextMenuに追加
            cm.Items.Add(mnuExcel);

            // The grid that is not visible keeps whatever menu it was given before.
            if (this.gridAccountSummary.Visibility == Visibility.Visible)
            {
                this.gridAccountSummary.contextMenu = cm;
                this.gridAccountSummary.EnableContextMenu = true;
            }
            else
            {
                this.gridAllDetails.contextMenu = cm;
                this.gridAllDetails.EnableContextMenu = true;
            }
        }

        void OnExport_Click(object sender, RoutedEventArgs e)
        {
            WBExport exportControl = new WBExport();
            // The export source is picked by visibility when the item is clicked, not by which
            // grid the menu was attached to.
            exportControl.DataSource = this.gridAccountSummary.Visibility == Visibility.Visible ? this.gridAccountSummary : this.gridAllDetails;
            exportControl.Show();
        }
    }

}
