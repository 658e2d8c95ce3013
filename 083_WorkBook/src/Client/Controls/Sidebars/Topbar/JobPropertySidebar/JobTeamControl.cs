using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
using WorkBook.Server.Services.Topbar.JobProperty;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    /// <summary>
    /// The team tab of the job property sidebar (in no file of the first commit; written from its callers: the sidebar
    /// places it on its team tab and loads it as its other tabs, JobBook hands the members added on it to the task
    /// booking): the team of the current job (GetJobTeamSettings) and the resources not in it (GetResourceList), one
    /// of which JobTeamAddUser adds; AddTeamMemberEvent then tells the resource id.
    /// </summary>
    public class JobTeamControl : Infrastructure.View.BaseUserControlView
    {
        private readonly JobPropertyDomainContext domainContext = new JobPropertyDomainContext();
        private readonly DataGrid teamGrid = new DataGrid { AutoGenerateColumns = true, IsReadOnly = true };
        private readonly ComboBox resourceBox = new ComboBox { DisplayMemberPath = "ResourceText", SelectedValuePath = "ResourceId", MinWidth = 150 };
        private readonly Button addButton = new Button { Content = "+", Margin = new Thickness(4, 0, 0, 0) };
        private int? jobId;

        /// <summary>
        /// Raised with the resource id of a member added to the team.
        /// </summary>
        public event Action<int> AddTeamMemberEvent;

        public JobTeamControl()
        {
            NewLoadDataMethod = true;
            var addPanel = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 0, 0, 4) };
            addPanel.Children.Add(this.resourceBox);
            addPanel.Children.Add(this.addButton);
            var root = new DockPanel();
            DockPanel.SetDock(addPanel, Dock.Top);
            root.Children.Add(addPanel);
            root.Children.Add(this.teamGrid);
            this.Content = root;

            this.teamGrid.ItemsSource = this.domainContext.Resses;
            this.resourceBox.ItemsSource = this.domainContext.ResourceListNotInJobTeams;
            this.addButton.Click += this.AddButton_Click;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            this.jobId = JobBook.Instance.CurrentJob.JobID;
            this.domainContext.Resses.Clear();
            this.domainContext.ResourceListNotInJobTeams.Clear();
            this.domainContext.Load(this.domainContext.GetJobTeamSettingsQuery(this.jobId), LoadBehavior.RefreshCurrent, true);
            this.domainContext.Load(this.domainContext.GetResourceListQuery(this.jobId), LoadBehavior.RefreshCurrent, true);
        }

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.jobId == null || this.resourceBox.SelectedValue == null)
            {
                return;
            }

            int resourceId = (int)this.resourceBox.SelectedValue;
            this.domainContext.JobTeamAddUser(this.jobId, resourceId).Completed += (s, args) =>
            {
                if (!RIAHelper.CheckError(s as OperationBase))
                {
                    this.OnLoadData(LoadDataOperationArgs.ReloadData);
                    if (this.AddTeamMemberEvent != null)
                    {
                        this.AddTeamMemberEvent(resourceId);
                    }
                }
            };
        }
    }
}
