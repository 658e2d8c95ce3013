using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Customer.Customer;
using WorkBook.Server.Services.Project.Projects;
using WorkBook.Server.Services.Resource;
using WorkBook.Server.Services.Todo.TaskAndActivities;
using WorkBook.Server.Services.WBFunctions;
using WorkBook.Client.CustomBindings;
using WorkBook.Server.Services.FortnoxIntegrator;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Common.Settings;
using WorkBook.Server.Services.Common.UserSettingsService;
using WorkBook.Server.Services.Common.Generic;
using WorkBook.Server.Services.JobBook.JobLines;
using WorkBook.Server.Services.TimeManegement.Pay;
using WorkBook.Server.Services.Timereporting.PayRows;
using WorkBook.Server.Services.JobBook.Jobs;
using WorkBook.Server.Services.Income.Income;
using WorkBook.Server.Services.Intrastat;


namespace WorkBook.Client.Views.Scheduling
{
    /// <summary>
    /// Dialog som används i bemanningsläget, för att lägga till nya uppgifter i projektet + koppla en resurs.
    /// </summary>
    public partial class TaskAddResourceDlg : WBChildWindow
    {
      
        public TaskAddResourceDlg()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Only closes with a true result; any data is read by the caller.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            
            DialogResult = true;  

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
