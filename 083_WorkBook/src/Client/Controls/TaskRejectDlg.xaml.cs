/*
 * Dialog for rejecting a task. It loads the task's current users and the users that may be added
 * for the given task id into one scheduling domain context, which feeds the Activate grid and the
 * cbaUser list. OK copies both comment boxes into public fields and closes with DialogResult true
 * only when the reject comment is not empty. Callers read userComment and rejectComment after the
 * dialog closes.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Helpers; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.JobBook.JobScheduling;
// using WorkBook.Server.BusinessLogic.Translations; (namespace held by no part)
// using WorkBook.SilverlightUtilities; (namespace held by no part)

namespace WorkBook.Client.Controls
{
    public partial class TaskRejectDlg : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        private int resId;
        public int ResId
        {
            get
            {
                return resId;
            }
            set
            {
                resId = value;
                // Raises the change notification so bindings on ResId refresh.
                NotifyPropertyChanged("ResId");
            }
        }

        public string userComment;
        public string rejectComment;
        
        private JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();
       
        public TaskRejectDlg(int taskId)
        {
            InitializeComponent();

            //Bind grid with the collection of users           
            this.Activate.ItemsSource = this.domainContext.TaskUsers;
            this.cbaUser.ItemsSource = this.domainContext.PickLists;

            // Both loads are asynchronous. The bound lists fill as results arrive, because they
            // show the context's entity sets directly.
            this.domainContext.Load(domainContext.GetTaskUsersQuery(taskId));
            this.domainContext.Load(domainContext.GetUsersToAddQuery(taskId));

            this.Focus(); 
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            userComment = UserComment.Text;
            rejectComment = RejectComment.Text;
            // An empty reject comment keeps the dialog open with a warning. The user comment may
            // be left empty.
            if (rejectComment.ToString() == "")
            {
                WorkBookMessageInputBox.Show("You must fill out a reject comment", "WorkBook", MessageBoxButtons.OK, MessageBoxType.Warning);
            }
            else
            {DialogResult = true;}
        }
    }
}
