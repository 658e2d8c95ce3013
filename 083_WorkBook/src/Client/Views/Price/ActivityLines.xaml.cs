/*
 * Shows and edits the activity lines of one job price list in a grid, and keeps them in step with
 * the server through several RIA domain contexts. OnLoadData chains refreshes of resources, acts,
 * customer price data and phases before it loads the lines themselves. While a chain runs, isLock
 * stops a second load from starting. Edits, inserts, deletions, moves and copies are each
 * submitted or invoked on the server, then followed by a reload, a view refresh or a recalculation
 * of the totals. IsBusy is derived from the loading and submitting state of all five contexts, and
 * most commands do nothing while it is set.
 */
namespace WorkBook.Client.Views.Price
{
    #region Using Statements

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    // using Core; (namespace held by no part)
    using Helper;
    using Infrastructure.View;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using WorkBook.Client.Converter;
    // using WorkBook.Client.JobBookOverview; (namespace held by no part)
    // using WorkBook.Client.Settings; (namespace held by no part)
    // using WorkBook.Client.Views.Common.AutomaticMaterialPriceCalculation; (namespace held by no part)
    using WorkBook.Server.Services.JobBook.JobPrice;
    using WorkBook.Server.Services.Setup.PriceList;
    using Act = WorkBook.Server.Services.JobBook.JobPrice.Act;
    using Form = System.Windows.Window; // the window the price view stands in (the dialog's owner)
    using DockingWindow = System.Windows.Controls.FloatableWindow; // a floating window the view may stand in
    using WorkBook.UI.Controls.CustomControls;
    using WorkBook.UI.Infrastructure.View;
    using WorkBook.UI.Infrastructure.View.HotKeys;
    // using WorkBook.UI.Infrastructure.View.ViewState; (namespace held by no part)
    #endregion

    public partial class ActivityLines : BaseUserControlView
    {
        #region Fields

        /// <summary>
        /// Snapshot of the acts, taken at the end of each OnLoadData chain. It feeds the activity
        /// text binding and the act lookups, and stays null until the first chain finishes.
        /// </summary>
        private IList<Act> actList;
        /// <summary>
        /// Backing field of PriceList. OnLoadData reads its PriceId and CustId directly, so it
        /// decides which lines, customer data and phases a load fetches.
        /// </summary>
        private GetJobPriceListResult priceList;
        /// <summary>
        /// Backing field of Customer. OnLoadData applies the edit permissions for the sale and
        /// external-expense columns only when this is non-null.
        /// </summary>
        private Cust cust;
        private MainPage mainPage;

        /// <summary>
        /// Act id of the last selected line, recorded when the grid selection changes.
        /// </summary>
        private int? currentAId;
        private PriceListDomainContext pricelistDomainService;
        private JobPriceDomainContext jobPriceDomainService;
        private RessourceDomainContext ressourceDomainContext;
        private JobPriceActivityDomainContext _activityDomainContext;
        private PhaseDomainContext _phaseDomainContext;
        /// <summary>
        /// Deep copy of the last selected line, taken on each selection change, so the values the
        /// line had when selected remain available after it is edited.
        /// </summary>
        private JobPriceActivity modifyingActivity;
        /// <summary>
        /// Set while an OnLoadData chain or an invoice-line copy runs. OnLoadData returns at once
        /// while it is set, so a load requested during that time is dropped, not queued.
        /// </summary>
        private bool isLock;
        /// <summary>
        /// Tells the running OnLoadData chain to end by copying invoice lines. It is cleared
        /// together with isLock when the copy completes or fails.
        /// </summary>
        private bool isCopyNewInvoiceLines;
        /// <summary>
        /// RecId of a line to focus after the next Refresh, Foregroung or Load; set by the
        /// duplicate command and cleared once the lines have reloaded.
        /// </summary>
        private int? focusId;
        /// <summary>
        /// Arms the act column's edit-ending handler, so that the next edit ending reopens the act
        /// drop-down instead of closing the cell; set by EnterEditMode.
        /// </summary>
        private bool doIt = false;
        /// <summary>
        /// Set on every key up in the grid. When the edit-ending handler finds it set, it clears
        /// this flag instead of doIt, so doIt survives one extra edit ending.
        /// </summary>
        private bool doItTwice = false;
        /// <summary>
        /// Next line number, computed by AddNewRows for the lines it asks the server to insert.
        /// </summary>
        private int? lineNo;

        #endregion

        #region Constructors

        /// <summary>
        /// The domain contexts are created before InitializeComponent and the grid wiring, because
        /// the handlers and the grid's ItemsSource below refer to them. PriceID is still null at
        /// this point, so the OnLoadData call below only sets IsDirty and returns; the lines are
        /// loaded by a later load, after PriceID is assigned.
        /// </summary>
        public ActivityLines()
        {
            this.mainPage = MainPage.Instance;
            this.pricelistDomainService = new PriceListDomainContext();
            this.jobPriceDomainService = new JobPriceDomainContext();
            this.ressourceDomainContext = new RessourceDomainContext();
            this._activityDomainContext = new JobPriceActivityDomainContext();

            this.NewLoadDataMethod = true;

            this.InitializeComponent();
            this.IsLoaded = false;
            this.LoadPhaseCompleted = false;

            // The resource column is shown only when basic setting 659 converts to true, and is
            // collapsed otherwise.
            grdActivitiesLines["ResourceColumn"].Visibility = WorkBook.Client.Helper.Extensions.ToBool(EnumMessageBasicSettingHelper.GetBasicSetting(659)) ? Visibility.Visible : Visibility.Collapsed;

            // Creating the context through the property setter also subscribes
            // OnDomainContextPropertyChanged to it.
            if (PhaseDomainContext == null)
                PhaseDomainContext = new PhaseDomainContext();

            this.grdActivitiesLines.AddingNewRow += new WBDataGrid.AddingRowDelegate(this.OnGrdActivitiesLinesAddNewRow);
            this.grdActivitiesLines.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(this.OnGrdActivitiesLinesRemoveRow);

            this.Loaded += this.OnActivityLinesLoaded;
            this.PressHotKeys += this.OnActivityLinesPressHotKeys;
            // Every context reports to the same handler, which recomputes IsBusy from all of them
            // whenever any property changes.
            this.pricelistDomainService.PropertyChanged += OnDomainContextPropertyChanged;
            this.jobPriceDomainService.PropertyChanged += OnDomainContextPropertyChanged;
            this.ressourceDomainContext.PropertyChanged += OnDomainContextPropertyChanged;
            this.ActivityDomainContext.PropertyChanged += OnDomainContextPropertyChanged;
            // The grid shows a sorted view over the entity set, not the set itself, so lines
            // appear in ascending LineNum order whatever order the entities arrive in.
            this.filterPCV = new System.Windows.Data.PagedCollectionView(this.ActivityDomainContext.JobPriceActivities);
            if (filterPCV.CanSort)
                filterPCV.SortDescriptions.Add(new System.ComponentModel.SortDescription("LineNum", System.ComponentModel.ListSortDirection.Ascending));

            this.grdActivitiesLines.ItemsSource = filterPCV;

            // acbActList
            ((WBAutoCompleteColumn)this.grdActivitiesLines["acbActList"]).ItemsSource = this.ActivityDomainContext.Acts;
            OnLoadData(LoadDataOperationArgs.GetData);

            grdActivitiesLines.Focus();

            // A second Loaded handler, besides OnActivityLinesLoaded, moves focus to the grid each
            // time the control is loaded into the visual tree.
            Loaded += (s1, e1) =>
                      {
                          grdActivitiesLines.Focus();
                      };
        }

