/*
 * Shows and edits the header of one job price. OnLoadData starts a chain of loads that run one
 * after another: languages, then currencies, then responsible resources, then the price for
 * PriceId. Report layouts and watermarks load alongside that chain. IsBusy is recomputed from all
 * three domain contexts whenever any of them changes a property. Once Price is set, each
 * qualifying edit to it is submitted at once, unless a blocked currency or status 90 guard rejects
 * it. After a successful submit the view raises UpdatePrice, and CurrencyOfPriceChanged when a
 * currency conversion has set the flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobPrice;
// the job price entity: inside this namespace the name JobPrice is the view (JobPrice.xaml)
using JobPriceEntity = WorkBook.Server.Services.JobBook.JobPrice.JobPrice;
using System.ComponentModel;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Price
{
    public partial class PriceHeader
    {
        /// <summary>
        /// Registered with a default of false, so the header is not editable until a host sets it.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register(
            "IsEditable", typeof(bool), typeof(PriceHeader), new PropertyMetadata(false));

        public PriceHeader()
        {
            // DataContext is set before InitializeComponent so that XAML bindings resolve against
            // this view as soon as they are created.
            DataContext = this;
            InitializeComponent();
            LangDomainContext = new LanguageDomainContext();
            RessourceDomainContext = new RessourceDomainContext();
            PriceDomainContext = new JobPriceDomainContext();
            // All three contexts share one handler, so IsBusy reflects loading or submitting in
            // any of them.
            LangDomainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChange);
            RessourceDomainContext.PropertyChanged +=new PropertyChangedEventHandler(OnDomainContextPropertyChange);
            PriceDomainContext.PropertyChanged +=new PropertyChangedEventHandler(OnDomainContextPropertyChange);
        }

        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        public event PassParameters<JobPriceEntity> UpdatePrice;

        public event EventHandler CurrencyOfPriceChanged;

        /// <summary>
        /// Setting a non-null price subscribes to its changes and checks the radio button that
        /// matches DisplayActivityData (1, 2 or 3). Any other value leaves all three radio buttons
        /// as they are. Setting null only clears the field and raises no notification.
        /// </summary>
        public JobPriceEntity Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
                if (price != null)
                {
                    // From here on, edits to this entity reach Price_PropertyChanged and may be
                    // submitted.
                    this.price.PropertyChanged += Price_PropertyChanged;
                    this.NotifyPropertyChanged("Price");
                    if (this.Price.DisplayActivityData == 1)
                        rdoOnlyShowActivities.IsChecked = true;
                    if (this.Price.DisplayActivityData == 2)
                        rdoShowAllActivities.IsChecked = true;
                    if (this.Price.DisplayActivityData == 3)
                        rdoHideAllActivities.IsChecked = true;
                }
            }
        }

        public bool IsLoaded { get; set; }

        public LanguageDomainContext LangDomainContext { get; set; }

        public RessourceDomainContext RessourceDomainContext { get; set;}

        public JobPriceDomainContext PriceDomainContext { get; set;}

        private JobPriceEntity price;

        private int priceId;


        public int PriceId
        {
            get
            {
                return priceId;
            }
            set
            {
                if (priceId != value)               
                    priceId = value;                  
            }
        }

        /// <summary>
        /// Exposed for binding; nothing in this class fills it.
        /// </summary>
        public List<Currency> CurrencyList
        {
            get;
            set;
        }

        public int CurrentCurrencyId { get; set;}

        /// <summary>
        /// Holds the currency after the last successful submit or conversion. Until one completes
        /// it is still 0, and a failed submit restores that value.
        /// </summary>
        private int oldCurrencyID;

        /// <summary>
        /// Set only by a completed currency conversion and cleared once CurrencyOfPriceChanged is
        /// raised, so plain submits do not raise that event.
        /// </summary>
        private bool isCurrencyChanged = false;

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {

            // Nothing loads while a context is busy or before a positive PriceId is given.
            if (!IsBusy && PriceId > 0)
            {
                var basicsetting = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting("JobBudgetApproveSetStatus");
                var settingValue = Convert.ToInt32(basicsetting);
                settingValue = 169;
                this.StatusAutoCompleteBox.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(settingValue);

                this.LoadProbability();
                // Cached currencies and languages are cleared so the chain below fills them fresh.
                // The chain continues in LoadLangCompleted.
                this.PriceDomainContext.Currencies.Clear();
                this.LangDomainContext.Langs.Clear();
                this.LangDomainContext.Load(this.LangDomainContext.GetLangsQuery()).Completed += new EventHandler(LoadLangCompleted);
                // Layouts and watermarks load only for Load or Refresh, in parallel with the
                // language chain. Each callback binds its list only when it receives a non-null
                // operation.
                if (e == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Load || e == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh)
                {                 
                    this.PriceDomainContext.Load(this.PriceDomainContext.GetReportLayoutsQuery(), (ss) =>
                    {
                        if (ss != null)
                        {
                            this.ReportLayoutAutoComplete.ItemsSource = PriceDomainContext.RepLayouts;                           
                        }
                    }, null);
                    this.PriceDomainContext.Load(this.PriceDomainContext.GetReportWatermarksQuery(), (ss) =>
                    {
                        if (ss != null)
                        {
                            this.ReportWatermarkAutoComplete.ItemsSource = PriceDomainContext.RepWatermarks;
                        }
                    }, null);
                }
            }
        }

        /// <summary>
        /// Last step of the load chain. On success it takes the first loaded entity as Price, which
        /// checks the matching radio button and subscribes to changes. With no entities or an
        /// error, Price stays unchanged.
        /// </summary>
        private void LoadCurrentPriceCompleted(object sender, EventArgs e)
        {
            var priceLoadOp = sender as LoadOperation<JobPriceEntity>;
            var hasError = RIAHelper.CheckError(priceLoadOp);
            if (!hasError && priceLoadOp.Entities.Count() > 0)
            {
                object obj = priceLoadOp.Entities.ToList()[0];
                if (obj is JobPriceEntity)
                {
                    Price = obj as JobPriceEntity;
                    this.PriceDomainContext.Currencies.Where(c => c.IsBlocked == false).ToList();
                    var selectedFirstCurrency = this.PriceDomainContext.Currencies.Where(c => c.CurrencyID == Price.CurrencyID).SingleOrDefault();
                }
            }
        }

        /// <summary>
        /// The language list is bound only on success, but the currency load starts either way, so
        /// an error here does not stop the chain.
        /// </summary>
        private void LoadLangCompleted(object sender, EventArgs e)
        {
            var hasError = RIAHelper.CheckError(sender as OperationBase);
            if (!hasError)
            {              
                LanguageAutoCompleteBox.ItemsSource = LangDomainContext.Langs;
            }

            this.PriceDomainContext.Load(this.PriceDomainContext.GetAllCurrenciesQuery()).Completed += OnGetCurrencyCompleted;
        }

        /// <summary>
        /// Moves on to the resource load without checking the currency result.
        /// </summary>
        private void OnGetCurrencyCompleted(object sender, EventArgs e)
        {
            this.RessourceDomainContext.Load(this.RessourceDomainContext.GetResponsibleResourcesQuery()).Completed += LoadResourceCompleted;
        }

        /// <summary>
        /// Responsible resources are bound sorted by EmpName. JobPrices is cleared before the price
        /// is queried so that only the entity for the current PriceId is tracked.
        /// </summary>
        private void LoadResourceCompleted(object sender, EventArgs e)
        {
            var hasError = RIAHelper.CheckError(sender as OperationBase);
            if (!hasError)
            {
                ResponsibleAutoCompleteBox.ItemsSource = RessourceDomainContext.ResponsibleResources.OrderBy(item => item.EmpName).ToList();
            }
            this.PriceDomainContext.JobPrices.Clear();
            this.PriceDomainContext.Load(this.PriceDomainContext.GetJobPriceQuery(this.PriceId)).Completed += LoadCurrentPriceCompleted;
        }

        /// <summary>
        /// Builds 21 choices from 0 to 1 in steps of 0.05, each labelled as a percentage; for
        /// example 0.35m shows as "35%". The list is assigned only once, when the box has no items
        /// yet.
        /// </summary>
        private void LoadProbability()
        {      
            IList<KeyValuePair<decimal, string>> probs = new List<KeyValuePair<decimal, string>> 
            {
                new KeyValuePair<decimal, string>(0, "0%"),
                new KeyValuePair<decimal, string>(.05m, "5%"),
                new KeyValuePair<decimal, string>(.1m, "10%"),
                new KeyValuePair<decimal, string>(.15m, "15%"),
                new KeyValuePair<decimal, string>(.2m, "20%"),
                new KeyValuePair<decimal, string>(.25m, "25%"),
                new KeyValuePair<decimal, string>(.3m, "30%"),
                new KeyValuePair<decimal, string>(.35m, "35%"),
                new KeyValuePair<decimal, string>(.4m, "40%"),
                new KeyValuePair<decimal, string>(.45m, "45%"),
                new KeyValuePair<decimal, string>(.5m, "50%"),
                new KeyValuePair<decimal, string>(.55m, "55%"),
                new KeyValuePair<decimal, string>(.6m, "60%"),
                new KeyValuePair<decimal, string>(.65m, "65%"),
                new KeyValuePair<decimal, string>(.7m, "70%"),
                new KeyValuePair<decimal, string>(.75m, "75%"),
                new KeyValuePair<decimal, string>(.8m, "80%"),
                new KeyValuePair<decimal, string>(.85m, "85%"),
                new KeyValuePair<decimal, string>(.9m, "90%"),
                new KeyValuePair<decimal, string>(.95m, "95%"),
                new KeyValuePair<decimal, string>(1m, "100%")
            };

            if (DegreeAutoCompleteBox.ItemsSource == null)
            {
                DegreeAutoCompleteBox.ItemsSource = probs;
            }
        }

        /// <summary>
        /// Opens the address dialog for the current job and price. The chosen label is written to
        /// RecipientLabel, which goes through Price_PropertyChanged like any other edit.
        /// </summary>
        private void OnInsertAddressClick(object sender, RoutedEventArgs e)
        {
            InsertAddress insertAddressView = new InsertAddress(this.Price.JobId, this.Price.PriceId);
            insertAddressView.UpdateAddress += OnInsertAddress;
            insertAddressView.Show();
        }

        private void OnInsertAddress(string recipientLabel)
        {
            this.Price.RecipientLabel = recipientLabel;
        }

        private void OnDateLostFocus(object sender, RoutedEventArgs e)
        {
            var dt = Price.PriceDate;
        }

        private void OnViewUpdateTitle(string priceTitle)
        {
            this.OnUpdatePrice();
        }

        private void DisplayMessage(object sender, EventArgs e)
        {
            string value = ((InvokeOperation<string>)sender).Value;
            WorkBook.Client.Controls.WorkBookMessageInputBox.Show(value);
        }

        /// <summary>
        /// Passes the current Price to subscribers, if there are any.
        /// </summary>
        private void OnUpdatePrice()
        {
            if (this.UpdatePrice != null) 
                this.UpdatePrice(Price);
        }

        private void OnDomainContextPropertyChange(object sender, EventArgs e)
        {
            // Busy while any context is loading or submitting. Price_PropertyChanged and
            // ActivityRadio_Checked both wait on this flag.
            this.IsBusy = LangDomainContext.IsLoading
                            || LangDomainContext.IsSubmitting
                            || RessourceDomainContext.IsLoading
                            || RessourceDomainContext.IsSubmitting
                            || PriceDomainContext.IsLoading
                            || PriceDomainContext.IsSubmitting;
        }
     
        /// <summary>
        /// Edits are submitted only when a price is present, no context is busy and
        /// IsEntityProperty is false for the changed property name. Changes made while a load is
        /// running are therefore not submitted.
        /// </summary>
        private void Price_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(this.Price != null && !this.IsBusy && !e.PropertyName.IsEntityProperty())
            {
                // Only the first modified entity in the change set is checked against the guards
                // below.
                var changeSet = this.PriceDomainContext.EntityContainer.GetChanges();
                if (changeSet.ModifiedEntities.Count > 0 && changeSet.ModifiedEntities[0] is JobPriceEntity)
                {
                    var JobPriceChange = changeSet.ModifiedEntities[0] as JobPriceEntity;
                    var OriginalJobPrice = (changeSet.ModifiedEntities[0] as JobPriceEntity).GetOriginal() as JobPriceEntity;
                    var priceCurrency = this.PriceDomainContext.Currencies.Where(c => c.CurrencyID == JobPriceChange.CurrencyID).SingleOrDefault();

                    // A price in a blocked currency cannot be edited: every pending change in the
                    // context is rejected and nothing is submitted.
                    if (priceCurrency != null && priceCurrency.IsBlocked == true)
                    {
                        WorkBook.Client.Controls.WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63554));
                        //Cannot modify currency, the currency for this job price is blocked.
                        this.PriceDomainContext.RejectChanges();
                        return;
                    }

                    // Once the original status is 90 it cannot be changed. The status box is reset
                    // to the 90 entry and all pending changes are rejected.
                    if (JobPriceChange.Stat != OriginalJobPrice.Stat && OriginalJobPrice.Stat == 90)
                    {
                        //rejicted job price status should not be change
                        this.StatusAutoCompleteBox.SelectedItem = ((System.Collections.IEnumerable)this.StatusAutoCompleteBox.ItemsSource).Cast<EnumDescr>().FirstOrDefault(x => x.EnumVal == 90);
                        WorkBook.Client.Controls.WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63030));
                        PriceDomainContext.RejectChanges();
                        return;
                    }

                    // A move to status 90 starts an asynchronous check of the pipeline link. The
                    // submit below does not wait for it, so the question dialog can open after the
                    // status has already been sent.
                    if (JobPriceChange.Stat != OriginalJobPrice.Stat && JobPriceChange.Stat == 90)
                    {
                        var opt = this.PriceDomainContext.IsJobLinkedToSinglePipeline(priceId);
                        opt.Completed += (ss, ee) =>
                        {
                            InvokeOperation op = ss as InvokeOperation;
                            // On a failed or missing result no question is asked.
                            if (op == null || op.HasError)
                            {
                                return;
                            }

                            bool isSinlePiplineLinked = (bool)op.Value;
                            if (isSinlePiplineLinked)
                            {
                                var inputbox = new WorkBook.Client.Controls.WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64756), Controls.MessageBoxButtons.YesNo, Controls.MessageBoxType.Question);
                                inputbox.Closed += (sss, eee) =>
                                {
                                    // Only a Yes answer marks the pipeline as lost. Closing the
                                    // dialog any other way leaves the pipeline unchanged.
                                    if (inputbox.DialogResult == true)
                                    {
                                        this.PriceDomainContext.MarkPipelineLost(priceId);
                                    }
                                };
                                inputbox.Show();
                            }
                        };
                    }
                }
                // Runs for every qualifying change that no guard rejected, including one with no
                // modified job price in the change set.
                this.PriceDomainContext.SubmitChanges().Completed += SubmitChangedCompleted;
            }
        }

        private void OnCurrencyChanged()
        {
            var handler = CurrencyOfPriceChanged;
            // The flag is cleared only when a subscriber was notified, so with no subscriber it
            // stays set until a later call finds one.
            if (handler != null && isCurrencyChanged)
            {
                handler(this, null);
                isCurrencyChanged = false;
            }
        }

        /// <summary>
        /// On success the current currency becomes the new fallback, and CurrencyOfPriceChanged is
        /// raised only if a conversion set the flag. On failure CurrencyID is restored to the last
        /// good value and subscribers are still told about the price.
        /// </summary>
        private void SubmitChangedCompleted(object sender, EventArgs e)
        {
            var hasError = RIAHelper.CheckError(sender as OperationBase);
            if (!hasError)
            {
                oldCurrencyID = (int)this.Price.CurrencyID;
                this.OnUpdatePrice();
                OnCurrencyChanged();
            }
            else
            {
                this.Price.CurrencyID = oldCurrencyID;
                this.OnUpdatePrice();
            }
        }

        private void OnExecuteJobPriceCurrencyConvertCompleted(object sender, EventArgs e)
        {
            // Recomputes IsBusy before checking the result, so the view reflects the end of the
            // conversion.
            OnDomainContextPropertyChange(PriceDomainContext, null);
            var hasError = RIAHelper.CheckError(sender as OperationBase);
            if (!hasError)
            {
                // Records the converted currency as the new fallback and raises
                // CurrencyOfPriceChanged through the flag.
                oldCurrencyID = (int)this.Price.CurrencyID;
                isCurrencyChanged = true;
                OnCurrencyChanged();
            }
            else
            {
                this.Price.CurrencyID = oldCurrencyID;
            }
        }

        /// <summary>
        /// Maps the checked radio button back to DisplayActivityData (1 only show, 2 show all, 3
        /// hide all). The write is handed to DoWhenReady and runs once IsBusy is false, so a check
        /// made during loading is applied after the contexts settle.
        /// </summary>
        private void ActivityRadio_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton senderRadio = sender as RadioButton;
            DoWhenReadyHelper.DoWhenReady(() =>
                {
                    if (senderRadio.Name == "rdoOnlyShowActivities")
                        this.Price.DisplayActivityData = 1;
                    if (senderRadio.Name == "rdoShowAllActivities")
                        this.Price.DisplayActivityData = 2;
                    if (senderRadio.Name == "rdoHideAllActivities")
                        this.Price.DisplayActivityData = 3;
                },
                () => !this.IsBusy, 30);
        }
    }
}
