/*
 * Shows the price list attached to the current job. Loading clears the context's price lists,
 * queries them by the job's id, hands the first result to PriceListSetupControl and then
 * recalculates visibility. HideControls shows either the setup control or SeeMeDance depending on
 * whether any price list was loaded, and hides both when no job is current. The button opens
 * NewJobPriceListDlg for the job and reloads once the dialog closes with an OK result.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
// using WorkBook.Client.Datasources; (namespace held by no part)
// using WorkBook.Client.Infrastructure.Helpers; (namespace held by no part)
// using WorkBook.Client.Views.Setup.JobTemplate; (namespace held by no part)
// using WorkBook.Server.Services.Format; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;
using System.Linq;

namespace WorkBook.Client.Views.Status
{
    [UriMapping("JobBook/Status/PriceList")]
    public partial class JobPriceListSetup : global::Infrastructure.View.BaseUserControlView
    {
        #region public properties

        public int? PriceListId { get; set; }

        #endregion

        #region fields

        private PriceListDomainContext domainContext = new PriceListDomainContext();
        #endregion
        #region constructors

        public JobPriceListSetup()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // At this point the set is still empty, so SeeMeDance shows when a job is current,
            // otherwise both stay hidden until a load completes.
            HideControls();
        }
        #endregion

        #region overridden methods
        protected override void OnLoadData(global::WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            if (JobBook.Instance.CurrentJob != null)
            {
                // Cleared so that FirstOrDefault cannot pick a price list left over from a
                // previously shown job.
                domainContext.Pricelists.Clear();
                domainContext.Load(domainContext.GetPricelistsByIdQuery(JobBook.Instance.CurrentJob.JobID))
                    .Completed += (s2, e2) =>
                    {
                        // Receives null when the query returns no price list.
                        PriceListSetupControl.PriceList = domainContext.Pricelists.FirstOrDefault();
                        // Re-run after loading because visibility depends on how many price lists
                        // arrived.
                        HideControls();


                    };
            }
        }

        #endregion

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var dlg = new NewJobPriceListDlg();
            // For a job id of 0 the dialog is never shown.
            if (JobBook.Instance.CurrentJob.JobID != 0)
                dlg.JobId = JobBook.Instance.CurrentJob.JobID;
            else
                return;
            dlg.Show();
            // The reload happens only when the dialog reports success.
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult.Value == true)
                {
                    // Reloading picks up the price list the dialog just added and switches the
                    // view to the setup control.
                    OnLoadData(LoadDataOperationArgs.Loading);
 
                }
            };
        }


        private void HideControls()
        {

            if (JobBook.Instance.CurrentJob != null)
            {
                // Any loaded price list switches from SeeMeDance to the setup control.
                if (domainContext.Pricelists.Count != 0)
                {
                    SeeMeDance.Visibility = System.Windows.Visibility.Collapsed;
                    PriceListSetupControl.Visibility = System.Windows.Visibility.Visible;
                }

                else
                {
                    PriceListSetupControl.Visibility = System.Windows.Visibility.Collapsed;
                    SeeMeDance.Visibility = System.Windows.Visibility.Visible;
                }

            }
            else
            {
                SeeMeDance.Visibility = System.Windows.Visibility.Collapsed;
                PriceListSetupControl.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