        /// <summary>
        /// Sorted view used as the grid's ItemsSource. The handlers below call Refresh on it after
        /// the entity set is reloaded or changed.
        /// </summary>
        private PagedCollectionView filterPCV;

        #endregion

        #region Public EventHandlers

        /// <summary>
        ///     Raised when the activity domain context has changes.
        /// </summary>
        public event EventHandler DataHasChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// IsEditable is the inverse of the base IsReadOnly: the callback writes the negated new
        /// value to IsReadOnly. The callback runs only when the value changes, so leaving
        /// IsEditable at its default false does not by itself set IsReadOnly.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable",
            typeof(bool),
            typeof(ActivityLines),
            new PropertyMetadata(false, (d, args) =>
            {
                var view = d as ActivityLines;
                if (view == null)
                    return;
                view.IsReadOnly = !(bool)args.NewValue;
            }));

        /// <summary>
        ///     Gets or sets a value indicating IsEditable property.
        /// </summary>
        public bool IsEditable
        {
            get { return (bool)this.GetValue(IsEditableProperty); }

            set { this.SetValue(IsEditableProperty, value); }
        }

        /// <summary>
        /// Assigned once in the constructor and never replaced, so the handlers subscribed there
        /// stay attached for the life of the control.
        /// </summary>
        public JobPriceActivityDomainContext ActivityDomainContext
        {
            get { return this._activityDomainContext; }
        }

        /// <summary>
        /// The setter moves the PropertyChanged subscription from the old context to the new one.
        /// It dereferences the new value, so the value must not be null.
        /// </summary>
        public PhaseDomainContext PhaseDomainContext
        {
            get 
            {
                return this._phaseDomainContext;
            }
            set
            {
                if (this._phaseDomainContext != null)
                    this._phaseDomainContext.PropertyChanged -= OnDomainContextPropertyChanged;
                this._phaseDomainContext = value;
                this._phaseDomainContext.PropertyChanged += OnDomainContextPropertyChanged;
            }
        }

        public bool IsLoaded { get; set; }

        public bool LoadPhaseCompleted { get; set; }
        /// <summary>
        /// Gets Price list Id 
        /// </summary>
        public int? PriceID { get; set; }

        /// <summary>
        /// Gets Job Id null.
        /// </summary>
        public int? JobID { get; set; }

        /// <summary>
        ///     Gets Price List.
        /// </summary>
        public GetJobPriceListResult PriceList
        {
            // While DataContext is null, each read replaces the stored price list with a new empty
            // instance, so a value set through the setter is not kept until a DataContext exists.
            get
            {
                if (DataContext == null)
                    priceList = new GetJobPriceListResult();
                return priceList;
            }
            set { priceList = value; }
        }

        /// <summary>
        ///     gets customer.
        /// </summary>
        public Cust Customer
        {
            // Follows the same pattern as PriceList: with no DataContext, each read swaps in a new
            // Cust. The setter raises a change notification for Customer.
            get
            {
                if (DataContext == null)
                    cust = new Cust();
                return cust;
            }
            set
            {
                cust = value;
                this.NotifyPropertyChanged("Customer");
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        ///     Used to load data asynchronously
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // When the view is inactive or has no price list id (null or 0), the view is only
            // marked dirty, and the method returns before touching isLock.
            if ((IsActive == false) || (PriceID == null) || (PriceID == 0))
            {
                IsDirty = true;
                return;
            }

            if (isLock)
                return;

            // Each step below starts in the Completed handler of the previous one, so the steps
            // run strictly in order: resources for JobID, acts, customer price data, phases and
            // then, for some load kinds, the lines. The cast requires JobID to have a value
            // whenever PriceID is set.
            isLock = true;
            this.ressourceDomainContext.Refresh(this.ressourceDomainContext.GetJobResourceByJobIDQuery((int)JobID)).Completed += (s2, e2) =>
            {
                // The remaining queries use PriceId and CustId from the priceList field, not the
                // PriceID property.
                this.ActivityDomainContext.Refresh(this.ActivityDomainContext.GetAIDQuery(this.priceList.PriceId)).Completed += (s4, e4) =>
                {
                    ((ActivityConverter)this.Resources["ActivityConverter"]).Activities = this.ActivityDomainContext.Acts.ToList();

                    this.ActivityDomainContext.Refresh(this.ActivityDomainContext.GetCustByIdQuery(this.priceList.CustId)).Completed += (s5, e5) =>
                    {
                        this.PhaseDomainContext.Refresh(this.PhaseDomainContext.GetJobPricePhasesQuery(this.priceList.PriceId)).Completed += (s6, e6) =>
                        {
                            // actList is taken only after all four refreshes, so the converters
                            // and lookups built from it see the acts loaded for this price list.
                            this.actList = this.ActivityDomainContext.Acts.ToList();

                            // Get Customer for pricing strategy
                            var custJobPrice = ActivityDomainContext.CustJobPrices.FirstOrDefault();

                            // A GetData load refreshes only the supporting data; the lines
                            // themselves are reloaded only for these three kinds.
                            if (e == LoadDataOperationArgs.Refresh || e == LoadDataOperationArgs.Foregroung || e == LoadDataOperationArgs.Load)
                            {
                                var priceActs = this.ActivityDomainContext.Refresh(this.ActivityDomainContext.GetJobPriceActivitiesQuery(this.priceList.PriceId));
                                priceActs.Completed += (ss2, ee2) =>
                                {
                                    ((GroupHeaderConverter)this.Resources["GroupHeaderConverter"]).Items = ActivityDomainContext.JobPriceActivities;
                                    // The sorted view is refreshed to match the reloaded set.
                                    // Focus then goes to the line named by focusId, in column 3;
                                    // when focusId is null, the first row is selected instead.
                                    filterPCV.Refresh();
                                    if (focusId != null)
                                    {
                                        var view = this.ActivityDomainContext.JobPriceActivities.FirstOrDefault(x => x.RecId == focusId);
                                        if (view != null)
                                        {
                                            this.grdActivitiesLines.FocusOnNewRow(3, view, true);
                                        }
                                    }
                                    else if (this.ActivityDomainContext.JobPriceActivities.Any())
                                    {
                                        this.grdActivitiesLines.SelectedIndex = 0;
                                    }
                                    // The act column gets a minimum width of 90 when basic setting
                                    // 919 equals 1, and 270 otherwise.
                                    if (EnumMessageBasicSettingHelper.GetBasicSetting<int>(919) == 1)
                                    {
                                        ((WBAutoCompleteColumn)this.grdActivitiesLines["acbActList"]).MinWidth = 90;
                                    }
                                    else
                                    {
                                        ((WBAutoCompleteColumn)this.grdActivitiesLines["acbActList"]).MinWidth = 270;
                                    }
                                    // focusId is used once and then cleared, so later refreshes
                                    // select the first row again.
                                    this.focusId = null;
                                };
                            }

                            // Set edit permission for sale price and ext exp col regarding cust and custJobPrice.
                            if (custJobPrice != null && cust != null)
                            {
                                // These permissions come from the cust field, which only the
                                // Customer setter fills. When no customer price row came back, the
                                // two columns keep their previous read-only state.
                                this.grdActivitiesLines["SaleColumn"].IsReadOnly = !cust.QuoteAllowChangeTimeSale;
                                this.grdActivitiesLines["ExtColumn"].IsReadOnly = !cust.QuoteAllowChangeExtExpFactor;
                            }

                            // In the copy path isLock stays set. It is released by
                            // OnGetJobPriceActivitiesCompleted, OnSubmitChangeCompletedAndFocus or
                            // a failed OnInsertMissingInvoiceOrPriceQuoteLinesCompleted.
                            if (this.isCopyNewInvoiceLines)
                            {
                                this.CopyDataFromJobPricelist();
                            }
                            else
                            {
                                // Outside the copy path, the totals are recalculated against the
                                // first line and the lock is released here, which ends the chain.
                                // With no lines the total box is left empty.
                                this.CalculateActivitySummation((JobPriceActivity)this.ActivityDomainContext.JobPriceActivities.FirstOrDefault());
                                this.RecalculateSummationBottom();
                                isLock = false;
                            }
                        };
                    };
                };
            };
        }
        #endregion

        #region Private EventHandlers

        /// <summary>
        /// Moves the selected line up one position on the server, then reloads with Refresh. The
        /// completion handler resets IsBusy and reloads whether or not the call failed.
        /// </summary>
        private void OnActUp_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy == true)
                return;

