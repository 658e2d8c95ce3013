/*
 * Shows a job's intercompany vouchers and calculation results in two grids, both bound to entity
 * sets of one domain context. OnLoadData queries the server only when the current job differs from
 * the last one loaded. While the view is inactive, it just marks itself dirty and loads nothing.
 * The radio buttons decide which of the two grids is visible.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.Controls.CustomGrid; (namespace held by no part)
using Infrastructure.View;
using WorkBook.Server.Services.JobBook.JobExpenditure;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class InterCompanyIC : BaseUserControlView
    {
        private JobExpenditureDomainContext domainContext = new JobExpenditureDomainContext();
        /// <summary>
        /// Starts at 0, so the first active load queries the server unless the current job's id is
        /// also 0.
        /// </summary>
        private int currentJob = 0;

        public InterCompanyIC()
        {
            InitializeComponent();

            this.wbGridICVouchers.ItemsSource = domainContext.JobICViews;
            wbGridsCAOTD.ItemsSource = domainContext.ICCalcJobResults;

            this.iCVouchers.IsChecked = true;

        }

        protected override void OnLoadData(bool isReload)
        {
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }

            if (currentJob != JobBook.Instance.CurrentJob.JobID)
            {
                currentJob = JobBook.Instance.CurrentJob.JobID;
                // Both sets are cleared before loading so the previous job's rows never mix with
                // the new job's rows. A call for the same job skips the queries, even when
                // isReload is true.
                domainContext.JobICViews.Clear();
                domainContext.ICCalcJobResults.Clear();
               
                domainContext.Load(domainContext.GetJobICViewQuery(currentJob));
                domainContext.Load(domainContext.GetICCalcJobQuery(currentJob));
            }
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            string radioBtnName = (sender as RadioButton).Name;
            switch (radioBtnName)
            {
                case "iCVouchers":
                    wbGridsCAOTD.Visibility = Visibility.Collapsed;
                    wbGridICVouchers.Visibility = System.Windows.Visibility.Visible;
                    break;

                case "sCAOTD":
                    wbGridICVouchers.Visibility = Visibility.Collapsed;
                    wbGridsCAOTD.Visibility = System.Windows.Visibility.Visible;
                    break;
            }
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
    }
}
