/*
 * Edits the header of the current purchase request (a JobReq) and keeps its money fields
 * consistent. The DomainContext setter binds the context's lookup lists to the autocomplete boxes,
 * and OnLoadData refills those lists, partly through one BatchLoader whose completion recalculates
 * cost and sale. CurrentJobReqPropertyChanged reacts to edits of the bound request: it fetches
 * rates, supplier details or profit margins, recomputes cost, sale and gross profit, then submits
 * the context. While it writes, it detaches itself from the entity so its own writes do not start
 * further passes. After a submit or other server change, HeaderChangedEvent tells listeners the
 * header has changed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.JobBook.JobPurchaseOrder;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using System.Globalization;
using WorkBook.Server.Services.JobBook.JobPrice;
using RepLayout = WorkBook.Server.Services.JobBook.JobPurchaseOrder.RepLayout;
using RepWatermark = WorkBook.Server.Services.JobBook.JobPurchaseOrder.RepWatermark;
using Act = WorkBook.Server.Services.JobBook.JobPurchaseOrder.Act;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Server.Business.Common; (namespace held by no part)
// using WorkBook.Client.Views.JobBook.PurchaseOrder; (namespace held by no part)
using DevExpress.Spreadsheet;
// using C1.Silverlight.Data; (namespace held by no part)
using WorkBook.Server.Services;
// using WorkBook.Server.Services.Attachment; (namespace held by no part)
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
// using DevExpress.Xpf.Scheduler; (namespace held by no part)
// using WorkBook.UI.Controls.Ribbon; (namespace held by no part)
// using WorkBook.Server.Services.JobBook.Activity; (namespace held by no part)
using WorkBook.Client.Views.Price;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Threading;
using System.Windows.Media.Animation;
// using WorkBook.Server.Services.JobBook.Material; (namespace held by no part)
// using WorkBook.Client.Views.ProjectPortal; (namespace held by no part)
// using WorkBook.Client.Helper.Tile; (namespace held by no part)
using WorkBook.Client.Views;
// using WorkBook.Client.Helper.Menu; (namespace held by no part)
// using WorkBook.Server.Services.Admin.Documents1; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using System.Windows.Controls.Primitives;
// using WorkBook.Client.Views.JobBook.Purchase; (namespace held by no part)
using System.Windows.Input;

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class Header : BaseUserControlView
    {
        /// <summary>
        /// Listeners get no arguments; the event is raised after submits, after the cost warning
        /// box closes, after a VAT change and after a recipient change.
        /// </summary>
        public delegate void HeaderChanged();
        public event HeaderChanged HeaderChangedEvent;

        /// <summary>
        /// Used only for the report language list loaded in OnLoadData, separate from the purchase
        /// order context.
        /// </summary>
        public LanguageDomainContext LangDomainContext = new LanguageDomainContext();

        /// <summary>
        /// Passed to GetResourceAddress when the recipient selection changes.
        /// </summary>
        private int? _ressID;
        public int? RessID
        {
            get { return _ressID; }
            set { _ressID = value; NotifyPropertyChanged("RessID"); }
        }

        /// <summary>
        /// Also used as the title of the change-VAT dialog.
        /// </summary>
        string _changeVatTooltip;
        public string ChangeVatTooltip
        {
            get { return _changeVatTooltip; }
            set { _changeVatTooltip = value; NotifyPropertyChanged("ChangeVatTooltip"); }
        }

        /// <summary>
        /// Read once in the constructor; showHideVat only acts on the values "1" and "2".
        /// </summary>
        string setting910;

        /// <summary>
        /// InitializeComponent must run before showHideVat, because showHideVat sets properties on
        /// named controls.
        /// </summary>
        public Header()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            ChangeVatTooltip = EnumMessageBasicSettingHelper.GetMessage(65057);//Change VAT/sales tax
            setting910 = EnumMessageBasicSettingHelper.GetBasicSetting(910);//VAT/SalesTax method
            showHideVat();
        }

        /// <summary>
        /// With setting "1" the VAT section shows an editable percent and no change button. With
        /// setting "2" and no method, or a method of 3 or more, the button shows and the percent is
        /// read-only. With "2" and method 2, it behaves like "1". With any other setting, the whole
        /// section is collapsed.
        /// </summary>
        void showHideVat(int? salesTaxMethod = null)
        {
            if (setting910 == "1" || setting910 == "2")
            {
                showIfSetting910IsTrue.Visibility = System.Windows.Visibility.Visible;
                if (setting910 == "1" || (salesTaxMethod != null && salesTaxMethod < 3))
                {
                    btnChangeVat.Visibility = System.Windows.Visibility.Collapsed;
                    vatPercentText.IsReadOnly = false;
                }
                else if (setting910 == "2")
                {
                    btnChangeVat.Visibility = System.Windows.Visibility.Visible;
                    vatPercentText.IsReadOnly = true;
                }
            }
            else
            {
                 showIfSetting910IsTrue.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        JobPurchaseOrderDomainContext _domainContext;
        public JobPurchaseOrderDomainContext DomainContext
        {
            get
            {
                return _domainContext;
            }
            // DeliveryACB and ResponsibleACB share the same ResponsibleLists collection. The
            // context must therefore be set before OnLoadData or any handler that uses it runs.
            set
            {
                _domainContext = value;
                try
                {
                    SupplierACB.ItemsSource = _domainContext.SupplierLists;
                    DepartmentACBox.ItemsSource = _domainContext.DepartmentLists;
                    ActivityACB.ItemsSource = _domainContext.ActivityExternalPurchaseLists;
                    CurrencyACB.ItemsSource = _domainContext.CurrencyCodeLists;
                    JobTypeACB.ItemsSource = _domainContext.JobTypeLists;
                    ResponsibleACB.ItemsSource = _domainContext.ResponsibleLists;
                    DeliveryACB.ItemsSource = _domainContext.ResponsibleLists;
                    AttSupplierACB.ItemsSource = _domainContext.ResSupplierContactLists;
                    AttRecipientACB.ItemsSource = _domainContext.JobReqContactResourceLists;
                }
                catch
                {

                }
            }
        }

        JobReq _currentJobReq;
        public JobReq CurrentJobReq
        {
            get
            {
                return _currentJobReq;
            }
            // Assigning the same instance does nothing. Otherwise the PropertyChanged subscription
            // moves from the old request to the new one, so only the shown request drives the
            // handler. The status is announced too because it is derived from the request.
            set
            {
                if (value != _currentJobReq)
                {
                    if (_currentJobReq != null)
                        _currentJobReq.PropertyChanged -= CurrentJobReqPropertyChanged;
                    _currentJobReq = value;
                    _currentJobReq.PropertyChanged += CurrentJobReqPropertyChanged;

                    NotifyPropertyChanged("CurrentJobReq");
                    NotifyPropertyChanged("CurrentJobReqStatus");

                }
            }
        }

        /// <summary>
        /// The address fetched for RessID is not read in this method.
        /// </summary>
        private void Recipient_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DomainContext.GetResourceAddress(RessID);
        }

        /// <summary>
        /// Looks up the request's ReqStat in enum list 18, where a single matching entry is
        /// expected; with no request it returns "N/A".
        /// </summary>
        public string CurrentJobReqStatus
        {
            get
            {
                if (CurrentJobReq != null)
                    return EnumMessageBasicSettingHelper.GetEnumDescr(18).SingleOrDefault(item => item.EnumVal == CurrentJobReq.ReqStat).EnumDescr1;
                return "N/A";
            }
        }

        /// <summary>
        /// Set by the batch callback in OnLoadData and reset to null at each Initial or Refresh
        /// load.
        /// </summary>
        int? companyCurrencyId;
        /// <summary>
        /// Returns an empty string until the company currency id is loaded, or when that id is not
        /// in CurrencyCodeLists; BatchLoaderCompleted re-announces it.
        /// </summary>
        public string CompanyCurrencyIsoCode
        {
            get
            {
                if (companyCurrencyId.HasValue)
                {
                    var currencyCode = DomainContext.CurrencyCodeLists.Where(x => x.CurrencyId == companyCurrencyId).SingleOrDefault();
                    if (currencyCode != null)
                        return currencyCode.CurrencyIsoCode;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Navigation loads the lists that depend on the current request, Initial loads the general
        /// lists, and Refresh does both. Each collection is cleared before its query is queued.
        /// Contacts, languages, layouts and watermarks load outside the batch and bind in their own
        /// callbacks. Execute runs even when nothing was queued, for example on Navigation with no
        /// request.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs type)
        {
            BatchLoader batchLoader = new BatchLoader(DomainContext);
            batchLoader.Completed += BatchLoaderCompleted;
            if ((type == LoadDataOperationArgs.Navigation) || (type == LoadDataOperationArgs.Refresh))
            {
                if (CurrentJobReq != null)
                {
                    DomainContext.SupplierLists.Clear();
                    batchLoader.Add(DomainContext.GetSupplierListQuery(CurrentJobReq.JobId));

                    DomainContext.DepartmentLists.Clear();
                    batchLoader.Add(DomainContext.GetDepartmentListQuery(CurrentJobReq.JobId));

                    DomainContext.JobReqContactResourceLists.Clear();
                    var JobReqContactResourceLoadOperation = DomainContext.Load(DomainContext.GetCustomerContactListFromJobReqQuery(CurrentJobReq.ReqId));
                    JobReqContactResourceLoadOperation.Completed += (s2, e2) =>
                    {
                        LoadOperation lo = s2 as LoadOperation;
                        if (lo != null)
                        {
                            AttRecipientACB.ItemsSource = DomainContext.JobReqContactResourceLists;
                        }
                    };

                    LangDomainContext.Load(LangDomainContext.GetLangsQuery()).Completed += new EventHandler(LoadLangCompleted);

                    DomainContext.ResSupplierContactLists.Clear();
                    // A null VendResId counts as 0, so supplier contacts load only for a positive
                    // supplier id.
                    if (CurrentJobReq.VendResId.GetValueOrDefault(0) > 0)
                        batchLoader.Add(DomainContext.GetResSupplierContactListQuery(CurrentJobReq.VendResId));
                }
            }
            if ((type == LoadDataOperationArgs.Initial) || (type == LoadDataOperationArgs.Refresh))
            {
                // The company matching the job's SelID refines the VAT controls with its sales tax
                // method.
                var comp = MainPage.Instance.Companies.FirstOrDefault(x => x.CompID == JobBook.Instance.CurrentJob.SelID);
                if (comp != null)
                    showHideVat(comp.SalesTaxMethodID);

                DomainContext.Load(DomainContext.GetReportLayoutsQuery(), ss =>
                {
                    LoadOperation<RepLayout> lo = ss as LoadOperation<RepLayout>;
                    if (lo != null)
                    {
                        ReportLayoutAutoComplete.ItemsSource = DomainContext.RepLayouts;
                    }
                }, null);

                DomainContext.Load(DomainContext.GetReportWatermarksQuery(), ss =>
                {
                    LoadOperation<RepWatermark> lo = ss as LoadOperation<RepWatermark>;
                    if (lo != null)
                    {
                        ReportWatermarkAutoComplete.ItemsSource = DomainContext.RepWatermarks;
                    }
                }, null);

                // Resses is the list later handed to the insert-address dialog.
                DomainContext.Resses.Clear();
                batchLoader.Add(DomainContext.GetRecipientListQuery());

                DomainContext.CurrencyCodeLists.Clear();
                batchLoader.Add(DomainContext.GetCurrencyCodeListQuery(true));

                DomainContext.ActivityExternalPurchaseLists.Clear();
                batchLoader.Add(DomainContext.GetActivityExternalPurchaseListQuery(true));

                DomainContext.JobTypeLists.Clear();
                batchLoader.Add(DomainContext.GetJobTypeListQuery(true));

                DomainContext.ResponsibleLists.Clear();
                batchLoader.Add(DomainContext.GetResponsibleListQuery());

                // Cleared so CompanyCurrencyIsoCode returns empty until the new id arrives.
                companyCurrencyId = null;
                batchLoader.Add(DomainContext.GetCompanyCurrencyId(JobBook.Instance.CurrentJob.SelID), (s, e) =>
                {
                    companyCurrencyId = ((InvokeOperation<int?>)s).Value;
                }, true);
            }

            batchLoader.Execute(null);
        }
      
        /// <summary>
        /// Binds the languages only when RIAHelper.CheckError returns false for the load.
        /// </summary>
        private void LoadLangCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
                ReportLanguageAutoCompleteBox.ItemsSource = LangDomainContext.Langs;
        }

        /// <summary>
        /// A sender that is not an operation goes straight to the recalculation. An operation
        /// sender must pass CheckError first.
        /// </summary>
        private void BatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                CalculateCostAndSale();
                NotifyPropertyChanged("CompanyCurrencyIsoCode");
            }
        }

        /// <summary>
        /// Detaches the handler so that writing ReqCost and ReqSale does not trigger a submit.
        /// Example: ReqCostCurr 200 at CurrRate 750 (a rate per 100 units) gives ReqCost 1500. With
        /// PriceFct 1.2, ReqSale is 1800 and the gross profit is 300.
        /// </summary>
        public void CalculateCostAndSale()
        {
            if (CurrentJobReq == null)
                return;

            CurrentJobReq.PropertyChanged -= CurrentJobReqPropertyChanged;
            CurrentJobReq.ReqCost = (decimal)((CurrentJobReq.ReqCostCurr * CurrentJobReq.CurrRate) / 100);
            CurrentJobReq.ReqSale = CurrentJobReq.ReqCost * CurrentJobReq.PriceFct;
            CalculateGp();
            CurrentJobReq.PropertyChanged += CurrentJobReqPropertyChanged;
        }

        /// <summary>
        /// Does nothing while the context has validation errors, for entity-internal property
        /// names, or while busy. Otherwise it branches on the changed property. The AId,
        /// CurrId/ReqDate and VendResId branches return and finish their work in callbacks. The
        /// other branches fall through to the final SubmitChanges.
        /// </summary>
        void CurrentJobReqPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (WorkBook.Client.Helper.RIAHelper.HasValidationError(DomainContext))
                return;

            if (WorkBook.Client.Helper.RIAHelper.IsEntityProperty(e.PropertyName))
                return;

            if (IsBusy)
                return;

            // Null pricelist becomes 0 and a null delivery date becomes now. If the margin
            // differs, setting PriceFct re-enters this handler, whose PriceFct branch recomputes
            // and submits. If it is equal, the submit happens here, so one submit follows either
            // way.
            if (e.PropertyName == "AId")
            {
                DomainContext.GetProfitMargin(CurrentJobReq.JobId, CurrentJobReq.AId, CurrentJobReq.PricelistID ?? 0, CurrentJobReq.DeliveryDate ?? DateTime.Now).Completed += (s2, e2) =>
                {
                    decimal profitMargin = Convert.ToDecimal((s2 as InvokeOperation).Value);

                    if (CurrentJobReq.PriceFct != profitMargin)
                    {
                        CurrentJobReq.PriceFct = profitMargin;
                    }
                    else
                    {
                        DomainContext.SubmitChanges().Completed += new EventHandler(SubmitChanges_Completed);
                    }
                };
                return;
            }

            // If no rate is found, the old CurrDate and CurrRate stay, but cost, sale and gross
            // profit are still recomputed before the submit.
            if (e.PropertyName == "CurrId" || e.PropertyName == "ReqDate")
            {
                DomainContext.CurrencyRates.Clear();
                DomainContext.Load(DomainContext.GetCurrencyRateQuery(CurrentJobReq.JobId, CurrentJobReq.CurrId, CurrentJobReq.ReqDate)).Completed +=
                    (ds, de) =>
                    {
                        if (!RIAHelper.CheckError(ds as OperationBase))
                        {
                            CurrencyRate currencyRate = DomainContext.CurrencyRates.SingleOrDefault();

                            CurrentJobReq.PropertyChanged -= CurrentJobReqPropertyChanged;

                            if (currencyRate != null)
                            {
                                CurrentJobReq.CurrDate = currencyRate.ValidFromDate;
                                CurrentJobReq.CurrRate = currencyRate.Rate;
                            }

                            CurrentJobReq.ReqCost = (decimal)((CurrentJobReq.ReqCostCurr * CurrentJobReq.CurrRate) / 100);

                            CurrentJobReq.ReqSale = CurrentJobReq.ReqCost * CurrentJobReq.PriceFct;

                            CalculateGp();

                            CurrentJobReq.PropertyChanged += CurrentJobReqPropertyChanged;

                            DomainContext.SubmitChanges().Completed += new EventHandler(SubmitChanges_Completed);
                        }
                    };
                return;
            }

            // Clearing the supplier returns without a submit.
            if (e.PropertyName == "VendResId")
            {
                if (CurrentJobReq.VendResId != null)
                {
                    CurrentJobReq.PropertyChanged -= CurrentJobReqPropertyChanged;

                    // After the details arrive, the activities are refreshed so the supplier's
                    // activity can be checked. AId takes that activity only if it exists and
                    // allows expense registration, otherwise 0. PriceFct takes the supplier's
                    // profit factor, or 1 when there is none. The contact is cleared and sale is
                    // recomputed from the existing cost.
                    DomainContext.GetSupplierDetails(CurrentJobReq.JobId, CurrentJobReq.VendResId ?? 0).Completed += (ds, de) =>
                    {
                        if (!RIAHelper.CheckError(ds as OperationBase))
                        {
                            CurrentJobReq.PropertyChanged -= CurrentJobReqPropertyChanged;

                            _domainContext.Refresh(_domainContext.GetActivitiesQuery()).Completed += (s2, e2) =>
                            {
                                var lo = (LoadOperation)s2;
                                if (!lo.HasError)
                                {
                                    SupplierDetails suppDetails = (ds as InvokeOperation<SupplierDetails>).Value;

                                    Act activity = _domainContext.Acts.FirstOrDefault(x => x.AID == (suppDetails.ActivityId ?? 0));

                                    if (activity != null && activity.AllowExpReg)
                                        CurrentJobReq.AId = (suppDetails.ActivityId ?? 0);
                                    else
                                        CurrentJobReq.AId = 0;

                                    CurrentJobReq.PriceFct = suppDetails.ProfitFactor ?? 1;
                                    CurrentJobReq.VendContactId = null;

                                    CurrentJobReq.ReqSale = CurrentJobReq.ReqCost * CurrentJobReq.PriceFct;

                                    CalculateGp();

                                    CurrentJobReq.PropertyChanged += CurrentJobReqPropertyChanged;

                                    // Assigned after the handler is reattached, so this change
                                    // re-enters the handler and reaches its final SubmitChanges.
                                    CurrentJobReq.VendAdrLabel = suppDetails.ResLabel;
                                }
                            };
                        }
                    };


                    // Reloads the contacts of the new supplier; a failure is only reported by
                    // CheckError.
                    DomainContext.ResSupplierContactLists.Clear();
                    DomainContext.Load(DomainContext.GetResSupplierContactListQuery(CurrentJobReq.VendResId)).Completed += (ds, de) =>
                    {
                        RIAHelper.CheckError(ds as OperationBase);
                    };

                    CurrentJobReq.PropertyChanged += CurrentJobReqPropertyChanged;
                }
                return;
            }

            // Changes to rate, foreign cost or factor recompute cost and sale, then fall through
            // to submit.
            if (e.PropertyName == "CurrRate" || e.PropertyName == "ReqCostCurr" || e.PropertyName == "PriceFct")
            {
                // When basic setting 1037 is 1 or the request has an amount specification, a cost
                // edit only shows a warning and is not recalculated or submitted.
                // HeaderChangedEvent after the box closes lets listeners reload.
                if (e.PropertyName == "ReqCostCurr" && (EnumMessageBasicSettingHelper.GetBasicSetting<int>(1037) == 1 || CurrentJobReq.AmountSpecification))
                {
                    var box = new WorkBook.Client.Controls.WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(65166), WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.Warning);
                    box.Show();
                    box.Closed += (ss, ee) =>
                    {
                        if (HeaderChangedEvent != null)
                            HeaderChangedEvent();
                    };
                    return;
                }

                CalculateCostAndSale();
            }

            // Derives the factor back from the sale, for example 1800 / 1500 gives 1.2. A zero
            // cost leaves the factor unchanged, which avoids dividing by zero.
            if (e.PropertyName == "ReqSale")
            {
                CurrentJobReq.PropertyChanged -= CurrentJobReqPropertyChanged;

                if (CurrentJobReq.ReqCost != 0)
                    CurrentJobReq.PriceFct = (CurrentJobReq.ReqSale / CurrentJobReq.ReqCost);

                CalculateGp();

                CurrentJobReq.PropertyChanged += CurrentJobReqPropertyChanged;
            }

            // A new recipient address label clears the recipient contact before the submit.
            if (e.PropertyName == "RecpAdrLabel")
            {
                CurrentJobReq.PropertyChanged -= CurrentJobReqPropertyChanged;
                if (!IsBusy)
                    CurrentJobReq.RecpContactId = null;
                CurrentJobReq.PropertyChanged += CurrentJobReqPropertyChanged;
            }

            // Changes to EliminatedAmount are never submitted from here.
            if (e.PropertyName == "EliminatedAmount")
                return;

            DomainContext.SubmitChanges().Completed += new EventHandler(SubmitChanges_Completed);
        }

        /// <summary>
        /// Raised whether or not the submit succeeded.
        /// </summary>
        void SubmitChanges_Completed(object sender, EventArgs e)
        {
            if (HeaderChangedEvent != null)
                HeaderChangedEvent();
        }

        /// <summary>
        /// Gross profit is shown only in the text box, not stored on the entity. For example, 1800
        /// - 1500 is shown as 300 with two decimals in the current culture.
        /// </summary>
        void CalculateGp()
        {
            if (CurrentJobReq != null)
                GPTextBox.Text = String.Format(CultureInfo.CurrentCulture, "{0:N2}", (CurrentJobReq.ReqSale - (CurrentJobReq.ReqCost)));
        }

        /// <summary>
        /// Inverse of CalculateGp: a typed gross profit of 300 on cost 1500 gives (300 + 1500) /
        /// 1500 = 1.2. Text that does not parse in the current culture, or a zero cost, leaves the
        /// factor unchanged. A new factor goes through the handler's PriceFct branch.
        /// </summary>
        void CalculatePriceFct()
        {
            decimal gp = 0;

            if (decimal.TryParse(GPTextBox.Text, System.Globalization.NumberStyles.Number, CultureInfo.CurrentCulture, out gp))
                if (CurrentJobReq.ReqCost != 0)
                    CurrentJobReq.PriceFct = ((gp + (CurrentJobReq.ReqCost)) / CurrentJobReq.ReqCost);
        }

        /// <summary>
        /// Opens the resource list only when a supplier is selected; the selection is not passed
        /// along.
        /// </summary>
        void GotoSupplierClick(object sender, RoutedEventArgs e)
        {
            SupplierList selectedSupplier = (SupplierACB.SelectedItem as SupplierList);
            if (selectedSupplier != null)
                MainPage.Instance.NavigateTo("Resources/ResourceList", null);
        }

        /// <summary>
        /// Enter applies the typed gross profit at once instead of waiting for focus to leave.
        /// </summary>
        private void GPTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                CalculatePriceFct();
        }

        /// <summary>
        /// Applies the gross profit when the box loses focus.
        /// </summary>
        private void GPTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            CalculatePriceFct();
        }

      

        /// <summary>
        /// The dialog lists the Resses loaded in OnLoadData and reports the chosen id to
        /// OnInsertAddress.
        /// </summary>
        private void btnInsertAddress_Click(object sender, RoutedEventArgs e)
        {
            InsertRecpientAddress insertAddress = new InsertRecpientAddress(CurrentJobReq.JobId);
            insertAddress.cmbAddress.ItemsSource = DomainContext.Resses;
            insertAddress.UpdateReciepientId += new PassParameters<int?>(OnInsertAddress);
            insertAddress.Show();
        }

        /// <summary>
        /// Requests with status above 10 cannot change VAT, and a request without an activity
        /// raises message 64186. On OK, the dialog's ArpVatId is sent to the server, then listeners
        /// are notified.
        /// </summary>
        private void btnChangeVat_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentJobReq == null || CurrentJobReq.ReqStat > 10)
                return;

            if (CurrentJobReq.AId == null)
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64186), 64186);

            PurchaseOrderChangeVAT dlg = new PurchaseOrderChangeVAT(JobBook.Instance.CurrentJob.SelID);
            dlg.Title = ChangeVatTooltip;
            dlg.Closed += (ss, ee) =>
            {
                if (dlg.DialogResult == true)
                {
                    DomainContext.ChangeJobReqVat(CurrentJobReq.ReqId, JobBook.Instance.CurrentJob.SelID, dlg.ArpVatId.Value).Completed += delegate
                    {
                        if (HeaderChangedEvent != null)
                            HeaderChangedEvent();
                    };
                }
            };
            dlg.Show();
        }


        /// <summary>
        /// After the server changes the recipient, the contact list is reloaded and the address
        /// label is fetched. Listeners are notified only when that label call succeeds with a
        /// value; the label is not written to the request here.
        /// </summary>
        void OnInsertAddress(int? reciepientId)
        {
            DomainContext.JobReqChangeRecipientSP(CurrentJobReq.ReqId, reciepientId).Completed += (s2, e2) =>
            {
                DomainContext.JobReqContactResourceLists.Clear();
                DomainContext.Load(DomainContext.GetCustomerContactListFromJobReqQuery(CurrentJobReq.ReqId));
                DomainContext.JobReqGetRecpAdrLabel(CurrentJobReq.ReqId).Completed += (s3, e3) =>
                {
                    InvokeOperation iOper = s3 as InvokeOperation;
                    if (iOper.HasError || iOper.Value == null)
                        return;

                    if (HeaderChangedEvent != null)
                        HeaderChangedEvent();
                };
            };
        }

    }
}