            var curActivity = grdActivitiesLines.SelectedItem as JobPriceActivity;
            if (curActivity == null)
                return;
            IsBusy = true;
            this.ActivityDomainContext.JobPriceActivityLineMoveUpDown(curActivity.RecId, true).Completed += (s2, e2) =>
            {
                IsBusy = false;
                OnLoadData(LoadDataOperationArgs.Refresh);
            };
        }

        /// <summary>
        /// Mirror of OnActUp_Click, with the direction flag false.
        /// </summary>
        private void OnActDown_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy == true)
                return;

            var curActivity = grdActivitiesLines.SelectedItem as JobPriceActivity;
            if (curActivity == null)
                return;
            IsBusy = true;
            this.ActivityDomainContext.JobPriceActivityLineMoveUpDown(curActivity.RecId, false).Completed += (s2, e2) =>
            {
                IsBusy = false;
                OnLoadData(LoadDataOperationArgs.Refresh);
            };
        }

        /// <summary>
        /// Completion handler for AddNewRows. It reloads through the base class without checking
        /// the operation for an error.
        /// </summary>
        private void CopyDataFromAnotherPricelistCompleted(object sender, EventArgs e)
        {
            base.LoadData();
        }

        /// <summary>
        /// Reloads through the base class only when the load operation reports no error; the sender
        /// must be a LoadOperation.
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            var loadOperation = sender as LoadOperation;
            if (!loadOperation.CheckError())
            {
                base.LoadData();
            }
        }

        /// <summary>
        ///     The on work order lines loaded.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void OnActivityLinesLoaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        ///     For ctrl+n
        /// </summary>
        void OnActivityLinesPressHotKeys(HotKeyEventArgs e)
        {
            // The add-new-record hot key adds a row only when nothing is loading or submitting.
            // Every hot key is marked handled here, whether or not a row was added.
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.AddNewRecord && !IsBusy)
            {
                this.grdActivitiesLines.AddNewRow();
            }
            e.Handled = true;
        }

        /// <summary>
        ///     For phase combo box.
        /// </summary>
        private void OnPricePhaseComboboxLoaded(object sender, RoutedEventArgs e)
        {
            // At load time the combo box gets a list copy of the phases, and its DataContext is
            // the row selected at that moment. SelectedValue is bound two-way to PhaseNum, so
            // picking a phase writes the phase number back to that line.
            var phaseCombobox = sender as ComboBox;
            if (phaseCombobox != null)
            {
                phaseCombobox.ItemsSource = this.PhaseDomainContext.JobPricePhases.ToList();

                phaseCombobox.DataContext = this.grdActivitiesLines.SelectedItem;

                phaseCombobox.SelectedValuePath = "PhaseNum";
                var selectedPhaseBinding = new Binding("PhaseNum");
                selectedPhaseBinding.Mode = BindingMode.TwoWay;
                phaseCombobox.SetBinding(Selector.SelectedValueProperty, selectedPhaseBinding);
            }
        }

        /// <summary>
        /// The phase column uses the live phase collection, unlike the combo box above, which takes
        /// a copy. The sender must be a WBAutoCompleteColumn.
        /// </summary>
        private void OnPhaseAutoCompleteBoxLoaded(object sender, RoutedEventArgs e)
        {
            var ctrl = sender as WBAutoCompleteColumn;
            ctrl.ItemsSource = this.PhaseDomainContext.JobPricePhases;
        }

        /// <summary>
        ///     For ressurce combo box.
        /// </summary>
        private void OnRessourceComboboxLoaded(object sender, RoutedEventArgs e)
        {
            // Resources are offered sorted by RessNavn.
            var ctrl = sender as WBAutoCompleteColumn;
            ctrl.ItemsSource = ressourceDomainContext.Resses.OrderBy((x) => x.RessNavn);
        }

        /// <summary>
        /// When the Price Adjustment button is clicked, this function handles the control.
        /// </summary>
        private void OnPriceAdjustmentButtonClick(object sender, RoutedEventArgs e)
        {
            // The adjustment dialog works on the current price list. When it inserts an
            // adjustment, RefreshForm reloads through the base class.
            var pa = new PriceAdjustment(this.PriceList.PriceId);
            pa.InsertPriceAdjustment += this.RefreshForm;
            pa.Show();
        }

        /// <summary>
        ///     When the AutoSort button is clicked, this function handles the control.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">EventArgs.</param>
        private void OnAutoSortButtonClick(object sender, RoutedEventArgs e)
        {
            // Does nothing while busy. Otherwise it asks the server to sort the lines of PriceID
            // and starts a Refresh load.
            if (IsBusy == false)
            {
                jobPriceDomainService.JobPriceActivityLinesSort(this.PriceID);
                this.OnLoadData(LoadDataOperationArgs.Refresh);
            }
        }

        /// <summary>
        ///     For displaying the correct phase value.
        /// </summary>
        private void OnPricePhaseLoaded(object sender, RoutedEventArgs e)
        {
            // Shows the phase text for a line's PhaseNum. The converter gets a copy of the phases
            // as they were loaded when the text block loaded.
            var priceid = sender as TextBlock;
            if (priceid != null)
            {
                var priceIDBinding = new Binding("PhaseNum");
                priceIDBinding.Converter = new PricePhaseConverterForTextBox();
                priceIDBinding.ConverterParameter = this.PhaseDomainContext.JobPricePhases.ToList();
                priceIDBinding.Mode = BindingMode.TwoWay;
                priceid.SetBinding(TextBlock.TextProperty, priceIDBinding);
            }
        }

        private void OnResourceLoaded(object sender, RoutedEventArgs e)
        {
            var textblock = sender as TextBlock;
            if (textblock != null)
            {
                // Same pattern for the resource: ResId is converted to text against a copy of the
                // loaded resources.
                var resourceBinding = new Binding("ResId");
                resourceBinding.Converter = new RessourceConverterForTextBlock();
                resourceBinding.ConverterParameter = ressourceDomainContext.Resses.ToList();
                resourceBinding.Mode = BindingMode.TwoWay;
                textblock.SetBinding(TextBlock.TextProperty, resourceBinding);
            }
        }

        private void OnActivityLoaded(object sender, RoutedEventArgs e)
        {
            var activity = sender as TextBlock;
            if (activity != null)
            {
                // The activity text is converted from AId against actList, which is null until the
                // first OnLoadData chain has finished.
                var activityBinding = new Binding("AId");
                activityBinding.Converter = new ActConverterForTextBlock();
                activityBinding.ConverterParameter = actList;
                activityBinding.Mode = BindingMode.TwoWay;

                activity.SetBinding(TextBlock.TextProperty, activityBinding);
            }
        }

        private void OnTextBoxLoaded(object sender, RoutedEventArgs e)
        {
            // Only the two named boxes get their read-only state here, from the Customer flags;
            // any other text box keeps its own. Editable boxes select their whole text on load, so
            // typing replaces the value.
            var txt = sender as TextBox;
            switch (txt.Name)
            {
                case "txtTSale":
                    txt.IsReadOnly = !Customer.QuoteAllowChangeTimeSale;
                    break;
                case "txtExtProfit":
                    txt.IsReadOnly = !Customer.QuoteAllowChangeExtExpFactor;
                    break;
            }
            if (!txt.IsReadOnly)
                txt.SelectAll();
        }

        /// <summary>
        ///     Event raised when the drop down closes.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">RoutedPropertyChangedEventArgs bool.</param>
        private void OnAIDCustomAutoCompleteBox_DropDownClosing(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
        }

        /// <summary>
        /// Returns the selected grid item when it is a JobPriceActivity; with no selection, or with
        /// an item of another type, it returns null.
        /// </summary>
        private JobPriceActivity GetCurrentActivity()
        {
            object selectedTo = grdActivitiesLines.SelectedItem;
            JobPriceActivity currentActivity = null;
            if ((selectedTo != null) && (selectedTo is JobPriceActivity))
            {
                currentActivity = selectedTo as JobPriceActivity;
            }
            return currentActivity;
        }

        /// <summary>
        /// Finds the act of the selected line in actList by AID. SingleOrDefault throws if two acts
        /// share that AID, and actList must already have been filled by a load.
        /// </summary>
        private Act GetCurrentAct()
        {
            JobPriceActivity activity = this.GetCurrentActivity();
            Act result = null;
            if (activity != null)
            {
                result = this.actList.SingleOrDefault(item => item.AID == activity.AId);
            }

            return result;
        }

        /// <summary>
        ///     Copies the missing invoice lines.
        /// </summary>
        private void OnBtnInsertMissingActivityClick(object sender, RoutedEventArgs e)
        {
            // Passes false for ignoreExistingRecords, whereas the copy path started by
            // CopyNewInvoiceLine uses the default true.
            this.CopyDataFromJobPricelist(false);
        }

        private void OnInsertMissingInvoiceOrPriceQuoteLinesCompleted(object sender, EventArgs e)
        {
            // Passing the price list context with null event args only recomputes IsBusy, which
            // clears the busy state that CopyDataFromJobPricelist set by hand.
            this.OnDomainContextPropertyChanged(this.pricelistDomainService, null);
            if (!(sender as OperationBase).CheckError())
            {
                if (PriceID != null)
                {
                    // On success the entity set is emptied and reloaded, so the grid shows the
                    // server's lines including the inserted ones; on failure the lock is released
                    // only in the copy path, the only path that took it.
                    this.isCopyNewInvoiceLines = false;
                    this.ActivityDomainContext.JobPriceActivities.Clear();
                    this.ActivityDomainContext.Load(this.ActivityDomainContext.GetJobPriceActivitiesQuery(this.PriceID.Value)).Completed += this.OnGetJobPriceActivitiesCompleted;
                }
            }
            else if (this.isCopyNewInvoiceLines)
            {
                this.isLock = false;
                this.isCopyNewInvoiceLines = false;
            }
        }

        /// <summary>
        /// Finishes a successful copy: it refreshes the view, recalculates the totals against the
        /// first line and releases the lock.
        /// </summary>
        private void OnGetJobPriceActivitiesCompleted(object sender, EventArgs e)
        {
            this.filterPCV.Refresh();
            this.CalculateActivitySummation((JobPriceActivity)this.ActivityDomainContext.JobPriceActivities.FirstOrDefault());
            this.RecalculateSummationBottom();
            isLock = false;
        }


        /// <summary>
        /// When the pick activities button is clicked, this function handles the control.
        /// </summary>
        private void OnPickActivitiesButtonClick(object sender, RoutedEventArgs e)
        {
            // Opens the activity picker for this price list. Each pick arrives in OnPickActivity.
            var al = new ActivityList(this.PriceList.PriceId, false);
            al.PickActivities += this.OnPickActivity;
            al.Show();
        }

        private void OnPickActivity(PickActivityEventArgs e)
        {
            // Picks that arrive while busy are dropped. The new line gets no LineNum here, unlike
            // lines added from the grid.
            if (IsBusy) return;
            // Create a newActivity object which will be add to the object set.
            var newActivity = new JobPriceActivity();

            // Set the properties values
            newActivity.PhaseNum = e.PhaseNum;
            newActivity.AId = e.AID;
            newActivity.PriceId = e.ID;
            newActivity.ActPageBreak = 0;

            // Call RIA to insert the new object
            this.ActivityDomainContext.JobPriceActivities.Add(newActivity);
            this.OnAddNewRowAndFocus();
        }

        private void OnAddNewRowButtonClick(object sender, RoutedEventArgs e)
        {
            OnGrdActivitiesLinesAddNewRow();
        }

        private void OnDeleteCurrentRowButtonClick(object sender, RoutedEventArgs e)
        {
            // The pending cell edit is cancelled even while busy. The rows are removed only when
            // not busy, and the removal is finished in OnGrdActivitiesLinesRemoveRow.
            this.grdActivitiesLines.CancelEdit();
            if (!IsBusy)
            {
                grdActivitiesLines.RemoveSelectedRows();
            }
        }

        private void OnGrdActivitiesLinesRemoveRow(IEnumerable entities)
        {
            int focusId = 0;
            foreach (var entity in entities.Cast<JobPriceActivity>().ToArray())
            {
                focusId = entity.LineNum.GetValueOrDefault(0);
                this.ActivityDomainContext.JobPriceActivities.Remove(entity);
            }
            ActivityDomainContext.SubmitChanges().Completed += (s, e) =>
                {
                    filterPCV.Refresh();
                    RecalculateSummationBottom();
                    var previous = ActivityDomainContext.JobPriceActivities.LastOrDefault(x => x.LineNum < focusId);
                    var next = ActivityDomainContext.JobPriceActivities.FirstOrDefault(x => x.LineNum > focusId);
                    if (next != null)
                        grdActivitiesLines.FocusOnNewRow(0, next, true);
                    else if (previous != null)
                        grdActivitiesLines.FocusOnNewRow(0, previous, true);
                    else
                        grdActivitiesLines.FocusOnNewRow(0, ActivityDomainContext.JobPriceActivities.FirstOrDefault(), true);
                    
                };
        }

        private void OnGrdActivitiesLinesAddNewRow()
        {
            if (IsBusy)
                return;

            int? currentPhaseNum = null;
            var currentItem = this.grdActivitiesLines.SelectedItem as JobPriceActivity;
            if (currentItem != null)
                currentPhaseNum = currentItem.PhaseNum;

            // if current item is null, take the first one in the list of jobs.
            if (!currentPhaseNum.HasValue)
            {
                var firstPricePhase = this.PhaseDomainContext.JobPricePhases.FirstOrDefault(x => x.PriceId == this.PriceID);
                if (firstPricePhase != null)
                    currentPhaseNum = firstPricePhase.PhaseNum;
            }
            var newline = new JobPriceActivity();
            newline.PhaseNum = currentPhaseNum;
            newline.AId = null;
            newline.PriceId = (int)this.PriceID;
            newline.ActPageBreak = 0;
            newline.LineNum = ActivityDomainContext.JobPriceActivities.Max(x => x.LineNum).GetValueOrDefault(0) + 1;
            ActivityDomainContext.JobPriceActivities.Add(newline);

            OnAddNewRowAndFocus();
        }

        /// <summary>
        /// Before asking, pending changes are rejected and the cell edit is cancelled, so the
        /// confirmation acts on the lines as last loaded or saved.
        /// </summary>
        private void OnDeleteLinesWithZeroButtonClick(object sender, RoutedEventArgs e)
        {
            this.grdActivitiesLines.CancelEdit();
            this.ActivityDomainContext.RejectChanges();
            var confirmDelete = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(60796), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmDelete.Show();
            confirmDelete.Closed += this.OnShowConfirmDeleteLinesWithZeroMsgBoxClosed;
        }

        private void OnShowConfirmDeleteLinesWithZeroMsgBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // A line counts as zero when its AmtNetCurr is null or 0. The removals are
                // submitted only when not busy; otherwise they stay pending in the context.
                var lineToDeletes = this.ActivityDomainContext.JobPriceActivities.Where(a => !a.AmtNetCurr.HasValue || a.AmtNetCurr.Value == 0).ToList();
                foreach (var lineToDelete in lineToDeletes)
                {
                    this.grdActivitiesLines.CancelEdit();
                    this.ActivityDomainContext.JobPriceActivities.Remove(lineToDelete);
                }
                if (!IsBusy)
                {
                    this.ClearActitvitySummation();
                    this.ActivityDomainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        filterPCV.Refresh();
                        // After the view refresh, RIAHelper handles any error of the submit.
                        RIAHelper.HandleError(s2, e2);
                    };
                }
            }
        }

        /// <summary>
        /// Prepares the same way as the zero-line delete, with a different confirmation message.
        /// </summary>
        private void OnDeleteAllLinesButtonClick(object sender, RoutedEventArgs e)
        {
            this.grdActivitiesLines.CancelEdit();
            this.ActivityDomainContext.RejectChanges();
            var confirmDelete = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(60795), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmDelete.Show();
            confirmDelete.Closed += this.OnShowConfirmDeleteAllLinesMsgBoxClosed;
        }

        private void OnShowConfirmDeleteAllLinesMsgBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // All lines of PriceList.PriceId are deleted on the server in one call, not
                // removed entity by entity.
                this.ActivityDomainContext.JobPriceDeleteLines(this.PriceList.PriceId).Completed += this.ActivityLines_Completed;
            }
        }

        private void ActivityLines_Completed(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError())
            {
                // The local set is cleared only after the server call succeeds. The bottom totals
                // are then recomputed through the parent JobPrice.
                this.ActivityDomainContext.JobPriceActivities.Clear();
                filterPCV.Refresh();
                this.RecalculateSummationBottom();
            }
        }

        /// <summary>
        /// A line counts as new when it has no activity text and TNum plus ExtProfit is 0, with
        /// nulls taken as 0. A null line is not new.
        /// </summary>
        private bool IsNewRow(JobPriceActivity activity)
        {
            if (activity != null)
            {
                decimal sum = (activity.TNum.GetValueOrDefault(0) + activity.ExtProfit.GetValueOrDefault(0));
                return string.IsNullOrEmpty(activity.ActivityText) && sum == 0;
            }
            return false;
        }

        private void OnAddNewRowAndFocus()
        {
            // While the context is submitting or loading, the added entity stays pending and no
            // submit is started here.
            if (this.ActivityDomainContext.IsSubmitting || this.ActivityDomainContext.IsLoading)
                return;

            this.grdActivitiesLines.CancelEdit();
            this.ActivityDomainContext.SubmitChanges().Completed += this.OnSubmitChangeCompletedAndFocus;
        }

        /// <summary>
        /// After a successful submit, the last entity in the set is taken as the new line. Edit
        /// mode enters it in column 2 only when this view is its parent tab's selected content and
        /// the grid has lines. The parent lookup expects the control to sit directly in a TabItem
        /// inside a TabControl. On failure, every pending change is rejected.
        /// </summary>
        private void OnSubmitChangeCompletedAndFocus(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError())
            {
                int? itemId = null;
                if (this.ActivityDomainContext.JobPriceActivities.LastOrDefault() != null)
                {
                    itemId = this.ActivityDomainContext.JobPriceActivities.LastOrDefault().RecId;
                }
                this.RecalculateSummationBottom();
                var content = (this.Parent as TabItem).Parent as TabControl;

                var tabItemContent = content.SelectedContent;
                if (this.grdActivitiesLines.ItemsSource != null && ((PagedCollectionView)this.grdActivitiesLines.ItemsSource).SourceCollection.Cast<JobPriceActivity>().Count() > 0)
                {
                    if (tabItemContent != null)
                    {
                        if (tabItemContent is ActivityLines)
                        {
                            // The view is refreshed only when no add or edit is in progress,
                            // because PagedCollectionView does not allow Refresh during an AddNew
                            // or EditItem transaction.
                            if (!filterPCV.IsAddingNew && !filterPCV.IsEditingItem)
                                filterPCV.Refresh();
                            if (((WBDataGrid)grdActivitiesLines).IsInEditMode)
                                ((WBDataGrid)grdActivitiesLines).CancelEdit();
                            var lastActivityLine = ((PagedCollectionView)this.grdActivitiesLines.ItemsSource).SourceCollection.Cast<JobPriceActivity>().FirstOrDefault(x => x.RecId == itemId);
                            grdActivitiesLines.Focus();
                            if (lastActivityLine != null)
                            {
                                this.EnterEditMode(this.grdActivitiesLines, lastActivityLine, 2);
                            }
                        }
                    }
                }
            }
            else
            {
                this.ActivityDomainContext.RejectChanges();
            }
            // Runs on success and on failure, and releases the copy lock whenever this submit is
            // the one that ends a copy.
            if (this.isCopyNewInvoiceLines)
            {
                this.isLock = false;
                this.isCopyNewInvoiceLines = false;
            }
            this.CalculateActivitySummation(this.grdActivitiesLines.SelectedItem as JobPriceActivity);
        }

        /// <summary>
        /// Scrolls to the item, selects it, makes the given column current and arms doIt before the
        /// begin and cancel pair. The cancel raises CellEditEnding. When that column is the act
        /// column, the armed doIt keeps the cell in edit with its drop-down open.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            if (grid == null || item == null)
            {
                return;
            }

            grid.Focus();
            grid.ScrollIntoView(item, false);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            doIt = true;
            grid.BeginEdit();
            grid.CancelEdit();
        }

        private void FocusNewRow(object sender)
        {
            this.grdActivitiesLines.SelectedItem = this.ActivityDomainContext.JobPriceActivities.Count - 1;
            this.OnFocusRow(sender);
        }

        /// <summary>
        /// Queued on the dispatcher, so it runs after the current handler returns. From the current
        /// column, it skips collapsed columns to the right and begins editing there. Example: with
        /// ten columns, current index 3 and columns 3 and 4 collapsed, editing starts in column 5.
        /// If every column from 3 on is collapsed, the comment column is used. Nothing is edited
        /// when the current column is the first or last.
        /// </summary>
        private void OnFocusRow(object sender)
        {
            if (this.ActivityDomainContext.JobPriceActivities.Count > 0)
            {
                // Make sure it his the overview grid and not the invoice grid.
                this.grdActivitiesLines.Dispatcher.BeginInvoke(() =>
                {
                    this.grdActivitiesLines.Focus();

                    var test = this.grdActivitiesLines.CurrentColumn.DisplayIndex;

                    if (test > 0)
                    {
                        if (test < this.grdActivitiesLines.Columns.Count - 1)
                        {
                            while (test < this.grdActivitiesLines.Columns.Count && this.grdActivitiesLines.Columns[test].Visibility == Visibility.Collapsed)
                            {
                                test += 1;
                            }

                            if (test > this.grdActivitiesLines.Columns.Count - 1)
                            {
                                test = this.grdActivitiesLines["CommentDataGridColumn"].DisplayIndex;
                            }
                            this.grdActivitiesLines.CurrentColumn = this.grdActivitiesLines.Columns[test];
                            this.grdActivitiesLines.ScrollIntoView(this.grdActivitiesLines.SelectedItem, this.grdActivitiesLines.Columns[test]);
                            this.grdActivitiesLines.BeginEdit();
                        }
                    }

                    this.grdActivitiesLines.UpdateLayout();
                });
            }
        }

        private void OnInsertMaterialsPriceButtonClick(object sender, RoutedEventArgs e)
        {
            // The material price dialog is owned by the nearest parent Window, or by the nearest
            // floating window when there is no Window parent. Inserting prices from it reloads
            // through the base class.
            var _amp = new AutomaticMaterialPriceCalculation(PriceList.PriceId);
            if (UIExtension.FindParent<Form>(this) != null)
                _amp.SetOwner(UIExtension.FindParent<Form>(this));
            else
                _amp.SetOwner(UIExtension.FindParent<DockingWindow>(this));
            _amp.InsertMaterialPrice += base.LoadData;
            _amp.Show();
        }

        private void OnUpdateValuesMatchCurrentPriceButtonClick(object sender, RoutedEventArgs e)
        {
            // The confirmation text here is a literal string, not a message looked up by number
            // like the delete confirmations.
            var t0 = "Update all prices to match the job's price list?";
            var confirmDelete = new WorkBookMessageInputBox("WorkBook", t0, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            confirmDelete.Show();
            confirmDelete.Closed += this.OnUpdateValuesMatchCurrentPriceMsgBoxClosed;
        }

        private void OnUpdateValuesMatchCurrentPriceMsgBoxClosed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // After OK, the server updates the prices of PriceID. The view reloads through the
                // base class only when the call reports no error.
                this.ActivityDomainContext.JobPriceUpdatePrices(this.PriceID).Completed += this.OnUpdateValuesMatchCurrentPriceCompleted;
            }
        }

        private void OnUpdateValuesMatchCurrentPriceCompleted(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError())
            {
                base.LoadData();
            }
        }
        /// <summary>
        /// Acts only in the act column while doIt is armed: the ending edit is cancelled, the
        /// drop-down opens and the edit begins again. After a key up this happens twice, because
        /// the first pass clears doItTwice and the next clears doIt.
        /// </summary>
        private void OnGrdActivitiesLinesCellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (e.EditingElement is WBAutoCompleteComboBox)
            {
                var wba = e.EditingElement as WBAutoCompleteComboBox;
                if (wba != null && this.grdActivitiesLines.CurrentColumn == this.grdActivitiesLines["acbActList"] && doIt)
                {
                    if (doItTwice)
                    {
                        doItTwice = false;
                    }
                    else
                        doIt = false;
                    // Each time the drop-down opens, the handler walks the control's template to
                    // widen the popup. The path is the first child, then that child's fifth child
                    // as a Popup, the canvas's second child and two nested borders. These are set
                    // to 250 and the list box inside to 240. Each cast is checked, so an element
                    // of another type stops the walk.
                    wba.DropDownOpened += (s1, e1) =>
                    {
                        var ctrl = s1 as WBAutoCompleteComboBox;
                        if (ctrl != null && ctrl.GetAllVisualChildren().Count() > 0)
                        {
                            var t = VisualTreeHelper.GetChild(wba, 0);
                            if (t != null)
                            {
                                var t1 = VisualTreeHelper.GetChild(t, 4);
                                if (t1 != null)
                                {
                                    var p = t1 as Popup;
                                    if (p != null)
                                    {
                                        p.Width = 250;
                                        var can = p.Child as Canvas;
                                        if (can != null)
                                        {
                                            can.Width = 250;
                                            var b = can.Children[1] as Border;
                                            if (b != null)
                                            {
                                                b.Width = 250;
                                                var b1 = b.Child as Border;
                                                if (b1 != null)
                                                {
                                                    b1.Width = 250;
                                                    var b2 = b1.Child as Border;
                                                    if (b2 != null)
                                                    {
                                                        b2.Width = 250;
                                                        var lst = b2.Child as ListBox;
                                                        if (lst != null)
                                                            lst.Width = 240;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    };
                    wba.IsDropDownOpen = true;
                    this.grdActivitiesLines.BeginEdit();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Records the selected line's act id and a deep copy of the line, then recalculates the
        /// totals and the profit fields for it.
        /// </summary>
        private void OnGrdActivitiesLinesSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectItem = this.grdActivitiesLines.SelectedItem as JobPriceActivity;
            if (selectItem != null)
            {
                this.currentAId = selectItem.AId;
                this.modifyingActivity = CopyObjectHelper.DeepClone(selectItem);
                this.CalculateActivitySummation(selectItem);
            }
        }

        private void OnGrdActivitiesLinesBeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        { 
        }

        /// <summary>
        /// An edit in the text column is saved without recalculating the totals. An edit in any
        /// other column is saved and then recalculated.
        /// </summary>
        private void OnGrdActivitiesLinesCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var current = this.grdActivitiesLines.SelectedItem as JobPriceActivity;
            if (current != null)
            {
                if (this.grdActivitiesLines["colActText"] == this.grdActivitiesLines.CurrentColumn)
                {
                    this.SubmitChangedPriceActivityWithoutRecalc(current);
                }

                // Save the changes in the database.
                else
                {
                    this.SubmitChangedPriceActivity(current);
                }
            }
        }

        /// <summary>
        ///     Fires when a property is changed on the domain context.
        /// </summary>
        /// <param name="sender">
        ///     Object sender.
        /// </param>
        /// <param name="e">
        ///     System.ComponentModel.PropertyChanged Event Args.
        /// </param>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy is true while any of the five contexts is loading or submitting. The phase
            // context is tested for null before use.
            this.IsBusy = this.ActivityDomainContext.IsLoading || this.ActivityDomainContext.IsSubmitting || (this.PhaseDomainContext != null && this.PhaseDomainContext.IsLoading) || (this.PhaseDomainContext != null && this.PhaseDomainContext.IsSubmitting) ||
                          this.ressourceDomainContext.IsLoading ||
                          this.ressourceDomainContext.IsSubmitting || this.pricelistDomainService.IsLoading || this.pricelistDomainService.IsSubmitting || this.jobPriceDomainService.IsLoading ||
                          this.jobPriceDomainService.IsSubmitting;

            // DataHasChanged is raised only for the activity context, and only while it has
            // unsaved changes; its event args are null.
            if (sender == this.ActivityDomainContext && this.ActivityDomainContext.HasChanges)
            {
                if (this.DataHasChanged != null)
                {
                    this.DataHasChanged(this, null);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts missing invoice lines into the price list, based on the invoice lines of the given job.
        /// </summary>
        /// <param name="pricelistId">The pricelistid.</param>
        public void AddNewRows(int pricelistId)
        {
            // Get max linenum
            this.lineNo = this.ActivityDomainContext.JobPriceActivities.Where(j => j.PriceId.Equals(this.PriceID)).Count() <= 0 ? 1 : this.ActivityDomainContext.JobPriceActivities.Where(j => j.PriceId.Equals(this.PriceID)).Max(j => j.LineNum) + 1;
            // Example for lineNo: with lines numbered 1 to 4 for PriceID it becomes 5, and with no
            // lines it becomes 1. The insert from the given price list starts only when not busy,
            // and its completion reloads through the base class.
            if (!IsBusy)
            {
                IsBusy = true;
                // Invoke the method
                this.pricelistDomainService.InsertMissingInvoiceOrPriceQuoteLines(false, this.PriceID, true,pricelistId).Completed += this.CopyDataFromAnotherPricelistCompleted;
            }
        }

        /// <summary>
        /// Copies the new invoice line.
        /// </summary>
        public void CopyNewInvoiceLine(bool isIncludeLoading)
        {
            // No reason to copy newly made invoice line if never downloaded in the first place.
            if (isIncludeLoading)
            {
                // The flag is set before loading, so the end of the OnLoadData chain starts the
                // copy while still holding the lock. A GetData load does not reload the lines
                // before copying.
                this.isCopyNewInvoiceLines = true;
                OnLoadData(LoadDataOperationArgs.GetData);
            }
            else
            {
                // Without loading, the copy starts at once and does not take isLock.
                this.CopyDataFromJobPricelist();
            }
        }

        /// <summary>
        /// Builds a line for the given act, with the first loaded phase or none and the act text
        /// from actList, and adds it to the set without submitting.
        /// </summary>
        private void AddNewRow(int actId)
        {
            var newItem = new JobPriceActivity();
            if (this.PhaseDomainContext.JobPricePhases == null || this.PhaseDomainContext.JobPricePhases.Count <= 0)
                newItem.PhaseNum = null;
            else
                newItem.PhaseNum = this.PhaseDomainContext.JobPricePhases.First().PhaseNum;
            newItem.AId = actId;
            newItem.PriceId = this.PriceList.PriceId;
            newItem.ActivityText = actList.SingleOrDefault(a => a.AID == actId) != null ? actList.Single(a => a.AID == actId).ActTxt : null;
            newItem.ActPageBreak = 0;
            this.ActivityDomainContext.JobPriceActivities.Add(newItem);
        }

        /// <summary>
        /// Sets IsBusy by hand before invoking the server insert, and does nothing when PriceID is
        /// null.
        /// </summary>
        private void CopyDataFromJobPricelist(bool ignoreExistingRecords = true)
        {
            if (PriceID != null)
            {
                this.IsBusy = true;
                this.pricelistDomainService.InsertMissingInvoiceOrPriceQuoteLines(false, this.PriceID, ignoreExistingRecords, null).Completed += this.OnInsertMissingInvoiceOrPriceQuoteLinesCompleted;
            }
        }

        /// <summary>
        /// Calculates the activitySummation.
        /// </summary>
        private void CalculateActivitySummation(JobPriceActivity activity)
        {
            // The total box is cleared first, so with no activity it stays empty. The total adds
            // AmtNetCurr over every line, skipping nulls, and shows it with two decimals.
            this.txtActivitySummation.ClearValue(TextBox.TextProperty);
            if (activity != null)
            {
                var activitySummation = this.ActivityDomainContext.JobPriceActivities.Sum(item => item.AmtNetCurr);
                this.txtActivitySummation.Text = activitySummation.GetValueOrDefault(0).ToString("N2");
                if (!IsBusy)
                {
                    // The profit fields are derived only when not busy. Example: AmtNetCurr 1000,
                    // ExtCostCurr 200, TNum 5, TCostCurr 100, MatSaleCurr 0 and MatCostCurr 50
                    // give GP 800 and CM 1000 - (500 + 0 + 200) = 300. With MatSaleCurr null or
                    // nonzero, the material cost 50 counts and CM is 250. Each value is written
                    // only when it differs.
                    var gp = (activity.AmtNetCurr ?? 0) - (activity.ExtCostCurr ?? 0);

                    var cm = (activity.AmtNetCurr ?? 0) - ((activity.TNum ?? 0) * (activity.TCostCurr ?? 0) + (activity.MatSaleCurr == 0 ? 0 : (activity.MatCostCurr ?? 0)) + (activity.ExtCostCurr ?? 0));
                    if (gp != activity.GP)
                        activity.GP = gp;
                    if (cm != activity.CM)
                        activity.CM = cm;
                }
            }
        }

        private void RefreshForm()
        {
            base.LoadData();
        }

        /// <summary>
        /// The bottom totals live on the parent JobPrice, so DataContext must be a JobPrice when
        /// this runs.
        /// </summary>
        private void RecalculateSummationBottom()
        {
            (this.DataContext as JobPrice).UpdateBottomSummary();
        }

        private void ClearActitvitySummation()
        {
            this.txtActivitySummation.Text = string.Empty;
        }

        /// <summary>
        /// Saves only when there is a line, no submit is running and the context has changes. The
        /// grid edit is committed first, so the cell value reaches the entity before the submit.
        /// The totals are recalculated now and again when the submit completes.
        /// </summary>
        private void SubmitChangedPriceActivity(JobPriceActivity jobPriceActivity)
        {
            if ((jobPriceActivity != null) && !this.ActivityDomainContext.IsSubmitting && this.ActivityDomainContext.HasChanges)
            {
                this.grdActivitiesLines.CommitEdit();
                this.ActivityDomainContext.SubmitChanges().Completed += this.OnActivityLinesCurrentCellChangeSaveCompleted;
                this.CalculateActivitySummation(jobPriceActivity);
            }
        }

        private void SubmitChangedPriceActivityWithoutRecalc(JobPriceActivity jobPriceActivity)
        {
            if ((jobPriceActivity != null) && !this.ActivityDomainContext.IsSubmitting && this.ActivityDomainContext.HasChanges)
            {
                this.grdActivitiesLines.CommitEdit();
                this.ActivityDomainContext.SubmitChanges().Completed += this.OnActivityLinesCurrentCellChangeSaveWithoutRecalcCompleted;
            }
        }

        /// <summary>
        /// A failed save rejects every pending change in the context, not only this line's.
        /// </summary>
        private void OnActivityLinesCurrentCellChangeSaveWithoutRecalcCompleted(object sender, EventArgs e)
        {
            // If it have error then discard chanegs made to this entity
            var submitOperation = sender as SubmitOperation;
            if (submitOperation.CheckError())
                this.ActivityDomainContext.RejectChanges();
        }

        private void OnActivityLinesCurrentCellChangeSaveCompleted(object sender, EventArgs e)
        {
            // If it have error then discard chanegs made to this entity
            var submitOperation = sender as SubmitOperation;
            if (submitOperation.CheckError())
                this.ActivityDomainContext.RejectChanges();
            // When the view has group descriptions, the grid edit is committed and a refresh is
            // queued through DoWhenReadyReadOnly.
            if (this.grdActivitiesLines.ItemsSource is PagedCollectionView && ((PagedCollectionView)grdActivitiesLines.ItemsSource).GroupDescriptions != null && ((PagedCollectionView)grdActivitiesLines.ItemsSource).GroupDescriptions.Count > 0)
            {
                ((WBDataGrid)grdActivitiesLines).CommitEdit();
                ((PagedCollectionView)this.grdActivitiesLines.ItemsSource).DoWhenReadyReadOnly(() =>
                {
                    ((PagedCollectionView)this.grdActivitiesLines.ItemsSource).Refresh();
                }, null);
            }
            this.CalculateActivitySummation(grdActivitiesLines.SelectedItem as JobPriceActivity);
            this.RecalculateSummationBottom();

            // After a save from the text column, the caret moves to the end of the cell's text.
            // This runs on the dispatcher, once the current event has finished.
            if (this.grdActivitiesLines["colActText"] == this.grdActivitiesLines.CurrentColumn)
            {
                // Get activity
                var activity = this.grdActivitiesLines.SelectedItem as JobPriceActivity;
                if (activity != null)
                {
                    // Get text box
                    Action action = null;
                    var txt = this.grdActivitiesLines.CurrentColumn.GetCellContent(activity) as TextBox;
                    if (txt != null)
                        this.Dispatcher.BeginInvoke(action = () =>
                                                     {
                                                         txt.Select(txt.Text.Length, 0);
                                                     });
                }
            }
        }

        #endregion

        /// <summary>
        /// The round-off dialog supplies the rounding value, the extra-sale flag and the direction.
        /// The server call runs only when DialogResult is true, and a Refresh load follows it.
        /// </summary>
        private void btnRoundPriceUpwards_Click(object sender, RoutedEventArgs e)
        {
            ActivityLinesRoundOffPriceDlg newDlg = new ActivityLinesRoundOffPriceDlg();
            newDlg.Closed += (s2, e2) =>
            {
                if (newDlg.DialogResult == true)
                {
                    ActivityDomainContext.RoundPriceUpwards(PriceID, newDlg.Rnd, newDlg.ClearExtraSale, newDlg.UpOrDown)
                        .Completed += (s3, e3) => OnLoadData(LoadDataOperationArgs.Refresh);
                }
            };
            newDlg.Show();
        }
        /// <summary>
        /// Duplicates the selected lines on the server. The returned id becomes focusId, so the
        /// Refresh load focuses that line; LoadPhaseCompleted is set only on success.
        /// </summary>
        private void OnDupButtonClick(object sender, RoutedEventArgs e)
        {
            var selectedItems = this.grdActivitiesLines.SelectedItems.Cast<JobPriceActivity>();
            jobPriceDomainService.JobPriceActivityDuplicateLines(selectedItems.Select(x => x.RecId).ToList()).Completed += (ss, ee) =>
            {
                var loadOP = ss as InvokeOperation<int?>;
                if (!loadOP.HasError)
                {
                    LoadPhaseCompleted = true;
                    focusId = loadOP.Value;
                    OnLoadData(LoadDataOperationArgs.Refresh);
                }
            };
        }

        /// <summary>
        /// On every focus loss, replaces the text with the string form of what
        /// CalculatorHelper.Calculate returns for it.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var txt = sender as TextBox;
            txt.Text = CalculatorHelper.Calculate(txt.Text).ToString();
        }

        /// <summary>
        /// Every key up arms doItTwice. A Down key on an empty grid adds the first line, as the add
        /// button would.
        /// </summary>
        private void grdActivitiesLines_KeyUp(object sender, KeyEventArgs e)
        {
            doItTwice = true;
            var gridItemSource = grdActivitiesLines.ItemsSource.Cast<JobPriceActivity>();
            if (!gridItemSource.Any() && e.Key ==  Key.Down)
            {
                if (IsBusy)
                    return;
                this.OnGrdActivitiesLinesAddNewRow();
            }
        }
    }
}
