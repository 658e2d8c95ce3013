/*
 * Price lookup panel where the user picks an activity, employee, currency, date and job, then asks
 * the server for six amounts that fill the result boxes. The constructor binds the three pick
 * lists once to the domain context's collections. OnLoadData refills those collections and is
 * reached from the outer sidebar through loadData. Changing any input except the price list id
 * sets the boxes back to zero. The button checks the job id locally and then on the server before
 * starting the six lookups, and each lookup writes its own box through ShowAmount.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Controls;
// using WorkBook.Client.Extensions.UIDataSource; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Views.Accounting; (namespace held by no part)
// using WorkBook.Client.Views.JobCosting; (namespace held by no part)
// using WorkBook.Client.Views.Setup.Activity; (namespace held by no part)
// using WorkBook.Server.Services.Contracts.Accounting.Invoices; (namespace held by no part)
// using WorkBook.Server.Services.Contracts.Accounting.Quotations; (namespace held by no part)
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.Client.Views.Setup;

namespace WorkBook.Client.Views.Setup
{
    public partial class PriceListSetupTestSideBarInside : BaseUserControlView
    {
        /// <summary>
        /// Every input setter except SelectedPriceListId calls resetTextBoxes after notifying, so
        /// amounts fetched for earlier inputs turn into zeros as soon as an input changes.
        /// </summary>
        public int? SelectedActivityId
        {
            get { return selectedActivityId; }
            set { selectedActivityId = value; NotifyPropertyChanged("SelectedActivityId");
            resetTextBoxes();}
        }
        public int? SelectedEmpId
        {
            get { return selectedEmpId; }
            set { selectedEmpId = value; NotifyPropertyChanged("SelectedEmpId");
            resetTextBoxes();}
        }
        public int? JobId
        {
            get { return jobId; }
            set { jobId = value; NotifyPropertyChanged("JobId");
            resetTextBoxes();}
        }
        public int? SelectedCurrencyId
        {
            get { return selectedCurrencyId; }
            set {selectedCurrencyId = value; NotifyPropertyChanged("SelectedCurrencyId");
            resetTextBoxes();}
        }
        public DateTime? SelectedDate
        {
            get { return selectedDate; }
            set { selectedDate = value; NotifyPropertyChanged("SelectedDate");
            resetTextBoxes();}
        }
        public int? SelectedPriceListId
        {
            get { return selectedPriceListId; }
            // Changing the price list keeps the shown amounts; this value instead decides in
            // OnLoadData whether the pick lists are loaded again.
            set { selectedPriceListId = value; NotifyPropertyChanged("SelectedPriceListId");}
        }

        

        PriceListDomainContext domainContext = new PriceListDomainContext();
        int? selectedActivityId = null;
        int? selectedEmpId = null;
        int? jobId = null;
        int? selectedCurrencyId = null;
        DateTime? selectedDate = null;
        int? selectedPriceListId = null;
        /// <summary>
        /// Price list id the pick lists were last loaded for; it starts null, like
        /// SelectedPriceListId.
        /// </summary>
        int? oldPriceListId = null;

        public PriceListSetupTestSideBarInside()
        {
            this.InitializeComponent();
            // IsBusy follows the context's loading and submitting state through this handler.
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PriceListDomainContext_PropertyChanged);

            // The pick lists are bound once here; OnLoadData clears and reloads these same
            // collections, so no rebinding is needed.
            this.activityWba.ItemsSource = this.domainContext.ActSidebars;
            this.employeeWba.ItemsSource = this.domainContext.EmpSidebars;
            this.currencyWba.ItemsSource = this.domainContext.CurrencySidebars;
        }

        void PriceListDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the context recomputes IsBusy from both flags, so it stays
            // true while a load or a submit is running.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;

        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Lists are fetched again only when the price list id differs from the last loaded
            // one. Both start null, so a call made before SelectedPriceListId gets a value loads
            // nothing, and a repeat call for the same id does nothing.
            if (oldPriceListId != SelectedPriceListId)
            {
                // Clearing first keeps entries from the previous load out of the lists before the
                // three queries run.
                this.domainContext.ActSidebars.Clear();
                this.domainContext.EmpSidebars.Clear();
                this.domainContext.CurrencySidebars.Clear();

                this.domainContext.Load(this.domainContext.GetEmpQuery());
                this.domainContext.Load(this.domainContext.GetActivityQuery());
                this.domainContext.Load(this.domainContext.GetCurrencyQuery());

                // The id is recorded when the loads are issued, not when they complete, so the
                // same id does not trigger them again.
                oldPriceListId = SelectedPriceListId;
            }
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A missing or non-positive job id shows the message and stops before any server call;
            // for example, a JobId of 0 or -5 never reaches doesJobIdExist.
            if (JobId == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(60934),
                    "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information, null);
                return;
            }
            if (JobId <1)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(60934),
                    "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information, null);
                return;
            }

            // The server check must finish before any amount is fetched, because the six lookups
            // start only inside its completion handler.
            var op1 = domainContext.doesJobIdExist((int)JobId);
            op1.Completed += new EventHandler((s1, e1) =>
            {
                // s1 is the invoke operation that raised Completed, and its Value holds the
                // server's answer.
                var op2 = s1 as InvokeOperation;
                // A failed existence check returns silently and leaves the boxes as they were.
                if (op2.HasError){
                    return;
                }
                // The result is unboxed as a bool; false shows the same message as the local
                // checks and stops.
                if (!(bool)op2.Value)
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(60934),
                                "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information, null);
                    return;
                }

                //get hour cost
                var opHourCost = this.domainContext.GetPriceHourCost(JobId, SelectedActivityId, SelectedEmpId, SelectedDate, SelectedCurrencyId);
                // All six lookups start before any of them finishes and may complete in any order.
                // Order does not matter because each handler writes only its own box. The hour
                // cost call is the only one sent without the price list id.
                opHourCost.Completed += new EventHandler((s2, e2) => ShowAmount(s2, HourTxt));

                //get hour sale
                var opHourSale = this.domainContext.GetPriceHourSale(JobId, SelectedActivityId, SelectedEmpId, SelectedPriceListId, SelectedDate, SelectedCurrencyId);
                opHourSale.Completed += new EventHandler((s2, e2) => ShowAmount(s2, HourSaleTxt));

                //get hour sale IC
                var opHourSaleIC = this.domainContext.GetPriceHourSaleIC(JobId, SelectedActivityId, SelectedEmpId, SelectedPriceListId, SelectedDate, SelectedCurrencyId);
                opHourSaleIC.Completed += new EventHandler((s2, e2) => ShowAmount(s2, HourSaleICTxt));

                //get material unit sale
                var opMaterialUnitSale = this.domainContext.GetPriceMaterialsUnitSale(JobId, SelectedActivityId, SelectedEmpId, SelectedPriceListId, SelectedDate, SelectedCurrencyId);
                opMaterialUnitSale.Completed += new EventHandler((s2, e2) => ShowAmount(s2, MaterialSaleTxt));

                //get external profit factor
                var opExternalProfitFactor = this.domainContext.GetPriceExternalProfitFactor(JobId, SelectedActivityId, SelectedEmpId, SelectedPriceListId, SelectedDate);
                // The profit factor lookup is the only one sent without the currency id.
                opExternalProfitFactor.Completed += new EventHandler((s2, e2) => ShowAmount(s2, ExternalProfitTxt));

                //get external cost
                var opExternalCost = this.domainContext.GetPriceExternalCost(JobId, SelectedActivityId, SelectedEmpId, SelectedPriceListId, SelectedDate, SelectedCurrencyId);
                opExternalCost.Completed += new EventHandler((s2, e2) => ShowAmount(s2, ExternalCostTxt));
            });
        }

        /// <summary>
        /// Shows a lookup's result in N2 format; a failed or empty result leaves the box as it was.
        /// </summary>
        private static void ShowAmount(object operation, TextBox target)
        {
            // The sender is cast to InvokeOperation and its Value is unboxed as decimal, so each
            // lookup has to return a decimal; for example, 1234.5 shows as 1,234.50 under a
            // culture that groups with commas.
            var op = (InvokeOperation)operation;
            if (op.HasError || op.Value == null) return;
            target.Text = ((decimal)op.Value).ToString("N2");
        }

        public void resetTextBoxes()
        {
            // Zero in the N2 format, such as 0.00, matches what ShowAmount writes, so a reset box
            // looks like a zero result.
            int aa = 0;
            HourTxt.Text = aa.ToString("N2");
            HourSaleTxt.Text = aa.ToString("N2");
            HourSaleICTxt.Text = aa.ToString("N2");
            MaterialSaleTxt.Text = aa.ToString("N2");
            ExternalProfitTxt.Text = aa.ToString("N2");
            ExternalCostTxt.Text = aa.ToString("N2");
        }

        /// <summary>
        /// Public entry the outer sidebar calls to run OnLoadData with ReLoadAll. The argument is
        /// not read there, so only the price list id check decides whether anything loads.
        /// </summary>
        public void loadData()
        {
            OnLoadData(LoadDataOperationArgs.ReLoadAll);
        }
    }
}
