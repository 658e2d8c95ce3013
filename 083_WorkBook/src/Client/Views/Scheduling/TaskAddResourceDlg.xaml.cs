using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services;
// using WorkBook.Server.Services.Customer.Customer; (namespace held by no part)
// using WorkBook.Server.Services.Project.Projects; (namespace held by no part)
// using WorkBook.Server.Services.Resource; (namespace held by no part)
using WorkBook.Server.Services.Todo.TaskAndActivities;
// using WorkBook.Server.Services.WBFunctions; (namespace held by no part)
// using WorkBook.Client.CustomBindings; (namespace held by no part)
// using WorkBook.Server.Services.FortnoxIntegrator; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Common.Settings; (namespace held by no part)
// using WorkBook.Server.Services.Common.UserSettingsService; (namespace held by no part)
// using WorkBook.Server.Services.Common.Generic; (namespace held by no part)
// using WorkBook.Server.Services.JobBook.JobLines; (namespace held by no part)
// using WorkBook.Server.Services.TimeManegement.Pay; (namespace held by no part)
// using WorkBook.Server.Services.Timereporting.PayRows; (namespace held by no part)
// using WorkBook.Server.Services.JobBook.Jobs; (namespace held by no part)
// using WorkBook.Server.Services.Income.Income; (namespace held by no part)
// using WorkBook.Server.Services.Intrastat; (namespace held by no part)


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
