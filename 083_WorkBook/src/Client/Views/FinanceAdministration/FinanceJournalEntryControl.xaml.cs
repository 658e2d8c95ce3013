/*
 * Shows the sums, entry types and descriptions of one journal entry, fetched from the general
 * ledger entry domain context, and supplies the account list for its auto-complete box. OnLoadData
 * calls GetFinEntryInfo with JournNo, InfoAccId, JournEntryId and three private fields, but only
 * while the control is visible, and copies the returned values into bindable properties. On the
 * initial load it also loads the current company's accounts into the collection the auto-complete
 * box is bound to. Assigning a new InfoAccId calls LoadData at once with the current JournNo and
 * JournEntryId, so those are set first if the reload should use them. Each property setter raises
 * NotifyPropertyChanged for its own name.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Messaging;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows.Controls.Primitives;
using WorkBook.UI.Infrastructure;
// using WorkBook.UI.Helpers; (namespace held by no part)
// using NavigationHelper = WorkBook.Client.Helper.NavigationHelper; (a type held by no part; the alias is not used)

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class FinanceJournalEntryControl : BaseUserControlView
    {

        /// <summary>
        /// Registered with null metadata, so the default is null and a change triggers no callback;
        /// unlike InfoAccId, setting it does not reload.
        /// </summary>
        public static readonly DependencyProperty JournEntryIdProperty =
            DependencyProperty.Register("JournEntryId", typeof(int?), typeof(FinanceJournalEntryControl), null);
        /// <summary>
        /// Created in the constructor and used for both the entry info call and the account list.
        /// </summary>
        GeneralLedgerEntryDomainContext domainContext;
        public FinanceJournalEntryControl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            domainContext = new GeneralLedgerEntryDomainContext();

            // Bound before any load, so accounts appear in the box as soon as the initial load
            // fills FinAccounts.
            AccACB.ItemsSource = domainContext.FinAccounts;


        }


        protected override void OnLoadData(LoadDataOperationArgs type)
        {

            // A hidden control skips the entry info request but still loads accounts on the
            // initial load.
            if (this.Visibility == Visibility.Visible)
            {

                domainContext.GetFinEntryInfo(this.JournNo, this.InfoAccId, this.JournEntryId, onlyThisEntry, mainAccNo, mainOffAccNo).Completed += delegate(object s, System.EventArgs e)
                    {
                        // The operation's Value is cast to FinEntryInfo; if it is null, every
                        // shown property keeps its previous value.
                        FinEntryInfo finEntryInfo = ((InvokeOperation)s).Value as FinEntryInfo;
                        if (finEntryInfo != null)
                        {
                            // Each assignment goes through a property setter, so the bound fields
                            // refresh one by one.
                            this.InfoTotSum = finEntryInfo.infoTotSum;
                            this.VatSum = finEntryInfo.vatSum;
                            this.TotSumAcc = finEntryInfo.totSumAcc;
                            this.TotSumOffAcc = finEntryInfo.totSumOffAcc;
                            this.JournSumAcc = finEntryInfo.journSumAcc;
                            this.JournSumOffAcc = finEntryInfo.journSumOffAcc;
                            this.InfoJournSum = finEntryInfo.infoJournSum;
                            this.AccEntryType = finEntryInfo.accEntryType;
                            this.OffAccEntryType = finEntryInfo.offAccEntryType;
                            this.InfoCurrentSum = finEntryInfo.InfoCurrentSum;
                            this.CurrentSumAcc = finEntryInfo.CurrentSumAcc;
                            this.CurrentSumOffAcc = finEntryInfo.CurrentSumOffAcc;
                            this.EntryDesc = finEntryInfo.entryDesc;
                            this.OffEntryDesc = finEntryInfo.offEntryDesc;
                            this.InfoAccDesc = finEntryInfo.infoAccDesc;
                            this.VatDesc = finEntryInfo.vatDesc;
                        }
                    };
            }

            // The account list loads only on the initial load and is filtered by the current
            // company's ID; the returned operation is not used further because the entity set is
            // already bound.
            if (type == LoadDataOperationArgs.Initial)
            {
                LoadOperation loadOperation = domainContext.Load(domainContext.GetFinAccountForACBQuery(MainPage.Instance.CurrentCompany.CompID));
            }
        }

        /// <summary>
        /// Sum and description fields start null, so bound fields show nothing until entry info
        /// arrives.
        /// </summary>
        decimal? infoTotSum = null;
        public decimal? InfoTotSum
        {
            get { return infoTotSum; }
            set
            {
                infoTotSum = value;
                this.NotifyPropertyChanged("InfoTotSum");
            }

        }
        decimal? infoJournSum = null;
        public decimal? InfoJournSum
        {
            get { return infoJournSum; }
            set
            {
                infoJournSum = value;
                this.NotifyPropertyChanged("InfoJournSum");
            }
        }

        decimal? vatSum = null;
        public decimal? VatSum
        {
            get { return vatSum; }
            set
            {
                vatSum = value;
                this.NotifyPropertyChanged("VatSum");
            }

        }

        decimal? totSumAcc = null;
        public decimal? TotSumAcc
        {
            get { return totSumAcc; }
            set
            {
                totSumAcc = value;
                this.NotifyPropertyChanged("TotSumAcc");
            }

        }

        decimal? totSumOffAcc = null;
        public decimal? TotSumOffAcc
        {
            get { return totSumOffAcc; }
            set
            {
                totSumOffAcc = value;
                this.NotifyPropertyChanged("TotSumOffAcc");
            }

        }

        decimal? journSumAcc = null;
        public decimal? JournSumAcc
        {
            get { return journSumAcc; }
            set
            {
                journSumAcc = value;
                this.NotifyPropertyChanged("JournSumAcc");
            }

        }

        decimal? journSumOffAcc = null;
        public decimal? JournSumOffAcc
        {
            get { return journSumOffAcc; }
            set
            {
                journSumOffAcc = value;
                this.NotifyPropertyChanged("JournSumOffAcc");
            }

        }

        string entryDesc = null;
        public string EntryDesc
        {
            get { return entryDesc; }
            set
            {
                entryDesc = value;
                this.NotifyPropertyChanged("EntryDesc");
            }

        }

        string offEntryDesc = null;
        public string OffEntryDesc
        {
            get { return offEntryDesc; }
            set
            {
                offEntryDesc = value;
                this.NotifyPropertyChanged("OffEntryDesc");
            }

        }

        string infoAccDesc = null;
        public string InfoAccDesc
        {
            get { return infoAccDesc; }
            set
            {
                infoAccDesc = value;
                this.NotifyPropertyChanged("InfoAccDesc");
            }

        }

        string vatDesc = null;
        public string VatDesc
        {
            get { return vatDesc; }
            set
            {
                vatDesc = value;
                this.NotifyPropertyChanged("VatDesc");
            }

        }

        /// <summary>
        /// JournNo does not reload on change; it is only read by the next LoadData.
        /// </summary>
        int? journNo = null;
        public int? JournNo
        {
            get { return journNo; }
            set
            {
                journNo = value;
                this.NotifyPropertyChanged("JournNo");
            }

        }

        string vouchNo = null;
        public string VouchNo
        {
            get { return vouchNo; }
            set
            {
                vouchNo = value;
                this.NotifyPropertyChanged("VouchNo");
            }

        }

        /// <summary>
        /// Unlike the other properties, this one drives a reload.
        /// </summary>
        int? infoAccId = null;
        public int? InfoAccId
        {
            get { return infoAccId; }
            set
            {
                // The equality check means assigning the same value twice, such as 5 and then 5,
                // loads only once.
                if (infoAccId != value)
                {
                    infoAccId = value;
                    // The reload starts before listeners hear about the new value.
                    this.LoadData();

                    this.NotifyPropertyChanged("InfoAccId");
                }
            }

        }

        int? accEntryType = null;
        public int? AccEntryType
        {
            get { return accEntryType; }
            set
            {
                accEntryType = value;
                this.NotifyPropertyChanged("AccEntryType");
            }

        }

        decimal? infoCurrentSum = null;
        public decimal? InfoCurrentSum
        {
            get { return infoCurrentSum; }
            set
            {
                infoCurrentSum = value;
                this.NotifyPropertyChanged("InfoCurrentSum");
            }

        }

        decimal? currentSumAcc = null;
        public decimal? CurrentSumAcc
        {
            get { return currentSumAcc; }
            set
            {
                currentSumAcc = value;
                this.NotifyPropertyChanged("CurrentSumAcc");
            }

        }

        decimal? currentSumOffAcc = null;
        public decimal? CurrentSumOffAcc
        {
            get { return currentSumOffAcc; }
            set
            {
                currentSumOffAcc = value;
                this.NotifyPropertyChanged("CurrentSumOffAcc");
            }

        }

        int? offAccEntryType = null;
        public int? OffAccEntryType
        {
            get { return offAccEntryType; }
            set
            {
                offAccEntryType = value;
                this.NotifyPropertyChanged("OffAccEntryType");
            }

        }
        /// <summary>
        /// These three are passed to GetFinEntryInfo unchanged; nothing here assigns them after
        /// their initial values.
        /// </summary>
        private bool? onlyThisEntry = false;
        string mainAccNo = string.Empty;
        string mainOffAccNo = string.Empty;

        /// <summary>
        /// Reads and writes go through the dependency property, so bindings and styles can set the
        /// entry ID.
        /// </summary>
        public int? JournEntryId
        {
            get { return (int?)GetValue(JournEntryIdProperty); }
            set { SetValue(JournEntryIdProperty, value); }
        }

    }
}
