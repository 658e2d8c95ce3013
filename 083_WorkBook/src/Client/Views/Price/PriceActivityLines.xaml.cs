/*
 * Shows a price's activity lines in a grid bound to the domain context's JobPriceActivities
 * collection. OnLoadData sends four queries, keyed by PriceID and JobID, as one batch; when the
 * batch completes, the first activity is selected if no row is selected yet. ActivitySum and
 * ActivitySumText are recomputed from the selected row each time they are read, and the selection
 * handler raises change notifications so bindings refresh. The combo boxes take their items from
 * the same context's collections when they load, and IsBusy follows the context's loading and
 * submitting state.
 */
#region Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Managers; (namespace held by no part)
// using WorkBook.Client.Views.Controls; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.UI.Controls.CustomControls;

#endregion

namespace WorkBook.Client.Views.Price
{
    public partial class PriceActivityLines
    {
        #region Members
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register("IsEditable", typeof(bool), typeof(PriceActivityLines), new PropertyMetadata(false));

        #endregion
        #region Properties
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        public Int32? PriceID { get; set; }

        public Int32? JobID { get; set; }

        /// <summary>
        /// Sums AmtNetCurr over every loaded activity whose PhaseNum, with null counted as 0,
        /// equals the selected row's PhaseNum. For example, if the selected row is in phase 2 and
        /// the phase 2 rows hold 100 and 50, the result is 150. With no selection the result is 0,
        /// and a selected row with no PhaseNum matches nothing.
        /// </summary>
        public Decimal ActivitySum
        {
            get
            {
                var act = grdMain.SelectedItem as JobPriceActivity;
                return act != null ? domainContext.JobPriceActivities.Where(item => item.PhaseNum.GetValueOrDefault() == act.PhaseNum).Sum(item => item.AmtNetCurr) ?? 0 : 0;
            }
        }

        /// <summary>
        /// Builds the label from the selected row's phase name with carriage returns removed, so
        /// "Design\r" becomes "Design, price:". The result is empty when no row is selected or the
        /// row has no phase.
        /// </summary>
        public string ActivitySumText
        {
            get
            {
                var act = grdMain.SelectedItem as JobPriceActivity;
                return (act != null && act.JobPricePhase != null) ? act.JobPricePhase.PhaseName.Replace("\r", string.Empty) + ", price:" : string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// One context is shared by the grid, the combo boxes, the batch load and both sum
        /// properties.
        /// </summary>
        private PriceActivityDomainContext domainContext = new PriceActivityDomainContext();

        public PriceActivityLines()
        {
            InitializeComponent();

            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            grdMain.ItemsSource = domainContext.JobPriceActivities;
        }

        /// <summary>
        /// Runs on any property change of the context and keeps the control busy while a load or a
        /// submit is in progress.
        /// </summary>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        #region Overrides
        /// <summary>
        /// PriceID.Value and JobID.Value throw if either ID is null, so both must be set before
        /// data loads. The Completed handler is attached before Execute runs.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            var batchLoader = new BatchLoader(domainContext);
            batchLoader.Add(domainContext.GetJobPriceActivitiesQuery(PriceID.Value));
            batchLoader.Add(domainContext.GetJobPriceActivityListQuery(PriceID.Value));
            batchLoader.Add(domainContext.GetJobPricePhasesQuery(PriceID.Value));
            batchLoader.Add(domainContext.GetJobResourcesQuery(JobID.Value));
            batchLoader.Completed += new BatchLoader.BatchLoaderEventHandler(batchLoader_Completed);
            batchLoader.Execute(null);
        }

        /// <summary>
        /// Keeps an existing selection on reload. On an empty list FirstOrDefault gives null and
        /// the grid stays unselected.
        /// </summary>
        void batchLoader_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (grdMain.SelectedItem == null)
            {
                grdMain.SelectedItem = domainContext.JobPriceActivities.FirstOrDefault();
            }
        }
        #endregion

        #region Event Handlers

        private void OnPhaseACB_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteComboBox).ItemsSource = domainContext.JobPricePhases;
        }

        private void OnResACB_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteComboBox).ItemsSource = domainContext.Resses;
        }

        private void OnActivityACB_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteComboBox).ItemsSource = domainContext.GetJobPriceActivityListResults;
        }

        private void OnPageBreakACB_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteComboBox).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(470);
        }
        #endregion

        #region Commands
        /// <summary>
        /// The two sum properties have no backing fields, so bindings only refresh when they are
        /// notified here.
        /// </summary>
        private void OnGrdMainSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            NotifyPropertyChanged("ActivitySum");
            NotifyPropertyChanged("ActivitySumText");
        }

        private void OnAddNewRowButtonClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnDeleteCurrentRowButtonClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnBtnInsertMissingActivityClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnPickActivitiesButtonClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnInsertMaterialsPriceButtonClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnPriceAdjustmentButtonClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnUpdateValuesMatchCurrentPriceButtonClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnDeleteLinesWithZeroButtonClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnDeleteAllLinesButtonClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnAutoSortButtonClick(object sender, RoutedEventArgs e)
        {

        }
        #endregion

    }
}
