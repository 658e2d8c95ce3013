/*
 * Shows a child window for a new material entry. On opening, it batch-loads the current employee's
 * job list and the JobMatExp entries through a MaterialsDomainContext, and binds only the job list
 * to wbAcbJobs. The OK and Cancel buttons just record a MessageBoxResult and close, so the caller
 * reads the choice afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense.Materials;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
    public partial class MaterialEntryNew : WBChildWindow
    {
        private BatchLoader loader;
        public JobMatExp entity { get; set; }
        public MessageBoxResult MessageBoxResult { get; set; }
        private MaterialsDomainContext domainContext = new Server.Services.TimeAndExpense.Materials.MaterialsDomainContext();

        public MaterialEntryNew()
        {
            InitializeComponent();

            loader = new BatchLoader(domainContext);
            // The employee id comes from the main page's time-and-material submenu, so that menu
            // must exist before this window is built.
            loader.Add(domainContext.GetJobListForMaterialQuery(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID), null, true);
            loader.Add(domainContext.GetJobMatExpQuery(), null, true);
            loader.Execute(OnBatchLoaderDone);
        }
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // When the check returns true, the job box stays unbound.
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                return;
            }
            wbAcbJobs.ItemsSource = domainContext.JobListForMaterialEntries;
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
