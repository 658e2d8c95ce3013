/*
 * Adds a team to a job. It loads the system team list into TeamWBA and, on OK, calls
 * jobTeamAddTeamSP with JobId and TeamId. The dialog stays disabled until that call completes. It
 * closes with a true result on success and is enabled again on error.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Resources.Languages; (namespace held by no part)
using WorkBook.Server.Services.Topbar.JobProperty;


namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
	public partial class JobTeamControlAddTeamDlg : WBChildWindow
	{
        #region Private -------------
        private int teamId;
        private int jobId;
        #endregion

        #region Public parameters -------
        /// <summary>
        /// Defaults to 0 and is sent unchanged when OK is clicked.
        /// </summary>
        public int TeamId
        {
            get { return teamId; }
            set
            {
                teamId = value;
                NotifyPropertyChanged("TeamId");
            }
        }
        public int JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }
        #endregion
        #region Domain context --------------------
        private JobPropertyDomainContext domainContext = new JobPropertyDomainContext();
        #endregion
        public JobTeamControlAddTeamDlg(int jobIdSend)
	    {
            this.JobId = jobIdSend;
            InitializeComponent();

            // The list is bound to SysTeams before the load starts, so teams appear as the entity
            // set fills in.
            TeamWBA.ItemsSource = domainContext.SysTeams;
            domainContext.Load(domainContext.GetSysTeamListQuery());
	    }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Handles the Click event of the OkButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            //Change it false to stop the multiple adding of same value
            this.IsEnabled = false;

            // The server call completes asynchronously, so the dialog stays disabled until this
            // handler runs.
            this.domainContext.jobTeamAddTeamSP(this.JobId, this.TeamId).Completed += (ss, ee) =>
            {
                // On error the dialog is enabled again and stays open for another try; no message
                // is shown here.
                if (((InvokeOperation)ss).HasError)
                {
                    this.IsEnabled = true;
                    return;
                }

                // Success closes the dialog and reports true to the caller.
                this.DialogResult = true;
            };
        }
	}
}
