/*
 * Code-behind for the price-quote view of the current job. It loads the job's price quotes through
 * RIA domain contexts, keeps one as CurrentPrice and passes that quote's id, status and customer
 * to the sub-tab controls: header, phases, activity lines, comments, payment scheme, material
 * calculation, internal approval and internal note. Most toolbar actions (add, copy, delete,
 * approve, cancel approval, change currency) end by setting ModifiedPriceId and calling
 * LoadJobPriceList, whose completion reselects the quote with that id. Assigning a different
 * CurrentPrice raises PropertyChanged, which starts a customer lookup. That lookup's completion
 * pushes the ids again, applies the read-only rules in EnableSubTab and runs any pending
 * FetchMethod. Stat 10 is the only status treated as editable.
 */
#region Using Derectives

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using Infrastructure.Helper;
// using WorkBook.Client.Web.Controls; (namespace held by no part)
using WorkBook.Client.Views.FetchData;
// using WorkBook.Server.Services.BusinessPartners; (namespace held by no part)
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.FetchData;
// using WorkBook.Server.Services.JobBook.JobHeader; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Controls;
using Separator = System.Windows.Controls.Separator; // the context menus' separator (WorkBook.Client.Controls has a Separator control of its own)
using WorkBook.UI.Controls.Sidebars;
// using WorkBook.UI.Infrastructure.Helper; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Common.Utilities;
using WorkBook.Server.Services;
using System.Windows.Controls.Primitives;
// using WorkBook.Client.Views.Scheedule; (namespace held by no part)
// using WorkBook.Server.Services.JobBook.AutoMail; (namespace held by no part)
using WorkBook.Client.Views.Invoice;
using Newtonsoft.Json.Linq;
using Cust = WorkBook.Server.Services.JobBook.JobPrice.Cust;
using Currency = WorkBook.Server.Services.JobBook.JobPrice.Currency;

