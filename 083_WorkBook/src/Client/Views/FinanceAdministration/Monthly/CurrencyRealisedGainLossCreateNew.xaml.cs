/*
 * Dialog that collects a date and optional currency, type, posting-group and reporting-group ids.
 * OK sends them to CurrencyRevalationCheck on the dialog's own domain context. On success it
 * stores the returned int in CurrencyRevaluationID and closes with a true result, so the caller
 * reads the id from its Closed handler. Each filter list is filled with an "<All>" entry whose id
 * is null, followed by the loaded entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Views.FinanceAdministration.Weekly;
using WorkBook.Server.Services;
using WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss;
using Currency = WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss.Currency;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    public partial class CurrencyRealisedGainLossCreateNew : WBChildWindow
    {
        private CurrencyRealizedGainLossDomainContext domainService = new CurrencyRealizedGainLossDomainContext();

        /// <summary>
        /// Defaults to today with the time part removed.
        /// </summary>
        private DateTime perDate = DateTime.Now.Date;
        public DateTime PerDate
        {
            get { return perDate; }
            set
            {
                perDate = value;
                NotifyPropertyChanged("PerDate");
            }
        }

        /// <summary>
        /// Nullable, like the other filter ids, so that the null id of an "&lt;All&gt;" entry can
        /// be stored and sent to the server.
        /// </summary>
        private int? currencyId;
        public int? CurrencyId
        {
            get { return currencyId; }
            set
            {
                currencyId = value;
                NotifyPropertyChanged("CurrencyId");
            }
        }

        private int? typeId;
        public int? TypeId
        {
            get { return typeId; }
            set
            {
                typeId = value;
                NotifyPropertyChanged("TypeId");
            }
        }

        private int? postingGroup;
        public int? PostingGroup
        {
            get { return postingGroup; }
            set
            {
                postingGroup = value;
                NotifyPropertyChanged("PostingGroup");
            }
        }

        private int? reportingGroup;
        public int? ReportingGroup
        {
            get { return reportingGroup; }
            set
            {
                reportingGroup = value;
                NotifyPropertyChanged("ReportingGroup");
            }
        }

        /// <summary>
        /// Set only when the check call succeeds, and stays 0 otherwise.
        /// </summary>
        public int CurrencyRevaluationID { get; set; }

        public CurrencyRealisedGainLossCreateNew()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // Disabled so that the check cannot be sent twice while a call is pending. It is
            // enabled again when the call completes, whether or not it failed.
            btn.IsEnabled = false;
            domainService.CurrencyRevalationCheck(PerDate, TypeId, PostingGroup, ReportingGroup, CurrencyId)
                .Completed += (ss, ee) =>
                {
                    btn.IsEnabled = true;

                    InvokeOperation<int> invokeOp = (ss as InvokeOperation<int>);
                    // When the call fails the dialog stays open and DialogResult is not set, so
                    // the user can change the inputs and retry.
                    if (!invokeOp.HasError)
                    {
                        CurrencyRevaluationID = invokeOp.Value;
                        // Setting DialogResult closes the window, after the id has been stored for
                        // the caller.
                        DialogResult = true;
                    }
                };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void GetArpGrp_LoadedData(object sender, LoadedDataEventArgs e)
        {
            var list = new List<ArpGrp>();
            list.Add(new ArpGrp { ArpGrpId = null as int?, ArpGrpDesc = "<All>" });
            list.AddRange(e.AllEntities.Cast<ArpGrp>());
            // Fills the dialog's own control, where the page's version of this handler fills a
            // grid column.
            this.wbAcbArpGrp.ItemsSource = list;
        }

        private void ArpAccGrpList_LoadedData(object sender, LoadedDataEventArgs e)
        {
            var list = new List<ArpAccGrp>();
            list.Add(new ArpAccGrp { ArpAccGrpId = null as int?, Title = "<All>" });
            list.AddRange(e.AllEntities.Cast<ArpAccGrp>());
            this.wbAcbArpAccGrpList.ItemsSource = list;
        }

        private void Currency_LoadedData(object sender, LoadedDataEventArgs e)
        {
            var list = new List<Currency>();
            list.Add(new Currency { CurrencyID = null as int?, CurrencyName = "<All>" });
            list.AddRange(e.AllEntities.Cast<Currency>());
            this.wbAcbCurrency.ItemsSource = list;
        }
    }
}
