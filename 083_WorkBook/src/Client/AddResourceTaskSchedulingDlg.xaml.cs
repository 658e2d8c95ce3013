using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Controls.UICustomExtender;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.MasterData;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client
{
    public partial class AddResourceTaskSchedulingDlg : FloatableWindow
    {

        public delegate void AddResource(int? ressIdSend, bool OnlyReload, decimal hours);
        

        public event AddResource addResource;

        public int? JobId { get { return jobId; } set { jobId = value; NotifyPropertyChanged("JobId"); } }

        public int? RessId { get { return ressId; } set { ressId = value; NotifyPropertyChanged("RessId"); } }

        public int TeamId { get { return teamId; } set { teamId = value; NotifyPropertyChanged("TeamId"); } }

        public decimal Hours { get { return hours; } set { hours = value; NotifyPropertyChanged("Hours"); } }

        public int? TaskID = 0;

        JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();

        int? jobId;
        int? ressId;
        int teamId;
        decimal hours;
        bool hideJobTeamMembers = false;
        bool IncludeContacts = false;

        public AddResourceTaskSchedulingDlg(int? inputJobId = null)
        {
            InitializeComponent();
            JobId = inputJobId;

            // The initial load uses list type 1, the same as the employee option, and opens the
            // employee box once results arrive.
            domainContext.Load(domainContext.GetJobResourcesQuery(JobId, 1, hideJobTeamMembers)).Completed += (s2, e2) =>
            {
                resourceWbaRadio1.ItemsSource = domainContext.GetJobResourceListResults;
                if (!resourceWbaRadio1.IsDropDownOpen)
                    resourceWbaRadio1.IsDropDownOpen = true;
                resourceWbaRadio1.Focus();
                return;
            };
        }


        private void ResourceRadioButtons_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb == null)
                return;

            loadDataBasedOnRadioButton(rb.Name);
        }

        /// <summary>
        /// Clears all sources, then reloads and shows only the box that matches the chosen option;
        /// each branch also resets RessId so an earlier pick is not carried over.
        /// </summary>
        private void loadDataBasedOnRadioButton(string rName)
        {

            //We clear the autocombobox first and set the itemsource to null
            if (resourceWbaRadio1 != null)
                resourceWbaRadio1.ItemsSource = null;
            if (resourceWbaRadio2 != null)
                resourceWbaRadio2.ItemsSource = null;
            if (resourceWbaRadio3 != null)
                resourceWbaRadio3.ItemsSource = null;

            switch (rName)
            {
                case "employeeRadio":
                    RessId = null;
                    // The shared result collection is cleared before each load so results from a
                    // previous list type do not mix with the new ones.
                    domainContext.GetJobResourceListResults.Clear();
                    domainContext.Load(domainContext.GetJobResourcesQuery(JobId, 1, hideJobTeamMembers)).Completed += (s2, e2) =>
                    {
                        if (resourceWbaRadio1 != null)
                        {
                            resourceWbaRadio1.Visibility = Visibility.Visible;
                            hideJobTeamMembersChkbox.Visibility = Visibility.Visible;
                            IncludeContact.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio2 != null)
                                resourceWbaRadio2.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio3 != null)
                                resourceWbaRadio3.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio4 != null)
                                resourceWbaRadio4.Visibility = Visibility.Collapsed;

                            resourceWbaRadio1.ItemsSource = domainContext.GetJobResourceListResults;
                            openDropDown(resourceWbaRadio1);
                        }
                    };
                    break;
                case "jobRelatedContactRadio":
                    RessId = null;
                    domainContext.GetJobResourceListResults.Clear();
                    // List type 2 is used for job-related contacts and type 3 for all resources;
                    // the hide-team-members flag is passed in each case.
                    domainContext.Load(domainContext.GetJobResourcesQuery(JobId, 2, hideJobTeamMembers)).Completed += (s2, e2) =>
                    {
                        if (resourceWbaRadio2 != null)
                        {
                            resourceWbaRadio2.Visibility = Visibility.Visible;
                            hideJobTeamMembersChkbox.Visibility = Visibility.Visible;
                            IncludeContact.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio1 != null)
                                resourceWbaRadio1.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio3 != null)
                                resourceWbaRadio3.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio4 != null)
                                resourceWbaRadio4.Visibility = Visibility.Collapsed;

                            resourceWbaRadio2.ItemsSource = domainContext.GetJobResourceListResults;
                                                        openDropDown(resourceWbaRadio2);
                        }
                    };
                    break;
                case "allRadio":
                    RessId = null;
                    domainContext.GetJobResourceListResults.Clear();
                    domainContext.Load(domainContext.GetJobResourcesQuery(JobId, 3, hideJobTeamMembers)).Completed += (s2, e2) =>
                    {
                        if (resourceWbaRadio3 != null)
                        {
                            resourceWbaRadio3.Visibility = Visibility.Visible;
                            hideJobTeamMembersChkbox.Visibility = Visibility.Visible;
                            IncludeContact.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio1 != null)
                                resourceWbaRadio1.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio2 != null)
                                resourceWbaRadio2.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio4 != null)
                                resourceWbaRadio4.Visibility = Visibility.Collapsed;

                            resourceWbaRadio3.ItemsSource = domainContext.GetJobResourceListResults;
                                                        openDropDown(resourceWbaRadio3);
                        }
                    };
                    break;
                case "Team":
                    RessId = null;
                    // Teams come from a separate query and collection, and the include-contacts
                    // option is shown only for this choice.
                    domainContext.SysTeams.Clear();
                    domainContext.Load(domainContext.GetSysTeamListQuery()).Completed += (s2, e2) =>
                    {
                        if (resourceWbaRadio4 != null)
                        {
                            resourceWbaRadio4.Visibility = Visibility.Visible;
                            IncludeContact.Visibility = Visibility.Visible;

                            if (resourceWbaRadio1 != null)
                                resourceWbaRadio1.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio2 != null)
                                resourceWbaRadio2.Visibility = Visibility.Collapsed;

                            if (resourceWbaRadio3 != null)
                                resourceWbaRadio3.Visibility = Visibility.Collapsed;

                            hideJobTeamMembersChkbox.Visibility = Visibility.Collapsed;
                            resourceWbaRadio4.ItemsSource = domainContext.SysTeams;
                            openDropDown(resourceWbaRadio4);
                        }
                    };
                    break;
            }

        }


        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A visible team box means team mode: the whole team is added on the server after a
            // Yes confirmation, while the other modes return the single chosen resource to the
            // subscriber.
            if (resourceWbaRadio4.Visibility == Visibility.Visible)
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_BUTTON_CONFIRM, MessageBoxButtons.YesNo, MessageBoxType.Question);

                msgBox.Closed += (s2, e2) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        // TaskID.Value throws if TaskID has been set to null; it starts as 0.
                        domainContext.PlanTaskResAddTeam(TaskID.Value, TeamId, Hours, IncludeContacts).Completed += (ss, ee) =>
                         {
                             var op = ss as OperationBase;
                             if (op.HasError)
                             {
                                 return;
                             }

                             DialogResult = true;
                             // Passing null with OnlyReload true tells the subscriber to reload
                             // only, because the server has already added the team.
                             addResource(null, true, 0);
                          };

                    }
                };

                msgBox.Show();
            }
            else
            {
                // The window is not closed here; closing is left to the subscriber. addResource
                // throws if no handler is attached.
                addResource(RessId, false, Hours);
            }
        }

        private void openDropDown(object sender)
        {
            WBAutoCompleteComboBox wba = (WBAutoCompleteComboBox)sender;

            // Opening is deferred through the dispatcher so it runs after the visibility change
            // has been applied to the box.
            Dispatcher.BeginInvoke(() =>
            {
                wba.IsDropDownOpen = true;
                wba.Focus();
            });
        }

        private void hideJobTeamMembersChkbox_Checked(object sender, RoutedEventArgs e)
        {
            hideJobTeamMembers = true;
            loadDataFindRadioButtonSelected();
        }

        private void hideJobTeamMembersChkbox_Unchecked(object sender, RoutedEventArgs e)
        {
            hideJobTeamMembers = false;
            loadDataFindRadioButtonSelected();
        }

        /// <summary>
        /// Reloads only the individual-resource lists; team mode ignores the hide-team-members
        /// flag.
        /// </summary>
        private void loadDataFindRadioButtonSelected()
        {
            if (employeeRadio.IsChecked == true)
            {
                loadDataBasedOnRadioButton("employeeRadio");
            }
            if (jobRelatedContactRadio.IsChecked == true)
            {
                loadDataBasedOnRadioButton("jobRelatedContactRadio");
            }
            if (allRadio.IsChecked == true)
            {
                loadDataBasedOnRadioButton("allRadio");
            }
        }

        private void IncludeContact_Checked(object sender, RoutedEventArgs e)
        {
            IncludeContacts = true;
        }

        private void IncludeContact_Unchecked(object sender, RoutedEventArgs e)
        {
            IncludeContacts = false;
        }

    }
}
