/*
 * Shows a child window for a new mileage entry. It loads the current employee's job list through a
 * MileageDomainContext in one batch and binds it to wbAcbJobs once loading finishes. OK and Cancel
 * only store a MessageBoxResult and close, so the caller reads the choice after the window shuts.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense.Mileage;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
    public partial class MileageEntryNew : WBChildWindow
    {
        private BatchLoader loader;
        public MessageBoxResult MessageBoxResult { get; set; }
        private MileageDomainContext domainContext = new Server.Services.TimeAndExpense.Mileage.MileageDomainContext();

        public MileageEntryNew()
        {
            InitializeComponent();
            loader = new BatchLoader(domainContext);
            // The employee id is read from the main page's time-and-material submenu at
            // construction time.
            loader.Add(domainContext.GetJobListForMileageEntryFuncQuery(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID), null, true);
            loader.Execute(OnBatchLoaderDone);
        }
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // If the check returns true, the job list is left unbound.
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                return;
            }
            wbAcbJobs.ItemsSource = domainContext.JobListForMileages;          
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult = MessageBoxResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult = MessageBoxResult.OK;
            Close();
        }
    }
}
