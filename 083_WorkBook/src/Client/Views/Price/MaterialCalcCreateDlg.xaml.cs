/*
 * Dialog that creates a material calculation for a job. The constructor loads material groups into
 * MatGroupACB and active currencies into CurrencyACB, preselecting the current company's currency.
 * OK sends the job, group and currency ids to JobMatCreateNew, keeps the returned id in
 * NewMatCalcId and closes with true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.UI.Infrastructure;
// using WorkBookWSC.Business.Tables; (namespace held by no part)

namespace WorkBook.Client.Views.Price
{
    public partial class MaterialCalculationCreateDlg : WBChildWindow
    {
        #region Properties

        private int? matGroupId;
        public int? JobId;
        public int? NewMatCalcId;

        public int? MatGroupId
        {
            get
            {
                return this.matGroupId;
            }
            set
            {
                this.matGroupId = value;
                NotifyPropertyChanged("MatGroupId");
            }
        }

        private int? currencyID;

        public int? CurrencyID
        {
            get
            {
                return this.currencyID;
            }
            set
            {
                this.currencyID = value;
                NotifyPropertyChanged("CurrencyID");
            }
        }

        #endregion

        #region Private fields
        private JobPriceDomainContext domainContext = new JobPriceDomainContext();
        List<MatGroup> MatGroupList = new List<MatGroup>();
        #endregion

        public MaterialCalculationCreateDlg(int jobId)
        {
            this.JobId = jobId;
            // Starts at 0 and is sent as is if no group is picked. It is set before
            // InitializeComponent so the value exists when the controls are created.
            MatGroupId = 0;

            InitializeComponent();

            domainContext = new JobPriceDomainContext();
            // No completion handler is needed here, because CurrencyACB is bound to the Currencies
            // entity set itself, which fills when this load completes.
            domainContext.Load(domainContext.GetActiveCurrenciesQuery());

            // The group list is built from id and name pairs and is only assigned to MatGroupACB
            // after the load completes.
            domainContext.Load(domainContext.GetMatGrpQuery()).Completed += (s, e) =>
                {
                    if (domainContext.wbMatGrps.Count() > 0)
                    {
                        foreach (var rec in domainContext.wbMatGrps)
                        {
                            MatGroupList.Add(new MatGroup() { Id = rec.MatGrpID, Value = rec.MatGrpName });
                        }
                    }

                    MatGroupACB.ItemsSource = MatGroupList;
                };

            // The default is the currency of the company held by MainPage.Instance.
            this.CurrencyID = MainPage.Instance.CurrentCompany.CurrencyID;
            this.CurrencyACB.ItemsSource = this.domainContext.Currencies;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            // No validation runs first. The window stays disabled during the call and is
            // re-enabled on error so it can be retried.
            domainContext.JobMatCreateNew(JobId, MatGroupId,CurrencyID).Completed += (ss, ee) =>
            {
                if (((InvokeOperation)ss).HasError)
                {
                    this.IsEnabled = true;
                    return;
                }

                NewMatCalcId = (int?)((InvokeOperation)ss).Value;
                DialogResult = true;
            };
        }
    }

    public class MatGroup
    {
        public int Id { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
