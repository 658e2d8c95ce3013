/*
 * Drives the team setup page. One grid lists teams, and selecting a team loads its members and
 * then the resources available to it into two more grids bound to the domain context's entity
 * sets. Additions, renames and resource moves are made on client-side entities and saved through
 * Submit, which also runs whenever the domain context raises PropertyChanged. Submit repeats after
 * each save until no changes remain, guarded by IsBusy, and can end with a full reload. Other
 * buttons delete a team, apply team settings to jobs and upload a team picture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.Miscellaneous;
using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    [UriMapping(@"Setup/Miscellaneous/TeamSetup")]
    public partial class TeamSetup : BasePageView
    {
        public TeamSetup()
        {
            InitializeComponent();

            // Every property change on the domain context queues a Submit through the dispatcher
            // instead of running it inside the event, so a save can start from any change, not
            // only from the buttons.
            teamDS.DomainContext.PropertyChanged += (s, e) =>
            {
                Dispatcher.BeginInvoke(() =>
                {
                    Submit(s as DomainContext);
                });
            };

            var ctx = (TeamSetupDomainContext)teamDS.DomainContext;
            // The grids are bound to the context's entity sets themselves, so adding or removing
            // entities in InsertResource and RemoveResource shows in the grids at once.
            dgResources.ItemsSource = ctx.TeamMembers;
            dgAvailable.ItemsSource = ctx.AvailableResources;
            ((WBAutoCompleteColumn)dgTeams["teamLeaderColumn"]).ItemsSource = ctx.PosibleTeamLeaders;
        }

        protected async override void OnLoadData(bool isReload)
        {
            var datasource = this.teamDS;
            // Possible team leaders are loaded and awaited first, so the leader column's list is
            // filled before the main load starts.
            await datasource.DomainContext.LoadAsync((datasource.DomainContext as TeamSetupDomainContext).GetPosibleTeamLeadersQuery(), true);
                
                IsBusy = true;
                EventHandler<LoadedDataEventArgs> handler = null;
                // The handler detaches itself on first use, so each call of OnLoadData reacts to
                // one load only.
                handler = (s2, e2) =>
                {
                    datasource.LoadedData -= handler;

                    IsBusy = false;
                    // Submit runs only when the sender is an OperationBase and CheckError reports
                    // no error; any other sender or a failed load ends the handler here.
                    if (!(s2 is OperationBase) || RIAHelper.CheckError(s2 as OperationBase, false))
                    {
                        return;
                    }
                    Submit(datasource.DomainContext);
                };
                datasource.LoadedData += handler;

                // The load itself waits until the data source reports CanLoad; the handler above
                // must already be attached when it runs.
                DoWhenReadyHelper.DoWhenReady(() => datasource.Load(), () => datasource.CanLoad, 30);
        }

        #region EVENT HANDLER
        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            // Pending cell edits in all three grids are committed first, so values still being
            // typed are in the entities before changes are collected.
            dgTeams.CommitEdit();
            dgAvailable.CommitEdit();
            dgResources.CommitEdit();

            var entity = ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).FirstOrDefault<Entity>();
            // With nothing left to save, the chain of submits ends here, and only then does a
            // requested reload happen.
            if (entity == null)
            {
                if (dataReload)
                    OnLoadData(true);
                return;
            }

            // A save already in progress is left alone; its completion handler calls Submit again,
            // which picks up any changes made meanwhile.
            if (IsBusy)
            {
                return;
            }
            IsBusy = true;

            // Ending the edit on each modified entity closes open edit sessions before
            // SubmitChanges runs.
            foreach (var entity2 in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                ((IEditableObject)entity2).EndEdit();
            }

            EventHandler op = null;
            // On error every pending change is rejected. Either way Submit is called again with
            // the same dataReload flag. Example: adding a team calls Submit(ctx, true), the save
            // completes, the repeat call finds no changes and calls OnLoadData(true).
            op = (s2, e2) =>
            {
                IsBusy = false;
                if (RIAHelper.CheckError(s2 as OperationBase, false))
                {
                    ctx.RejectChanges();
                }

                Dispatcher.BeginInvoke(() =>
                {
                    Submit(ctx, dataReload);
                });
            };

            ctx.SubmitChanges().Completed += op;
        }

        private void OnAddTeam_Click(object sender, RoutedEventArgs e)
        {
            var ctx = teamDS.DomainContext as TeamSetupDomainContext;
            if (ctx == null)
                return;

            // A placeholder team led by the current user is added, then saved with a reload; the
            // handler below runs once after that reload and puts the new row into edit mode on the
            // first column.
            var item = new Team()
            {
                Name = "<TEAM>",
                TeamLeaderID = MainPage.Instance.CurrentAccount.UserID,
                TeamStandardFlg = false
            };

            ctx.Teams.Add(item);

            EventHandler<LoadedDataEventArgs> handler = null;
            handler = (s3, e3) =>
            {
                teamDS.LoadedData -= handler;
                EnterEditMode(dgTeams, item, 0);
            };
            teamDS.LoadedData += handler;

            Submit(ctx, true);
        }

        /// <summary>
        /// Focus, scroll, selection and current column are set before BeginEdit so the edit opens
        /// on the intended cell; column must be a valid index into grid.Columns.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            grid.ScrollIntoView(item, grid.Columns[0]);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }

        private void OnDelTeam_Click(object sender, RoutedEventArgs e)
        {
            var selectedTeam = dgTeams.SelectedItem as Team;
            if (selectedTeam == null)
                return;

            // The team with id 1 is refused with message 60189 before any confirmation is asked.
            if (selectedTeam.TeamId == 1)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(60189), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error);
                return;
            }

            var context = teamDS.DomainContext as TeamSetupDomainContext;
            if (context == null)
                return;

            var msgText = EnumMessageBasicSettingHelper.GetMessage(61163, new object[] { selectedTeam.Name });
            var dlg = new WorkBookMessageInputBox("Workbook", msgText, MessageBoxButtons.YesNo, MessageBoxType.Question);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.MessageBoxResult != MessageBoxResult.Yes)
                    return;

                // After a Yes, the delete dialog takes over; the page reloads when that dialog
                // closes, whatever its result.
                var setupDlg = new TeamSetupDeleteDlg(selectedTeam.TeamId);
                setupDlg.Closed += (s3, e3) =>
                {
                    OnLoadData(true);
                };
                setupDlg.Show();
            };
            dlg.Show();
        }

        private void OnRenameTeam_Click(object sender, RoutedEventArgs e)
        {
            var selectedTeam = dgTeams.SelectedItem as Team;
            if (selectedTeam == null)
                return;
            var dlg = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(60196), selectedTeam.Name, false);
            dlg.Title = EnumMessageBasicSettingHelper.GetMessage(63499);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == false)
                    return;
                var ctx = this.teamDS.DomainContext as TeamSetupDomainContext;
                if (ctx == null)
                    return;

                // Names are compared trimmed and case-insensitively, except that a result whose
                // trim equals the team's current name exactly passes. Example: renaming "Alpha" to
                // " Alpha " passes, while renaming it to "BETA" when "Beta" exists is refused.
                if (ctx.Teams.Where(t => t.Name.ToLower() == dlg.Result.Trim().ToLower()).Count() > 0 && selectedTeam.Name != dlg.Result.Trim())
                {
                    WorkBookMessageInputBox.Show(string.Format("Team name '{0}' is already existed", dlg.Result), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error);
                    return;
                }

                selectedTeam.Name = dlg.Result;
                // A rename also makes the current user the team leader before the save and reload.
                selectedTeam.TeamLeaderID = MainPage.Instance.CurrentAccount.UserID;
                Submit(ctx, true);
            };
            dlg.Show();
        }
        #endregion

        /// <summary>
        /// Two confirmations in a row: after the first Yes, UpdateTeamsOnActiveJobs runs with
        /// false; after the second Yes it runs with true, the same call OnUpdateActiveJobs makes
        /// after its single confirmation. Only the second call's result is checked for errors.
        /// </summary>
        private void OnUpdateOngoingJobs_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new WorkBookMessageInputBox("Workbook"
                                                , EnumMessageBasicSettingHelper.GetMessage(61186)
                                                , MessageBoxButtons.YesNo
                                                , MessageBoxType.Question);

            dlg.Closed += (s2, e2) =>
                {
                    if (dlg.MessageBoxResult != MessageBoxResult.Yes)
                        return;

                    var selectedTeam = dgTeams.SelectedItem as Team;
                    if (selectedTeam == null)
                        return;


                    var ctx = this.teamDS.DomainContext as TeamSetupDomainContext;
                    if (ctx == null)
                        return;

                    IsBusy = true;

                    ctx.UpdateTeamsOnActiveJobs(selectedTeam.TeamId, false).Completed += (s3, e3) =>
                        {
                            IsBusy = false;

                            var confirmDlg = new WorkBookMessageInputBox("Workbook"
                                                , EnumMessageBasicSettingHelper.GetMessage(61185)
                                                , MessageBoxButtons.YesNo
                                                , MessageBoxType.Question);

                            confirmDlg.Closed += (s4, e4) =>
                                {
                                    if (confirmDlg.MessageBoxResult != MessageBoxResult.Yes)
                                        return;

                                    if (selectedTeam == null)
                                        return;

                                    IsBusy = true;
                                    // After this call succeeds, a save with reload runs and a
                                    // success message is shown.
                                    ctx.UpdateTeamsOnActiveJobs(selectedTeam.TeamId, true).Completed += (s5, e5) =>
                                    {
                                        IsBusy = false;
                                        if (RIAHelper.CheckError(s5 as OperationBase, false))
                                            return;

                                        Submit(ctx, true);
                                        WorkBookMessageInputBox.Show("Team updated successfully", "Workbook"
                                            , MessageBoxButtons.OK, MessageBoxType.Information);
                                    };
                                };
                            confirmDlg.Show();
                        };
                };
            dlg.Show();
        }

        /// <summary>
        /// One confirmation, then UpdateTeamsOnActiveJobs with true for the selected team; on
        /// success the page saves, reloads and reports success.
        /// </summary>
        private void OnUpdateActiveJobs_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new WorkBookMessageInputBox("Workbook"
                                                , EnumMessageBasicSettingHelper.GetMessage(61185)
                                                , MessageBoxButtons.YesNo
                                                , MessageBoxType.Question);

            dlg.Closed += (s2, e2) =>
            {
                if (dlg.MessageBoxResult != MessageBoxResult.Yes)
                    return;

                var selectedTeam = dgTeams.SelectedItem as Team;
                if (selectedTeam == null)
                    return;

                var ctx = this.teamDS.DomainContext as TeamSetupDomainContext;
                if (ctx == null)
                    return;

                IsBusy = true;
                ctx.UpdateTeamsOnActiveJobs(selectedTeam.TeamId, true).Completed += (s3, e3) =>
                {
                    IsBusy = false;
                    if (RIAHelper.CheckError(s3 as OperationBase, false))
                        return;

                    Submit(ctx, true);
                    WorkBookMessageInputBox.Show("Team updated successfully", "Workbook"
                        , MessageBoxButtons.OK, MessageBoxType.Information);
                };
            };
            dlg.Show();
        }

        private void OnUpload_Click(object sender, RoutedEventArgs e)
        {
            var selectedTeam = dgTeams.SelectedItem as Team;
            if (selectedTeam == null)
                return;

            // Files are limited to png, jpg and bmp; a cancelled pick gives a null file and
            // nothing happens.
            IOHelper.OpenFile("Picture (*.png,*.jpg,*.bmp) |*.png;*.jpg;*.bmp", (file) =>
            {
                if (file != null)
                {
                    var domainContext = teamDS.DomainContext as TeamSetupDomainContext;
                    IOHelper.CopyToMemoryStreamAsync(file, (ms, ex) =>
                    {
                        // Copy failures are thrown from inside the callback:
                        // WorkBookMessageException as it is, anything else wrapped with a message.
                        if (ex != null)
                        {
                            if (ex is WorkBookMessageException)
                                throw ex;

                            throw new Exception("Error while copying file to memory stream", ex);
                        }

                        using (ms)
                        {
                            // The bytes are taken with ToArray before the using block disposes the
                            // stream. Message 64550 is shown only when the upload operation has no
                            // error.
                            domainContext.UploadTeamImage(ms.ToArray(), selectedTeam.TeamId).Completed += (ss, ee) =>
                            {
                                var op = (OperationBase)ss;
                                if (!op.HasError)
                                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64550));
                            };
                        }
                    });
                }
            });
        }

        private void OnInsertResource_Click(object sender, RoutedEventArgs e)
        {
            IList<AvailableResource> availableResources = new List<AvailableResource>();
            // Every selected row is moved, so a multi-selection moves several resources in one
            // save.
            foreach (var item in dgAvailable.SelectedItems)
            {
                availableResources.Add(item as AvailableResource);
            }

            InsertResource(availableResources);
        }

        private void OnRemoveResource_Click(object sender, RoutedEventArgs e)
        {
            IList<TeamMember> teamMembers = new List<TeamMember>();
            foreach (var item in dgResources.SelectedItems)
            {
                teamMembers.Add(item as TeamMember);
            }

            RemoveResource(teamMembers);
        }

        /// <summary>
        /// Needs a selected team; each resource becomes a TeamMember of that team, with UpdateJobs
        /// taken from the checkbox, unchecked or unset counting as false. Each resource is moved
        /// out of AvailableResources and the batch is saved once with a reload.
        /// </summary>
        private void InsertResource(IList<AvailableResource> resources)
        {
            if (resources == null || resources.Count == 0)
                return;

            var ctx = this.teamDS.DomainContext as TeamSetupDomainContext;
            if (ctx == null)
                return;

            var selectedTeam = dgTeams.SelectedItem;
            if (selectedTeam == null)
                return;

            var teamId = (selectedTeam as Team).TeamId;

            foreach (var item in resources)
            {
                var newItem = new TeamMember()
                {
                    Name = item.Name,
                    ResourceId = item.ResourceId,
                    ResourceType = item.ResourceType,
                    Team = item.Team,
                    TeamId = teamId,
                    UpdateJobs = AddOrRemoveResourceCheckBox.IsChecked.GetValueOrDefault(false)
                };

                ctx.AvailableResources.Remove(item);
                ctx.TeamMembers.Add(newItem);
            }

            Submit(ctx, true);
        }

        private void RemoveResource(IList<TeamMember> members)
        {
            if (members == null || members.Count == 0)
                return;

            var ctx = this.teamDS.DomainContext as TeamSetupDomainContext;
            if (ctx == null)
                return;

            foreach (var item in members)
            {
                // The new available entry keeps the member's old TeamId and other fields.
                var avail = new AvailableResource()
                {
                    Name = item.Name,
                    ResourceId = item.ResourceId,
                    ResourceType = item.ResourceType,
                    Team = item.Team,
                    TeamId = item.TeamId
                };

                // UpdateJobs is set on the member before it is removed, so the removal carries the
                // checkbox value.
                item.UpdateJobs = AddOrRemoveResourceCheckBox.IsChecked.GetValueOrDefault(false);

                ctx.TeamMembers.Remove(item);
                ctx.AvailableResources.Add(avail);
            }

            Submit(ctx, true);
        }

        /// <summary>
        /// Holds the most recent of the two chained loads below, so a newer team selection can
        /// cancel it and stale completions can be recognised.
        /// </summary>
        private LoadOperation _memberLoad;

        private void dgTeams_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TeamSetupDomainContext dc = (TeamSetupDomainContext)teamDS.DomainContext;
            var selectedTeam = dgTeams.SelectedItem;
            if (selectedTeam == null)
                return;

            var selectedTeamId = (selectedTeam as Team).TeamId;

            // A still-running load from the previous selection is cancelled and the member list is
            // cleared before the new team's members are loaded.
            if (_memberLoad != null && _memberLoad.CanCancel)
                _memberLoad.Cancel();
            dc.TeamMembers.Clear();
            _memberLoad = dc.Load(dc.GetTeamMembersQuery(selectedTeamId));
            _memberLoad.Completed += (s2, e2) =>
            {
                var memberOp = (OperationBase)s2;
                // Only the load that is still current goes on to fetch available resources.
                // Example: selecting team A then B quickly replaces _memberLoad with B's load, so
                // A's completion, if not cancelled, returns here.
                if (memberOp.IsCanceled || memberOp != _memberLoad)
                    return;
                dc.AvailableResources.Clear();
                // Reassigning _memberLoad lets the next selection cancel the resource load too.
                _memberLoad = dc.Load(dc.GetAvailableResourcesQuery(selectedTeamId));
                _memberLoad.Completed += (s3, e3) =>
                {
                };
            };
        }
    }
}
