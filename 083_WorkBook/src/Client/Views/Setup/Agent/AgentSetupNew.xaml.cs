/*
 * Shows agents in a grid grouped by agent family, with a company column, create, delete and
 * run-once actions, and a bottom control bound to the selected agent. Each load clears and reloads
 * the agents and regroups them. It then focuses the agent created by the add dialog, or otherwise
 * selects the first row. Cell edits and agent parameter changes are submitted at once unless a
 * load or submit is running, and IsBusy follows that activity. newAgentId carries the new id from
 * the dialog's Closed handler to the next load callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.Agent;
using WorkBook.Client.Helper;
using WorkBook.Server.BusinessLogic;
using System.Windows.Data;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.UI.Abstraction.ViewAbstraction; (namespace held by no part)
// using WorkBook.UI.Infrastructure.View.DataGridHelpers; (namespace held by no part)
// using WorkBook.UI.Controls.CustomChildWindow; (namespace held by no part)
// using WorkBook.UI.Controls.WorkflowHelper; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.Agent
{
	[UriMapping("Setup/Agent/AgentSetup2")]
	public partial class AgentSetupNew
	{
		#region Properties

		public WorkBook.Server.Services.Setup.Agent.Agent CurrentAgent { get; set; }

		private AgentSetupDomainContext domainContext = new AgentSetupDomainContext();

    /// <summary>
    /// A value of 0 means no new agent is pending. It is set when the add dialog succeeds and reset
    /// once the reloaded grid has focused that agent.
    /// </summary>
    private int newAgentId = 0;

    private DateTime? lastAgentRun;
    public DateTime? LastAgentRun
    {
      get
      {
        return lastAgentRun;
      }
      set
      {
        lastAgentRun = value;
        NotifyPropertyChanged("LastAgentRun");
      }
    }

		#endregion
    public AgentSetupNew()
      : base()
    {
      InitializeComponent();

      NewLoadDataMethod = true;
      AgentParentGrid.ItemsSource = domainContext.Agents;
      ((WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn)AgentParentGrid["ApplyToCompanyACB"]).ItemsSource = domainContext.Comps;

      // DomainContext raises PropertyChanged when IsLoading or IsSubmitting change, which keeps
      // IsBusy in step with them.
      domainContext.PropertyChanged += DomainContext_PropertyChanged;
      domainContext.AgentParameters.PropertyChanged += AgentParameters_PropertyChanged;
    }

    void AgentParameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "HasChanges")
      {
        // Skipping during a load or submit avoids starting an overlapping submit.
        if (domainContext.IsLoading || domainContext.IsSubmitting) return;

        domainContext.SubmitChanges();
      }
    }

    void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
    }

    protected override void OnLoadData(LoadDataOperationArgs e)
    {
      // Clearing first removes agents that were deleted on the server, which a refreshing load
      // alone would leave in the set.
      domainContext.Agents.Clear();
      domainContext.Load(domainContext.GetAgentsParentQuery(), LoadBehavior.RefreshCurrent, op =>
      {
        SetupGroupHeaders();
        // For example, after agent 42 is created the grid focuses that row. Resetting to 0 makes
        // later reloads select the first row instead.
        if (newAgentId != 0)
        {
          var newItem = domainContext.Agents.FirstOrDefault(x => x.AgentId == newAgentId);
          AgentParentGrid.FocusOnNewRow(0, newItem, true);
          newAgentId = 0;
          return;
        }
        AgentParentGrid.SelectedIndex = 0;
      }, null);

      domainContext.Refresh(domainContext.GetCompanysQuery());

      domainContext.Refresh(domainContext.GetEmailTypeQuery());
    }

    private void SetupGroupHeaders()
    {
      var pagedCollection = AgentParentGrid.ItemsSource as PagedCollectionView;
      if (pagedCollection != null && pagedCollection.CanGroup)
      {
        // Clearing before adding stops each reload from stacking another grouping level.
        pagedCollection.GroupDescriptions.Clear();

        var groupDescTimereg = new PropertyGroupDescription("AgentSetups.AgentFamily");
        pagedCollection.GroupDescriptions.Add(groupDescTimereg);
      }
    }

    private void OnCreateAgent_Click(object sender, RoutedEventArgs e)
    {
      var dlg = new AgentAddNewDlg();
      dlg.Closed +=
        (s2, e2) =>
        {
          var result = dlg.DialogResult;
          // This is true only when the dialog closed through OK; a null or false result does
          // nothing.
          if (result.GetValueOrDefault() && result.HasValue)
          {
            newAgentId = dlg.NewAgentId;
            LoadData(LoadDataOperationArgs.RefreshCurrent);
          }
        };

      dlg.Show();
    }


    private void OnDeleteAgent_Click(object sender, RoutedEventArgs e)
    {
      if (AgentParentGrid.SelectedItem != null)
      {
        var selectToDelete = AgentParentGrid.SelectedItem as WorkBook.Server.Services.Setup.Agent.Agent;

        domainContext.DeleteAgent(selectToDelete.AgentId).Completed += (s2, e2) =>
        {

          if (((InvokeOperation<int>)s2).HasError)
          {
            // On a failed delete, pending local changes are rolled back and the grid is not
            // reloaded.
            domainContext.RejectChanges();
          }
          else
          {
            LoadData(LoadDataOperationArgs.RefreshCurrent);
          }
        };
      }
    }


    private void AgentParentGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (AgentParentGrid.SelectedItem != null)
      {
        CurrentAgent = AgentParentGrid.SelectedItem as WorkBook.Server.Services.Setup.Agent.Agent;
        BottomAgentControl.CurrentAgent = CurrentAgent;

        // The last start date is fetched asynchronously, so LastAgentRun updates only when the
        // reply arrives.
        domainContext.GetAgentScheduleLastStartDate(CurrentAgent.AgentId).Completed += (s2, e2) =>
          {
            LastAgentRun = ((InvokeOperation<DateTime?>)s2).Value;
          };
      }

    }
    private void OnRunAgentOnce_Click(object sender, RoutedEventArgs e)
    {
      if (AgentParentGrid.SelectedItem != null)
      {
        var currentAgent = AgentParentGrid.SelectedItem as WorkBook.Server.Services.Setup.Agent.Agent;
        // The bottom control reloads after the call completes, without checking the operation for
        // an error.
        domainContext.AgentSetupAddScheduleRunOne(currentAgent.AgentId).Completed += (s2, e2) =>
        {
          BottomAgentControl.LoadData();
        };
      }
      else
      {
        throw new WorkBook.Server.Services.WorkBookMessageException("No rows selected");
      }
    }

    private void AgentParentGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
    {
      if (domainContext.IsLoading || domainContext.IsSubmitting)
        return;
      if (domainContext.HasChanges)
      {
        // Commits the open row edit so its values are in the entity before the submit.
        AgentParentGrid.CommitEdit();
        domainContext.SubmitChanges();
      }
    }
	}
}