#endregion

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Defines the <see cref="JobPrice"/> class
    /// ViewModel for linking those element Price
    /// </summary>
    public partial class JobPrice : global::Infrastructure.View.BaseUserControlView
    {
        #region Declaration Region
        /// <summary>
        /// Filled asynchronously by the currency load started in the constructor, so it stays null
        /// until that load completes; it is handed to the change-currency dialog.
        /// </summary>
        public List<Currency> CurrencyList { get; set; }
        /// <summary>
        /// Wrapper over IsEditableProperty; this class sets it true only when the current quote's
        /// Stat is 10, in UpdatePriceId and LoadJobPrices_Completed.
        /// </summary>
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        /// <summary>
        /// The default of false keeps the view non-editable until a quote with Stat 10 has been
        /// selected.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable",
            typeof(bool),
            typeof(JobPrice),
            new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets the Price Id
        /// </summary>
        public int? PriceId
        {
            // Backing value for PriceId; in the shown code it is assigned only when the add-new
            // dialog closes with OK.
            get
            {
                return _priceId;
            }
            set
            {
                // The notification raised next carries the name "PriceId", which
                // PriceItem_PropertyChanged ignores, so setting this does not start a customer
                // lookup.
                _priceId = value;
                NotifyPropertyChanged("PriceId");
            }
        }
        #endregion
        #region Private Variable
        /// <summary>
        /// Snapshot of the last loaded list results; OnLoadData searches it for RefId before the
        /// reload, so on the first load nothing is found and ModifiedPriceId decides the selection
        /// once the load completes.
        /// </summary>
        private IList<GetJobPriceListResult> jobPriceList = new List<GetJobPriceListResult>();
        /// <summary>
        /// Each of the three domain contexts reports its loading and submitting state to
        /// DomainContext_PropertyChanged, which combines them into IsBusy.
        /// </summary>
        private JobPriceDomainContext domainContext = new JobPriceDomainContext();
        /// <summary>
        /// Its GetJobPriceListResults collection is the items source of the cmbVis selector, so
        /// clearing or refreshing it changes what the selector shows.
        /// </summary>
        private JobPriceListDomainContext priceListDomainContext = new JobPriceListDomainContext();
        private FetchDataDomainContext fetchDataDomainContext = new FetchDataDomainContext();
        /// <summary>
        /// Backing field for CurrentPrice; the getter replaces a null value with an empty result.
        /// </summary>
        private GetJobPriceListResult currentPrice;
        /// <summary>
        /// Holds the templates loaded for copy option 7, taken from the fetch-data context when
        /// that load completes.
        /// </summary>
        private IQueryable<JobListTemplate> priceEstimate;
        /// <summary>
        /// Records the job id that was current when the template list was loaded.
        /// </summary>
        private int? checkCurrentjob;
        /// <summary>
        /// Re-entry guard for the approve and cancel-approval buttons. It is cleared when one of
        /// those requests starts or when the payment scheme starts a submit, and set again when the
        /// request completes, the prompt closes or the submit finishes.
        /// </summary>
        private bool isApproveButtonEnabled = true;
        private JobPriceAmounts priceAmounts;
        private Cust cust;
        private int? _priceId;
        /// <summary>
        /// Copy-data context menu, built once by LoadContextMenu in the constructor and opened by
        /// CopyDataPriceEstimate_Click.
        /// </summary>
        ContextMenu cm = new ContextMenu();
        /// <summary>
        /// True while the current job's JobStatusID is below 4, as set by
        /// Instance_currentJobChanged; EnableSubTab treats a quote as editable only when this is
        /// true and Stat is 10.
        /// </summary>
        bool status;
        /// <summary>
        /// Delegate that backs the ReloadSideBar event; subscribers are stored and invoked through
        /// this field.
        /// </summary>
        private ReloadSidebar jhs;

        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPrice"/> class
        /// Constructor Price
        /// </summary>
        public JobPrice()
        {
            NewLoadDataMethod = true;
            this.InitializeComponent();
            // With the control as its own DataContext, bindings resolve against properties such as
            // CurrentPrice, PriceAmounts and IsEditable on this instance.
            this.DataContext = this;
            // The currency load runs asynchronously, so the constructor finishes before
            // CurrencyList is assigned.
            this.domainContext.Load(this.domainContext.GetAllCurrenciesQuery()).Completed += (s, e) =>
            {
                this.CurrencyList = this.domainContext.Currencies.ToList();
            };
            // Other views can open the add-new dialog of this page by raising the main page's
            // open-dialog event with the price header URI.
            MainPage.Instance.OpenNewDialogEvent += new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent);
            this.cmbVis.ItemsSource = priceListDomainContext.GetJobPriceListResults;
            this.PriceHeader.DataContext = this.PriceHeader;
            // Listening to its own notifications links CurrentPrice changes to the customer lookup
            // in PriceItem_PropertyChanged.
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.PriceItem_PropertyChanged);
            this.popupListJobPriceWindow.OnClose += new EventHandler(this.OnPopupListJobPriceWindowClosed);
            this.PaymentScheme.SummaryPriceEvent += new RoutedEventHandler(SummaryPriceEvent);
            // When a price-list entity is removed and others remain, the first loaded result
            // becomes the current quote.
            this.priceListDomainContext.JobPriceLists.EntityRemoved += new EventHandler<EntityCollectionChangedEventArgs<JobPriceList>>(this.JobPriceListEntityRemoved);
            //// Callback
            this.PriceHeader.UpdatePrice += new PassParameters<WorkBook.Server.Services.JobBook.JobPrice.JobPrice>(this.OnPriceHeaderUpdatePrice);
            this.PriceHeader.CurrencyOfPriceChanged += new EventHandler(this.OnPriceHeaderCurrencyOfPriceChanged);
            // All three contexts share one handler, so IsBusy is recomputed from every context
            // whenever any one of them changes.
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DomainContext_PropertyChanged);
            this.priceListDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DomainContext_PropertyChanged);
            this.fetchDataDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DomainContext_PropertyChanged);
            this.ActivityLines.DataContext = this;
            this.MaterialCalculation.InsertSumEvent += new MaterialCalculation.InsertSumChanged(this.MaterialCalculation_InsertSumEvent);
            // Activity lines share the phases' domain context when it exists and keep their own
            // otherwise; the same context is assigned again when the phase tab is selected.
            this.ActivityLines.PhaseDomainContext = (this.Phases.PhaseDomainContext != null) ? this.Phases.PhaseDomainContext : this.ActivityLines.PhaseDomainContext;
            this.ActivityLines.DataHasChanged += new EventHandler(this.OnActivityLinesDataHasChanged);
            this.Phases.LoadDataCompleted += new EventHandler(this.OnPhasesLoadDataCompleted);
            this.PaymentScheme.StartSubmit += new PaymentScheme.StartSubmitEventHandler(OnPaymentSchemeStartSubmit);
            this.PaymentScheme.FinishSubmit += new PaymentScheme.FinishSubmitEventHandler(OnPaymentSchemeFinishSubmit);
            // A change of the current job recomputes the read-only state of every sub-tab and the
            // status flag.
            JobBook.Instance.currentJobChanged += new JobBook.CurrentJobChanged(Instance_currentJobChanged);
            LoadContextMenu();
        }
        #endregion

        /// <summary>
        /// For each sub-tab, the content is cast to BaseUserControlView and becomes read-only while
        /// the job status is below 4. For example, JobStatusID 3 gives IsReadOnly true and status
        /// true, and JobStatusID 4 gives false for both. The loop expects every tab's content to be
        /// of that type.
        /// </summary>
        void Instance_currentJobChanged(WorkBook.Server.Services.JobBook.JobList.Job job)
        {
            foreach (TabItem tabItem in subTabPrice.Items)
            {
                (tabItem.Content as global::Infrastructure.View.BaseUserControlView).IsReadOnly = (job.JobStatusID >= 4) ? false : true;
                status = (job.JobStatusID >= 4) ? false : true;
            }
        }

        /// <summary>
        /// Only the price header URI is handled; any other URI raised by the main page is ignored
        /// here.
        /// </summary>
        void Instance_OpenNewDialogEvent(string uri)
        {
            if (uri == "JobBook/Price/PriceHeader")
            {
                AddNewJobPrice();
            }
        }

        /// <summary>
        /// After the material calculation inserts a sum, the activity lines are marked dirty and
        /// their tab is brought to the front.
        /// </summary>
        private void MaterialCalculation_InsertSumEvent()
        {
            this.ActivityLines.IsDirty = true;
            this.subTabPrice.SelectedItem = this.tbiActivityLines;
        }

        /// <summary>
        /// Custom accessors keep subscribers in jhs, which OnReloadSidebar invokes after a null
        /// check and PriceListSubmitChangeCompleted invokes directly.
        /// </summary>
        public event ReloadSidebar ReloadSideBar
        {
            add
            {
                this.jhs += value;
            }

            remove
            {
                this.jhs -= value;
            }
        }

        /// <summary>
        /// Gets or sets the Ref Id
        /// </summary>
        public int? RefId { get; set; }

        /// <summary>
        /// Gets or sets the Current Price Item
        /// </summary>
        public GetJobPriceListResult CurrentPrice
        {
            get
            {
                // Lazy creation means this getter never returns null. A null stored by the setter
                // is replaced by a fresh empty result on the next read.
                return this.currentPrice ?? (this.currentPrice = new GetJobPriceListResult());
            }

            set
            {
                // Only a value that DataEquals reports as different is applied, so assigning an
                // equal row triggers no notification, no customer lookup and no dirty marking.
                if (!this.currentPrice.DataEquals(value))
                {
                    this.currentPrice = value;

                    // The notification starts the customer lookup. The next two calls push the new
                    // ids into the sub-controls and mark them dirty so they reload for the new
                    // quote.
                    NotifyPropertyChanged("CurrentPrice");
                    this.UpdatePriceId();
                    this.subTabPrice.MarkSubControlsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Price Amounts
        /// </summary>
        public JobPriceAmounts PriceAmounts
        {
            get
            {
                // Returns an empty amounts object until a summary load succeeds; a load that
                // returns no entities stores null, which is replaced here on the next read.
                return this.priceAmounts ?? (this.priceAmounts = new JobPriceAmounts());
            }

            set
            {
                this.priceAmounts = value;
                NotifyPropertyChanged("PriceAmounts");
            }
        }

        /// <summary>
        /// Gets or sets Modified Price Id
        /// </summary>
        public int ModifiedPriceId { get; set; }

        /// <summary>
        /// Gets or sets Customer Id
        /// </summary>
        public int CustomerId { get; set; }

        /// <summary>
        /// Gets or sets Fetch Method
        /// </summary>
        public int FetchMethod { get; set; }

        /// <summary>
        /// Gets or sets Cust By Cust Id
        /// </summary>
        public Cust CurrentCustomer
        {
            get
            {
                return this.cust;
            }

            set
            {
                this.cust = value;
                this.NotifyPropertyChanged("CurrentCustomer");
            }
        }

        /// <summary>
        /// Gets or sets Action
        /// </summary>
        protected ActionType Action { get; set; }

        protected enum ActionType
        {
            None,
            RefreshForm,
            InsertEntity,
            CopyEntity,
            UpdateEntity,
            RemoveEntity
        }

        #region Helper Methods
        /// <summary>
        /// JobPrice
        /// </summary>
        public void LoadJobPriceList()
        {
            // Clearing first keeps the selector from showing the previous job's quotes while the
            // refresh runs; the completion handler then reselects a quote.
            this.priceListDomainContext.GetJobPriceListResults.Clear();
            this.priceListDomainContext.Refresh(this.priceListDomainContext.GetJobPriceListQuery(JobBook.Instance.CurrentJob.JobID)).Completed += new System.EventHandler(this.LoadJobPrices_Completed);
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Records that the following reload comes from a form refresh; LoadJobPrices_Completed
            // resets it to None.
            this.Action = ActionType.RefreshForm;

            // A navigation reference in RefId takes precedence. Otherwise an already saved current
            // quote (PriceId above 0) is kept selected across the reload. For example, RefId 17
            // sets ModifiedPriceId to 17, and the quote is selected at once if it is already in
            // the snapshot.
            if (this.RefId != null)
            {
                this.ModifiedPriceId = (int)this.RefId;

                // SingleOrDefault expects at most one quote with that id in the snapshot.
                if (this.jobPriceList.SingleOrDefault(j => j.PriceId == this.ModifiedPriceId) != null)
                {
                    this.CurrentPrice = this.jobPriceList.SingleOrDefault(j => j.PriceId == this.ModifiedPriceId);
                }
            }
            else if (this.CurrentPrice.PriceId > 0)
            {
                this.ModifiedPriceId = this.CurrentPrice.PriceId;
            }
            

            if(this.CurrentPrice != null)
            {
                // The header receives the currency of the selected quote before the list reload
                // starts.
                this.PriceHeader.CurrentCurrencyId = this.CurrentPrice.CurrencyID;
            }

            // Clearing RefId means later refreshes without a navigation reference keep the current
            // selection instead of returning to the referenced quote.
            this.RefId = null;

            this.LoadJobPriceList();

            // Only a full LoadData also loads the selected sub-tab; other LoadDataOperationArgs
            // values only reload the quote list.
            if (e == LoadDataOperationArgs.LoadData)
            {
                this.subTabPrice.LoadDataSelectedTab(true, true);
            }
        }

        /// <summary>
        /// While the payment scheme submits, the shared guard flag blocks approve and
        /// cancel-approval clicks.
        /// </summary>
        private void OnPaymentSchemeStartSubmit()
        {
            isApproveButtonEnabled = false;
        }

        private void OnPaymentSchemeFinishSubmit()
        {
            isApproveButtonEnabled = true;
        }

        /// <summary>
        /// Changes to activity lines mark the phases and the header dirty, since both depend on the
        /// line data.
        /// </summary>
        private void OnActivityLinesDataHasChanged(object sender, EventArgs e)
        {
            this.Phases.IsDirty = true;
            this.PriceHeader.IsDirty = true;            
        }

        /// <summary>
        /// Clearing LoadPhaseCompleted before the phases reload leaves the activity lines waiting
        /// until OnPhasesLoadDataCompleted sets it again.
        /// </summary>
        private void OnActivityLinesBeforeLoadingData(object sender, EventArgs e)
        {
            this.ActivityLines.LoadPhaseCompleted = false;
            this.Phases.IsDirty = true;
        }

        /// <summary>
        /// Completes the handshake started in OnActivityLinesBeforeLoadingData and marks the
        /// activity lines dirty so they load against the fresh phases.
        /// </summary>
        private void OnPhasesLoadDataCompleted(object sender, EventArgs e)
        {
            this.ActivityLines.LoadPhaseCompleted = true;
            this.ActivityLines.IsDirty = true;
        }

        private void OnPriceHeaderUpdatePrice(WorkBook.Server.Services.JobBook.JobPrice.JobPrice price)
        {
            // The old title is kept before the row is overwritten so that the title comparison
            // below can still detect a rename.
            string cmp = CurrentPrice.PriceTitle;
            this.CurrentPrice.PriceTitle = price.PriceTitle;
            this.CurrentPrice.PriceDate = price.PriceDate;

            // The sidebar lists quotes, so it is refreshed when the status, currency or title of
            // the quote differs from the header's saved values.
            if(CurrentPrice.Stat != price.Stat || CurrentPrice.CurrencyID != price.CurrencyID || cmp != price.PriceTitle)
            {
                this.OnReloadSidebar();
            }

            // When the status changes, the list reloads, the new Stat is stored on the row and the
            // editability rules are applied again. For example, a move from Stat 10 to 20 makes
            // EnableSubTab set every tab read-only.
            if(CurrentPrice.Stat != price.Stat)
            {
                this.LoadJobPriceList();
                CurrentPrice.Stat = price.Stat;
                this.EnableSubTab();
            }
        }

        /// <summary>
        /// A currency change follows the same path as a phase reload, so the activity lines wait
        /// for the phases again.
        /// </summary>
        private void OnPriceHeaderCurrencyOfPriceChanged(object sender, EventArgs e)
        {
            this.OnActivityLinesBeforeLoadingData(this, null);
        }

        /// <summary>
        /// Runs when an entity leaves the JobPriceLists collection, for example after a delete is
        /// submitted.
        /// </summary>
        private void JobPriceListEntityRemoved(object sender, EntityCollectionChangedEventArgs<JobPriceList> e)
        {
            if (this.priceListDomainContext.JobPriceLists.Count > 0)
            {
                this.CurrentPrice = this.priceListDomainContext.GetJobPriceListResults.ToList()[0];
            }
        }

        /// <summary>
        /// Passes the current quote to every sub-control: its id to most of them, and to the
        /// activity lines the whole row, the current job id and the customer loaded by
        /// GetCustByCustId_Completed. It is called from the CurrentPrice setter and again once the
        /// customer lookup completes, so the activity lines receive the customer on the second
        /// call.
        /// </summary>
        private void UpdatePriceId()
        {
            this.PriceHeader.PriceId = this.CurrentPrice.PriceId;
            this.Phases.PriceId = this.CurrentPrice.PriceId;
            this.ActivityLines.PriceList = this.CurrentPrice;
            this.ActivityLines.PriceID = this.CurrentPrice.PriceId;
            this.ActivityLines.JobID = JobBook.Instance.CurrentJob.JobID;
            this.ActivityLines.Customer = this.CurrentCustomer;
            this.PriceComments.PriceId = this.CurrentPrice.PriceId;
            this.PaymentScheme.PriceId = this.CurrentPrice.PriceId;

            this.MaterialCalculation.PriceOrInvoice = false;
            this.MaterialCalculation.CurrentPriceId = this.CurrentPrice.PriceId;
            this.PaymentScheme.PriceStatus = this.CurrentPrice.Stat;

            //Internal Note
            this.InternalApproval.PriceId = this.CurrentPrice.PriceId;

            this.InternalNote.JobPriceId = this.CurrentPrice.PriceId;

            // Only Stat 10 counts as editable; the delete and fetch buttons are then updated from
            // the same status.
            this.IsEditable = (this.CurrentPrice.Stat == 10);

            this.ChangeDeleteButton();
        }

        /// <summary>
        /// Applies read-only rules to the selected tab. A quote is editable only when Stat is 10
        /// and status is true; any other combination, such as Stat 10 with a job status of 4 or
        /// more, is read-only. The header tab locks its left panel and the tab children, and the
        /// other tabs get per-control handling. The status box stays enabled in both branches so
        /// the status can still be changed on a locked quote.
        /// </summary>
        private void EnableSubTab()
        {
            if (this.subTabPrice != null)
            {
                var item = this.subTabPrice.SelectedItem as TabItem;
                if (item != null)
                {
                    var control = (item as TabItem).Content as Control;
                    if (control != null)
                    {
                        bool editable = false;

                        if (CurrentPrice.Stat == 10)
                        {
                            if(status == true)
                            {
                                editable = true;
                            }
                            else
                            {
                                editable = false;
                            }
                        }
                        else
                        {
                            editable = false;
                        }

                        if (control.GetType() == typeof(PriceHeader))
                        {
                            this.PriceHeader.LeftScrollViewer.SetChildrenReadOnly(!editable);
                            this.subTabPrice.SetChildrenReadOnly(!editable);
                            this.PriceHeader.StatusAutoCompleteBox.IsEnabled = true;
                        }
                        else
                        {
                            this.subTabPrice.SetChildrenReadOnly(!editable);
                            this.PriceHeader.StatusAutoCompleteBox.IsEnabled = true;

                            // InternalNote and MaterialCalculation keep their own DataContext;
                            // every other tab content is bound to this control.
                            if(control.GetType() != typeof(InternalNote) && control.GetType() != typeof(MaterialCalculation))
                            {
                                ((Control)item.Content).DataContext = this;
                            }

                            this.EnableActivityLineForm(editable, control);
                            this.EnablePriceComment(editable, control);
                            this.EnableInternelApproval(editable, control);

                            // Basic settings 1001 and 1048 unlock the payment scheme and the
                            // internal note, passing true whatever the quote's editability.
                            if (EnumMessageBasicSettingHelper.GetBasicSetting(1001) == "1")
                            {
                                this.EnablePayemtScheme(true, control);
                            }
                            if (EnumMessageBasicSettingHelper.GetBasicSetting(1048) == "1")
                            {
                                this.EnableInternalComment(true, control);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the activity-line toolbar. Buttons placed directly in the grid get IsEnabled =
        /// !enable, buttons inside stack panels get IsEnabled = enable, and every text box gets
        /// IsReadOnly = enable. For example, enable true disables the top-level buttons, enables
        /// the nested ones and makes the text boxes read-only.
        /// </summary>
        private void EnableActivityLineForm(bool enable, Control element)
        {
            if (element is ActivityLines)
            {
                ActivityLines myControl = element as ActivityLines;


                foreach (UIElement con in myControl.ToolBarGrid.Children)
                {
                    if (con is Button)
                    {
                        Button button = con as Button;
                        button.IsEnabled = !enable;
                    }
                    if (con is StackPanel)
                    {
                        StackPanel panel = con as StackPanel;
                        foreach (UIElement child in panel.Children)
                        {
                            if (child is Button)
                            {
                                Button button = child as Button;
                                button.IsEnabled = enable;
                            }
                            if (child is TextBox)
                            {
                                TextBox txtBox = child as TextBox;
                                txtBox.IsReadOnly = enable;
                            }
                        }
                    }

                    if (con is TextBox)
                    {
                        TextBox txtBox = con as TextBox;
                        txtBox.IsReadOnly = enable;
                    }
                }


                // Both scrollbars of the lines grid are forced visible whichever way the toolbar
                // was set.
                myControl.grdActivitiesLines.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
                myControl.grdActivitiesLines.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
            }
        }

        /// <summary>
        /// Applies the same toolbar pattern as EnableActivityLineForm to the price-comment toolbar,
        /// then forces the comment grid's scrollbars visible.
        /// </summary>
        private void EnablePriceComment(bool enable, Control element)
        {
            if (element is PriceComments)
            {
                PriceComments myControl = element as PriceComments;


                foreach (UIElement con in myControl.ToolBarGrid.Children)
                {
                    if (con is Button)
                    {
                        Button button = con as Button;
                        button.IsEnabled = !enable;
                    }
                    if (con is StackPanel)
                    {
                        StackPanel panel = con as StackPanel;
                        foreach (UIElement child in panel.Children)
                        {
                            if (child is Button)
                            {
                                Button button = child as Button;
                                button.IsEnabled = enable;
                            }
                            if (child is TextBox)
                            {
                                TextBox txtBox = child as TextBox;
                                txtBox.IsReadOnly = enable;
                            }
                        }
                    }

                    if (con is TextBox)
                    {
                        TextBox txtBox = con as TextBox;
                        txtBox.IsReadOnly = enable;
                    }
                }


                myControl.PriceCommentsDataGrid.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
                myControl.PriceCommentsDataGrid.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
            }
        }

        /// <summary>
        /// Applies the same toolbar pattern to the internal-approval toolbar; check boxes inside
        /// stack panels are also enabled when enable is true.
        /// </summary>
        private void EnableInternelApproval(bool enable, Control element)
        {
            if (element is InternalApproval)
            {
                InternalApproval myControl = element as InternalApproval;


                foreach (UIElement con in myControl.ToolBarGrid.Children)
                {
                    if (con is Button)
                    {
                        Button button = con as Button;
                        button.IsEnabled = !enable;
                    }
                    if (con is StackPanel)
                    {
                        StackPanel panel = con as StackPanel;
                        foreach (UIElement child in panel.Children)
                        {
                            if (child is Button)
                            {
                                Button button = child as Button;
                                button.IsEnabled = enable;
                            }
                            if (child is TextBox)
                            {
                                TextBox txtBox = child as TextBox;
                                txtBox.IsReadOnly = enable;
                            }
                            if (child is CheckBox)
                            {
                                CheckBox chkBox = child as CheckBox;
                                chkBox.IsEnabled = enable;
                            }
                        }
                    }

                    if (con is TextBox)
                    {
                        TextBox txtBox = con as TextBox;
                        txtBox.IsReadOnly = enable;
                    }
                }
            }
        }

        /// <summary>
        /// Every WBDataGrid directly under the payment scheme's layout root becomes enabled and
        /// editable; the enable argument is not read.
        /// </summary>
        private void EnablePayemtScheme(bool enable, Control element)
        {
            if (element is PaymentScheme)
            {
                PaymentScheme myControl = element as PaymentScheme;

                foreach (UIElement con in myControl.LayoutRoot.Children)
                {
                    if (con is WBDataGrid)
                    {
                        WBDataGrid datagrid = con as WBDataGrid;
                        datagrid.IsEnabled = true;
                        datagrid.IsReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Data grids and text boxes directly under the internal note's layout root become enabled
        /// and editable; nested or other controls are left as they are.
        /// </summary>
        private void EnableInternalComment(bool enable, Control element)
        {
            if (element is InternalNote)
            {
                InternalNote myControl = element as InternalNote;

                foreach (UIElement con in myControl.LayoutRoot.Children)
                {
                    if (con is WBDataGrid)
                    {
                        WBDataGrid datagrid = con as WBDataGrid;
                        datagrid.IsEnabled = true;
                        datagrid.IsReadOnly = false;
                    }

                    if(con is TextBox)
                    {
                        TextBox txt = con as TextBox;
                        txt.IsEnabled = true;
                        txt.IsReadOnly = false;
                    }
                }
            }
        }

        #endregion

        #region Event Callback
        /// <summary>
        /// On every tab change, the phase tab shares its domain context with the activity lines and
        /// the material tab receives the current quote id. The editability rules are then applied
        /// again for the newly selected tab.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this.subTabPrice != null)
            {
                if (this.subTabPrice.SelectedItem != null)
                {
                    if (this.subTabPrice.SelectedItem != this.PriceHeader)
                    {
                        if (this.subTabPrice.SelectedItem == this.PhaseTabitem)
                        {
                            this.ActivityLines.PhaseDomainContext = this.Phases.PhaseDomainContext;
                        }
                    }

                    if (this.subTabPrice.SelectedItem == this.MaterialCalculationTabItem)
                    {
                        this.MaterialCalculation.CurrentPriceId = this.CurrentPrice.PriceId;
                    }
                }

                this.EnableSubTab();
            }
        }

        /// <summary>
        /// A reload request from the activity lines reloads the phases, which then completes
        /// through OnPhasesLoadDataCompleted.
        /// </summary>
        private void OnActivityLinesActivitilinesReloadData(object sender, EventArgs e)
        {
            this.Phases.LoadData();
        }
        #endregion

        #region Call Back
        private void LoadJobPrices_Completed(object sender, EventArgs e)
        {            
            // On a failed load nothing changes: the selection, the visible grids and Action all
            // keep their previous values.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.jobPriceList = this.priceListDomainContext.GetJobPriceListResults.ToList();
                if (this.jobPriceList.Count > 0)
                {
                    // Reselects the quote whose id is in ModifiedPriceId and falls back to the
                    // first one. For example, with loaded ids 5, 8 and 12, ModifiedPriceId 8
                    // selects 8, while 0 or a deleted id selects 5.
                    this.CurrentPrice = this.jobPriceList.SingleOrDefault(item => item.PriceId == this.ModifiedPriceId);
                    if (this.CurrentPrice == null)
                    {
                        this.CurrentPrice = this.jobPriceList.First();
                    }

                    this.IsEditable = this.CurrentPrice.Stat == 10;

                    // If at least one quote exists, the detail area is shown; an empty list shows
                    // the default page instead.
                    this.grdDefaultPage.Visibility = Visibility.Collapsed;
                    this.grdViewInfo.Visibility = Visibility.Visible;

                }                
                else
                {
                    this.grdDefaultPage.Visibility = Visibility.Visible;
                    this.grdViewInfo.Visibility = Visibility.Collapsed;
                }

                if (this.CurrentPrice != null)
                {
                    // Delete and fetch-data stay available up to Stat 10 and are disabled above
                    // it, the same threshold that ChangeDeleteButton uses.
                    this.btnDelete.IsEnabled = this.CurrentPrice.Stat <= 10;
                    this.btnFetchData.IsEnabled = this.CurrentPrice.Stat <= 10;
                }

                this.Action = ActionType.None;
            }
        }

        private void PriceItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a saved quote (PriceId above 0) triggers the customer lookup, so the empty
            // placeholder row returned by the getter is skipped.
            if (this.CurrentPrice != null && this.CurrentPrice.PriceId > 0 && e.PropertyName == "CurrentPrice")
            {
                this.priceListDomainContext.GetCustByCustId(this.CurrentPrice.CustId).Completed += new System.EventHandler(this.GetCustByCustId_Completed);
            }
        }

        private void GetCustByCustId_Completed(object sender, System.EventArgs e)
        {
            // With the customer known, the ids are pushed again so the activity lines get the
            // customer, and the read-only rules are reapplied.
            this.CurrentCustomer = (sender as InvokeOperation<Cust>).Value;
            this.UpdatePriceId();
            this.EnableSubTab();
            // FetchMethod carries the copy option chosen in the add-new dialog and runs once after
            // the new quote is loaded. Option 1 copies a new invoice line directly. Options 2 to 7
            // switch to the third tab and open the same popups as the copy context menu. The value
            // is reset to 0 so a later customer lookup does not repeat it.
            if (this.FetchMethod == 1)
            {
                this.ActivityLines.CopyNewInvoiceLine(true);
                this.FetchMethod = 0;
            }
            else
            {
                if (this.FetchMethod != 0)
                {
                    this.subTabPrice.SelectedIndex = 2;
                    switch (this.FetchMethod)
                    {
                        case 2: 
                            this.ShowCopyDataFromAnotherPricelistPopup();
                            break;
                        case 3:
                            this.ShowCopyDetailFromPricePopup();
                            break;
                        case 4:
                            this.ShowCopyInvoiceFromJob();
                            break;
                        case 5:
                            this.ShowInsertExpenditurePopup();
                            break;
                        case 6:
                            this.ShowConvertScheduleToPricePopup();
                            break;
                        case 7:
                            this.fetchDataDomainContext.JobListTemplates.Clear();
                            this.fetchDataDomainContext.Load(this.fetchDataDomainContext.GetPicListTemplateQuery(JobBook.Instance.CurrentJob.JobID)).Completed += new System.EventHandler(this.OnGetPicListTemplate_Completed);
                            break;
                    }

                    this.FetchMethod = 0;
                }

                // Not reached when FetchMethod is 1: every other path reloads the selected tab and
                // refreshes the bottom summary.
                this.subTabPrice.LoadDataSelectedTab(false, false);
                UpdateBottomSummary();
            }
        }

        /// <summary>
        /// Reloads the header only when the header is the selected tab; otherwise nothing happens.
        /// </summary>
        private void ReloadPriceHeader()
        {
            if (this.subTabPrice != null)
            {
                var item = this.subTabPrice.SelectedItem as TabItem;
                if (item != null)
                {
                    var control = item.Content as Control;
                    if (control != null && control.GetType() == typeof(PriceHeader))
                    {
                        this.PriceHeader.LoadData();
                    }
                }
            }
        }

        #endregion

        #region Top Bars
        private void OnAddNewClick(object sender, RoutedEventArgs e)
        {
            AddNewJobPrice();
        }

        private void AddNewJobPrice()
        {
            // The dialog receives the current job id and CustomerId; its Closed handler decides
            // what happens next.
            var addNewPrice = new JobPriceAddNew(JobBook.Instance.CurrentJob.JobID, CustomerId);
            addNewPrice.Closed += new System.EventHandler(this.OnAddNewJobPriceForm_Closed);
            addNewPrice.Show();
        }

        private void OnAddNewJobPriceForm_Closed(object sender, System.EventArgs e)
        {
            var myControl = sender as JobPriceAddNew;
            // On OK, the new quote's id becomes ModifiedPriceId so the coming list reload selects
            // it, and its copy method is kept for GetCustByCustId_Completed. Cancelling does
            // nothing.
            if (myControl.DialogResult ?? false)
            {                
                this.FetchMethod = myControl.CopyMethod;

                this.Action = ActionType.InsertEntity;
                this.ModifiedPriceId = myControl.PriceID;
                this.PriceId = myControl.PriceID;
                this.OnReloadSidebar();
                this.LoadJobPriceList();
            }
        }

        private void OnCreateCopyClick(object sender, RoutedEventArgs e)
        {
            // The duplicate dialog starts from the current title, and its CopyNew event carries
            // the user's choices to CopyNew.
            string priceTitle = CurrentPrice.PriceTitle;
            JobPriceDuplicate copyDuplicate = new JobPriceDuplicate(priceTitle);
            copyDuplicate.CopyNew += new PassParameters<CopyNewEventArgs>(this.CopyNew);
            copyDuplicate.Show();
        }

        private void ConvertToInvoiceClick(object sender, RoutedEventArgs e)
        {
            int? invid = 0;
            // The server creates an invoice from this quote and returns its id. For example, job
            // 42 and invoice 7 navigate to "JobBook/Invoice/InvoiceHeader?jobId=42&refID=7". A
            // null id leaves the view as it is.
            domainContext.JobInvoiceCreateNewAndCopyPrice(this.CurrentPrice.PriceId).Completed += (ss,ee) => 
            {
                invid = (ss as InvokeOperation<int?>).Value;
                if (invid.HasValue)
                {
                    MainPage.Instance.NavigateTo("JobBook/Invoice/InvoiceHeader?jobId=" + this.CurrentPrice.JobID + "&refID=" + invid);
                }                
            };
        }

        private void CopyNew(CopyNewEventArgs e)
        {
            // The source id is read when the dialog's event arrives, so the quote selected at that
            // moment is the one copied.
            int priceId = this.CurrentPrice.PriceId;
            
            this.domainContext.Load(this.domainContext.CopyNewJobPriceQuery(
                priceId, e.JobIdNew,
                e.UpdatePrice,
                e.SetCopyMark,
                e.PriceDate,
                e.PriceTitle,
                e.CancelOriginal)).Completed += this.CopyNewJobPriceCompleted;
        }

        private void CopyNewJobPriceCompleted(object sender, EventArgs e)
        {
            var operation = sender as LoadOperation<WorkBook.Server.Services.JobBook.JobPrice.JobPrice>;
            if (!RIAHelper.CheckError(operation, false))
            {
                this.Action = ActionType.CopyEntity;
                // The returned copy's id becomes ModifiedPriceId so the reload selects the copy;
                // if nothing is returned, the previous id is kept.
                if (operation.Entities.Count() > 0)
                {
                    this.ModifiedPriceId = operation.Entities.ToList()[0].PriceId;
                }

                this.OnReloadSidebar();
                this.LoadJobPriceList();
            }
        }

        private void OnDeleteClick(object sender, RoutedEventArgs e)
        {
            var item = this.subTabPrice.SelectedItem as TabItem;

            // Deletion runs only from the header tab; any other tab shows message 62134 instead.
            if (item.Name != "tbiPriceHeader")
            {
                string message = EnumMessageBasicSettingHelper.GetMessage(62134);
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);
                messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                messageBox.Show();
            }
            else
            {
                this.DeleteJobPrice(this.CurrentPrice);
            }            
        }

        private void DeleteJobPrice(GetJobPriceListResult jobPrice)
        {
            // A request made while the price context is loading or submitting is ignored.
            if (this.domainContext.IsLoading || this.domainContext.IsSubmitting)
            {
                return;
            }

            if (jobPrice != null)
            {
                int id;
                if (jobPrice.Stat != 10)
                {
                    //Cannot delete 'approved' Label
                    id = 61665;
                    this.domainContext.GetMessageByID(id).Completed += this.DisplayMessage;
                }
                else
                {
                    //Confirmation mesasage: You are going to delete the 'open' Price Quote. Proceed? (Yes- No)
                    id = 60423;
                    this.domainContext.GetMessageByID(id).Completed += this.ConfirmMessage;
                }
            }
        }

        /// <summary>
        /// On success, the fetched message text is shown as an error; a failed fetch shows nothing.
        /// </summary>
        private void DisplayMessage(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }
            else
            {
                string message = (sender as InvokeOperation<string>).Value;
                ValidationHelper.ShowError(message);
            }
        }

        /// <summary>
        /// The fetched text becomes an OK/Cancel question, and the delete happens only in the
        /// Closed handler.
        /// </summary>
        private void ConfirmMessage(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }
            else
            {
                string message = (sender as InvokeOperation<string>).Value;
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("Confirm", message, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                messageBox.Closed += new EventHandler(this.ConfirmMessage_MsgBox_Closed);
                messageBox.Show();
            }
        }

        private void ConfirmMessage_MsgBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox myControl = sender as WorkBookMessageInputBox;
            if (myControl.MessageBoxResult == MessageBoxResult.OK)
            {
                // Busy state is checked again because the context may have started work while the
                // dialog was open.
                if (this.domainContext.IsLoading || this.domainContext.IsSubmitting)
                {
                    return;
                }

                // Removes the list row that matches the current quote and submits that removal;
                // nothing is submitted if no row matches.
                GetJobPriceListResult priceListResult = this.priceListDomainContext.GetJobPriceListResults.FirstOrDefault(x => x.PriceId == this.CurrentPrice.PriceId);

                if (priceListResult != null)
                {
                    this.priceListDomainContext.GetJobPriceListResults.Remove(priceListResult);
                    this.priceListDomainContext.SubmitChanges().Completed += new System.EventHandler(this.PriceListSubmitChangeCompleted);
                }
            }
        }

        private void PriceListSubmitChangeCompleted(object sender, EventArgs e)
        {
            var operation = sender as SubmitOperation;
            // If the submit fails, RejectChanges puts the removed row back.
            if (operation.HasError)
            {
                this.priceListDomainContext.RejectChanges();
            }
            else
            {
                // ModifiedPriceId is set to the deleted id, which is no longer in the list, so the
                // reload falls back to the first remaining quote.
                this.ModifiedPriceId = this.CurrentPrice.PriceId;
                jhs();
                this.LoadJobPriceList();
            }
        }

        private void OnApproveClick(object sender, RoutedEventArgs e)
        {            
            // The guard stops a second click while an approval is running. With basic setting 133
            // set to "1" and an open quote (Stat 10), the user is first asked for a title;
            // otherwise the approval goes through directly with a null title.
            if (isApproveButtonEnabled)
            {
                isApproveButtonEnabled = false;
                if (EnumMessageBasicSettingHelper.GetBasicSetting(133) == "1" && CurrentPrice.Stat ==10)
                {
                    ShowApprovalPrompt();
                }
                else
                {
                    this.priceListDomainContext.ApproveJobPrice(this.CurrentPrice.PriceId, null).Completed += new System.EventHandler(this.Approve);
                }

                
            }
        }

        /// <summary>
        /// The guard is released even when the call fails. On success, the same quote is reselected
        /// after the reload so its new status and editability are shown.
        /// </summary>
        private void Approve(object sender, EventArgs e)
        {            
            isApproveButtonEnabled = true;
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.Action = ActionType.UpdateEntity;
                this.ModifiedPriceId = this.CurrentPrice.PriceId;

                this.EnableSubTab();
                this.LoadJobPriceList();
            }
        }

        /// <summary>
        /// A title entered in the prompt is sent with the approval through OnViewUpdateTitle.
        /// Closing the prompt releases the guard, and OK also reloads the list.
        /// </summary>
        private void ShowApprovalPrompt()
        {
            ApprovalPrompt view = new ApprovalPrompt();
            view.UpdateTitle += new PassParameters<string>(OnViewUpdateTitle);

            view.Closed += (object s2, EventArgs e2) =>
            {
                isApproveButtonEnabled = true;
                if (view.DialogResult ?? false)
                {
                    this.LoadJobPriceList();
                }
            };

            view.Show();
        }

        private void OnViewUpdateTitle(string priceTitle)
        {
            this.priceListDomainContext.ApproveJobPrice(this.CurrentPrice.PriceId, priceTitle).Completed += new System.EventHandler(this.Approve);
        }

        /// <summary>
        /// Uses the same guard as approve, so cancel-approval and approve cannot run at the same
        /// time.
        /// </summary>
        private void OnApproveCancelClick(object sender, RoutedEventArgs e)
        {            
            if (isApproveButtonEnabled)
            {
                isApproveButtonEnabled = false;

                this.priceListDomainContext.CancelApproval(this.CurrentPrice.PriceId).Completed += new System.EventHandler(this.CancelApproveCompleted);
            }
        }

        /// <summary>
        /// Releases the guard in every case and, on success, reloads the list with the same quote
        /// selected.
        /// </summary>
        private void CancelApproveCompleted(object sender, EventArgs e)
        {            
            isApproveButtonEnabled = true;            
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.Action = ActionType.UpdateEntity;
                this.ModifiedPriceId = this.CurrentPrice.PriceId;
                this.LoadJobPriceList();
            }
        }

        /// <summary>
        /// Stat above 10 disables delete and fetch-data; Stat 10 or below enables them.
        /// </summary>
        private void ChangeDeleteButton()
        {
            if (this.CurrentPrice != null)
            {
                btnDelete.IsEnabled = this.CurrentPrice.Stat > 10 ? false : true;
                this.btnFetchData.IsEnabled = this.CurrentPrice.Stat > 10 ? false : true;
            }
        }

        private void OnPreviousClick(object sender, RoutedEventArgs e)
        {
            // Stepping through cmbVis moves between the loaded quotes.
            this.cmbVis.PreviousItem();
        }

        private void OnNextClick(object sender, RoutedEventArgs e)
        {
            this.cmbVis.NextItem();
        }

        private void OnSaveTemplateClick(object sender, RoutedEventArgs e)
        {
            var templateHeader = new TemplateHeader(this.CurrentPrice.PriceTitle);
            templateHeader.UpdateTemplateHeader += this.SaveTemplateHeader;
            templateHeader.Show();
        }

        private void SaveTemplateHeader(string templateHeader)
        {
            // The save request is sent without a completion handler, so its result is not observed
            // here.
            this.domainContext.SaveTemplate(this.CurrentPrice.PriceId, templateHeader);
        }

        private void OpenPopupClick(object sender, RoutedEventArgs e)
        {
            // This local variable has the same name as the field but is separate; the sidebar
            // lists the price-list entities and reports a chosen quote back through
            // SelectJobPrice.
            JobPricePopup jhs = SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(JobPricePopup), Title = "Time enties" }, this.LayoutRoot) as JobPricePopup;
            SidebarContainer.PlaceSidebar(jhs, 2, 1, true);
            jhs.DataSource = this.priceListDomainContext.JobPriceLists;
            jhs.SelectJobPrice += this.OnPopupListJobPriceWindowSelectJobPrice;
        }

        private void OnPopupListJobPriceWindowClosed(object sender, EventArgs e)
        {
            this.listJobDetailPopup.IsOpen = false;
        }

        private void OnPopupListJobPriceWindowSelectJobPrice(GetJobPriceListResult entity)
        {
            // Goes through the CurrentPrice setter, so choosing the same quote again does nothing.
            this.CurrentPrice = entity;
        }        

        private void SummaryPriceEvent(object sender, RoutedEventArgs e)
        {
            UpdateBottomSummary();
        }        

        /// <summary>
        /// UpdateBottomSummary
        /// </summary>
        public void UpdateBottomSummary()
        {
            this.domainContext.JobPriceAmounts.Clear();

            this.domainContext.Load(this.domainContext.GetJobPriceAmountValuesQuery(this.CurrentPrice.PriceId)).Completed += new EventHandler(this.UpdateBottomSummaryCompleted);
        }

        private void UpdateBottomSummaryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as LoadOperation, false))
            {
                // An empty result stores null here, which the PriceAmounts getter then replaces
                // with an empty amounts object.
                this.PriceAmounts = (sender as LoadOperation<JobPriceAmounts>).Entities.LastOrDefault();
            }
        }
        #endregion

        #region SubmitChange Callback

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The view counts as busy while any of the three contexts is loading or submitting.
            this.IsBusy = this.priceListDomainContext.IsLoading || this.priceListDomainContext.IsSubmitting || this.domainContext.IsLoading || this.domainContext.IsSubmitting || this.fetchDataDomainContext.IsLoading || this.fetchDataDomainContext.IsSubmitting;
        }
        #endregion

        #region Context Menu
        /// <summary>
        /// Builds one menu item per description in enum 125; each item's EnumVal goes into Tag and
        /// is dispatched by Copydataform_Clicked. A separator and a convert-to-invoice item are
        /// added after them.
        /// </summary>
        private void LoadContextMenu()
        {
            var messages = EnumMessageBasicSettingHelper.GetEnumDescr(125);
            foreach (var message in messages)
            {
                MenuItem mi = new MenuItem();
                mi.Header = message.EnumDescr1;
                mi.Click += new RoutedEventHandler(this.Copydataform_Clicked);
                mi.Tag = message.EnumVal;
                mi.Icon = GUI.GetImage("datacopy2.png");
                cm.Items.Add(mi);
            }

            cm.Items.Add(new Separator());

            MenuItem miConvertToInvoice = new MenuItem();
            miConvertToInvoice.Header = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_WBCHILDWINDOW_COPYPRICEQUOTETOINVOICE;
            miConvertToInvoice.Icon = GUI.GetImage("datacopy.png");
            miConvertToInvoice.Click += this.ConvertToInvoiceClick;
            cm.Items.Add(miConvertToInvoice);

        }


        private void CopyDataPriceEstimate_Click(object sender, RoutedEventArgs e)
        {
            cm.IsOpen = true;
        }

        /// <summary>
        /// Choosing an item in the copy-data form closes it with a positive result.
        /// </summary>
        private void Copydataform_SelectedItemEvent(object sender)
        {
            CopyDataToPriceEstimate dataform = (CopyDataToPriceEstimate)sender;
            dataform.DialogResult = true;
        }

        #endregion

        #region Context Menu Callback
        private void Copydataform_Clicked(object sender, EventArgs e)
        {
            // The Tag holds the enum value set in LoadContextMenu. Values 1 to 7 match the
            // FetchMethod options, except that option 1 here calls CopyNewInvoiceLine with false
            // where the post-create path passes true. Any other value does nothing.
            int enumVal = Convert.ToInt32(((MenuItem)sender).Tag);
            switch (enumVal)
            {
                case 1:
                    this.ActivityLines.CopyNewInvoiceLine(false);
                    break;

                case 2:
                    this.ShowCopyDataFromAnotherPricelistPopup();
                    break;

                case 3:
                    this.ShowCopyDetailFromPricePopup();
                    break;

                case 4:
                    this.ShowCopyInvoiceFromJob();
                    break;

                case 5:
                    this.ShowInsertExpenditurePopup();
                    break;

                case 6:
                    this.ShowConvertScheduleToPricePopup();
                    break;

                case 7:
                    this.fetchDataDomainContext.JobListTemplates.Clear();
                    this.fetchDataDomainContext.Load(this.fetchDataDomainContext.GetPicListTemplateQuery(JobBook.Instance.CurrentJob.JobID)).Completed += new System.EventHandler(this.OnGetPicListTemplate_Completed);
                    break;
            }
        }

        /// <summary>
        /// After a successful recalculation, the whole view reloads.
        /// </summary>
        private void JobPriceRecal_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.LoadData();
            }
        }

        private void ShowCopyDataFromAnotherPricelistPopup()
        {
            // Uses CurrentCustomer, which is set only after the customer lookup for the current
            // quote has completed.
            WorkBook.Client.Views.FetchData.CopyDataFromAnotherPricelist copyDataFromAnotherPricelistPopup = new CopyDataFromAnotherPricelist(this.CurrentCustomer.CustId);
            copyDataFromAnotherPricelistPopup.Show();
            copyDataFromAnotherPricelistPopup.Closed += new System.EventHandler(this.CopyDataFromAnotherPricelist_Closed);
        }

        private void CopyDataFromAnotherPricelist_Closed(object sender, System.EventArgs e)
        {
            WorkBook.Client.Views.FetchData.CopyDataFromAnotherPricelist myControl = sender as WorkBook.Client.Views.FetchData.CopyDataFromAnotherPricelist;
            if (myControl.DialogResult ?? false)
            {
                // On OK, rows from the chosen price list are appended to the activity lines;
                // PricelistId is expected to have a value when the dialog confirms.
                this.ActivityLines.AddNewRows(myControl.PricelistId.Value);
            }
        }

        private void ShowCopyDetailFromPricePopup()
        {
            WorkBook.Client.Views.FetchData.CopyDetailFromPriceQuote copyDetailFromPriceQuotePopup = new CopyDetailFromPriceQuote(this.CurrentPrice.PriceId);
            copyDetailFromPriceQuotePopup.CustomerId = CustomerId;
            copyDetailFromPriceQuotePopup.Show();
            copyDetailFromPriceQuotePopup.Closed += new System.EventHandler(this.CopyDetailFromPriceQuote_Closed);
        }

        private void CopyDetailFromPriceQuote_Closed(object sender, System.EventArgs e)
        {
            WorkBook.Client.Views.FetchData.CopyDetailFromPriceQuote copyDataFromPriceQuotePopup = sender as WorkBook.Client.Views.FetchData.CopyDetailFromPriceQuote;
            if (copyDataFromPriceQuotePopup != null)
            {
                if (copyDataFromPriceQuotePopup.DialogResult.Value == true)
                {
                    // Marks every tab dirty before the reload so each tab reloads its copied
                    // detail.
                    this.subTabPrice.AllTabsAreDirty();
                    this.LoadData();
                }
            }
        }

        private void ShowCopyInvoiceFromJob()
        {
            WorkBook.Client.Views.FetchData.CopyInvoiceFromJob copyInvoiceFromJobPopup = new CopyInvoiceFromJob(this.CurrentPrice.PriceId, null, 1, this.CurrentPrice.JobID);
            copyInvoiceFromJobPopup.CustomerId = CustomerId;
            copyInvoiceFromJobPopup.Show();
            copyInvoiceFromJobPopup.Closed += new System.EventHandler(this.CopyInvoiceFromJobPopup_Closed);
        }

        private void CopyInvoiceFromJobPopup_Closed(object sender, System.EventArgs e)
        {
            WorkBook.Client.Views.FetchData.CopyInvoiceFromJob copyInvoiceFromJobPopup = sender as WorkBook.Client.Views.FetchData.CopyInvoiceFromJob;
            if (copyInvoiceFromJobPopup != null)
            {
                if (copyInvoiceFromJobPopup.DialogResult.Value == true)
                {
                    // If the popup returned a currency, it is written to the header's price before
                    // the view reloads.
                    if (copyInvoiceFromJobPopup.CurrencyId != null)
                        this.PriceHeader.Price.CurrencyID = (int)copyInvoiceFromJobPopup.CurrencyId;
                    this.LoadData();
                }
            }
        }

        private void ShowInsertExpenditurePopup()
        {
            // The expenditure popup needs the company currency of the job, so the popup is built
            // only when that lookup completes.
            this.domainContext.GetCompanyCurrencyByJobID(JobBook.Instance.CurrentJob.JobID).Completed += this.OnGetCompanyCurrencyByJobID;
        }

        private void OnGetCompanyCurrencyByJobID(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Builds the popup for this quote: its price id is the reference and the current
                // job id is the source job.
                var insertExpenditureFromJobPopup = new InsertExpenditureFromJob(false, false)
                {
                    ParentType = false,
                    RefId = this.CurrentPrice.PriceId,
                    JobId = JobBook.Instance.CurrentJob.JobID
                };

                int? compCurrencyId = (sender as InvokeOperation<int?>).Value;
                // Looks up the company currency in the application's currency list; First expects
                // a matching entry for the returned id.
                var compObj = ((App)System.Windows.Application.Current).ListCompanyCurrency.Where(item => item.CurrencyID == compCurrencyId.Value).First();
                string message = EnumMessageBasicSettingHelper.GetMessage(63865);
                // Removes a placeholder token from message 63865 and appends the currency name;
                // the currency ISO code goes in the second label.
                message = message.Replace(" ¤T1¤", "");
                insertExpenditureFromJobPopup.tblCurrencyCode.Text = message + " " + compObj.CurrencyName;
                insertExpenditureFromJobPopup.tblMatchTotalCurrencyCode.Text = compObj.IsoCode;
                insertExpenditureFromJobPopup.Show();
                insertExpenditureFromJobPopup.Closed += new System.EventHandler(this.InsertExpenditureFromJob_Closed);
            }
        }

        private void InsertExpenditureFromJob_Closed(object sender, System.EventArgs e)
        {
            WorkBook.Client.Views.FetchData.InsertExpenditureFromJob myControl = sender as WorkBook.Client.Views.FetchData.InsertExpenditureFromJob;
            if (myControl != null)
            {
                if (myControl.DialogResult ?? false)
                {
                    this.LoadData();
                }
            }
        }

        /// <summary>
        /// The popup is given the current job and quote ids, and the view reloads only when the
        /// popup closes with OK.
        /// </summary>
        private void ShowConvertScheduleToPricePopup()
        {
            WorkBook.Client.Views.FetchData.ConvertScheduleToPriceQuote convertScheduleToPriceQuotePopup = new ConvertScheduleToPriceQuote();
            convertScheduleToPriceQuotePopup.JobId = JobBook.Instance.CurrentJob.JobID;
            convertScheduleToPriceQuotePopup.PriceId = this.CurrentPrice.PriceId;
            convertScheduleToPriceQuotePopup.Show();
            convertScheduleToPriceQuotePopup.Closed += new System.EventHandler(this.ConvertScheduleToPriceQuotePopup_Closed);
        }

        private void ConvertScheduleToPriceQuotePopup_Closed(object sender, System.EventArgs e)
        {
            WorkBook.Client.Views.FetchData.ConvertScheduleToPriceQuote myControl = sender as WorkBook.Client.Views.FetchData.ConvertScheduleToPriceQuote;
            if (myControl != null)
            {
                if (myControl.DialogResult ?? false)
                {
                    this.LoadData();
                }
            }
        }

        private void OnGetPicListTemplate_Completed(object sender, EventArgs e)
        {
            // The loaded templates and the job they belong to are recorded before the template
            // picker opens.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.priceEstimate = this.fetchDataDomainContext.JobListTemplates.AsQueryable();
                this.checkCurrentjob = JobBook.Instance.CurrentJob.JobID;
                this.SetPriceEstimateTemplate();
            }
        }

        private void SetPriceEstimateTemplate()
        {
            WorkBook.Client.Views.FetchData.PriceEstimateTemplate priceEstimateTemplatePopup = new PriceEstimateTemplate();
            // The picker shows the fetch-data context's templates with the first row preselected.
            priceEstimateTemplatePopup.PriceEstimateTemplateGrid.ItemsSource = this.fetchDataDomainContext.JobListTemplates;
            priceEstimateTemplatePopup.PriceEstimateTemplateGrid.SelectedIndex = 0;
            priceEstimateTemplatePopup.Closed += new System.EventHandler(this.Pricetemplate_Closed);
            priceEstimateTemplatePopup.Show();
        }

        private void Pricetemplate_Closed(object sender, EventArgs e)
        {
            WorkBook.Client.Views.FetchData.PriceEstimateTemplate priceEstimateTemplatePopup = (WorkBook.Client.Views.FetchData.PriceEstimateTemplate)sender;
            bool? flag = priceEstimateTemplatePopup.DialogResult;
            var selected = priceEstimateTemplatePopup.PriceEstimateTemplateGrid.SelectedItem as JobListTemplate;
            // Copies only when the dialog returns true and a template is selected. The template's
            // PicID and the header, phase, comment, update and delete-existing check boxes decide
            // what is copied into the current quote.
            if (flag.HasValue && flag.Value && flag == true && selected != null)
            {
                this.fetchDataDomainContext.JobPriceCopyLines(this.CurrentPrice.PriceId, selected.PicID, priceEstimateTemplatePopup.chkHeader.IsChecked, priceEstimateTemplatePopup.chkPhase.IsChecked, priceEstimateTemplatePopup.chkComment.IsChecked, null, priceEstimateTemplatePopup.chkUpdate.IsChecked, priceEstimateTemplatePopup.chkDeleteExisting.IsChecked, false).Completed += new System.EventHandler(this.OnJobPriceCopy_Completed);
            }
        }

        /// <summary>
        /// After a successful template copy, the whole view reloads.
        /// </summary>
        private void OnJobPriceCopy_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.LoadData();
            }
        }

        #region OnReloadSideBar
        /// <summary>
        /// Does nothing when no subscriber has joined ReloadSideBar.
        /// </summary>
        private void OnReloadSidebar()
        {
            if(this.jhs != null)
            {
                this.jhs();
            }
        }
        #endregion


        #region ChangeCurrentcy
        private void ChangeCurrency_Click(object sender, RoutedEventArgs e)
        {
            // The dialog starts from the quote's current currency and offers the list loaded in
            // the constructor.
            PriceChangeCurrencyDlg dlg = new PriceChangeCurrencyDlg(this.CurrentPrice.PriceId, this.CurrencyList);
            dlg.CurrencyID = this.CurrentPrice.CurrencyID;
            dlg.Closed += (object s2, EventArgs e2) =>
            {
                bool? flag = dlg.DialogResult;
                // GetValueOrDefault is true only for a dialog result of true; Cancel or close
                // leaves the quote as it is.
                if (flag.GetValueOrDefault() && flag != null)
                {
                    if (dlg.CurrencyID != null)
                    {
                        // The chosen currency is stored on the local row before the list reload
                        // replaces the rows with server data.
                        this.CurrentPrice.CurrencyID = (int)dlg.CurrencyID;
                    }

                    this.LoadJobPriceList();
                }
            };

            dlg.Show();
        }
        #endregion

        #endregion
    }
}
