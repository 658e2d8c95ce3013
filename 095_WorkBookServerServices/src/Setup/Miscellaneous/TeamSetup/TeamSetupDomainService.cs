/*
 * Serves the team setup to signed-in employees. Its queries return teams, leader candidates, a
 * team's members and the employees who could join that team. Its change-set methods insert or
 * update teams and add or remove rows of dbo.SysTeamData. Member changes flagged UpdateJobs are
 * queued during the change set and sent to the active-jobs procedure only after the base class has
 * persisted the change set. Invoke operations delete a team, update a team's active jobs on
 * demand, and store a team picture at once.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Setup.EmployeeSettings;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// The team setup (the client's TeamSetupDomainContext: the TeamSetup view and its delete dialog): the teams, their
    /// members and the employees that can join or lead them, the teams' edits, members added and removed (with the team's
    /// active jobs updated afterwards when asked), the team picture, and a team's deletion.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class TeamSetupDomainService : WorkBookDomainService<TeamSetupDataClassesDataContext>
    {
        // Teams whose active jobs are updated once the submitted member changes are saved: team id and whether members
        // were added (true) or removed (false).
        private readonly List<KeyValuePair<int, bool>> teamsToUpdateOnActiveJobs = new List<KeyValuePair<int, bool>>();

        public IQueryable<Team> GetTeams()
        {
            return this.DataContext.Teams.OrderBy(t => t.Name);
        }

        /// <summary>
        /// Returns every team except selectedTeamId; for example, teams 1, 2 and 3 with 2 selected
        /// give 1 and 3, sorted by name.
        /// </summary>
        public IQueryable<Team> GetTeamsWithoutSelected(int selectedTeamId)
        {
            return this.DataContext.Teams.Where(t => t.TeamId != selectedTeamId).OrderBy(t => t.Name);
        }

        public IQueryable<PosibleTeamLeader> GetPosibleTeamLeaders()
        {
            // Only resources that are active and of the Employee type qualify.
            return this.DataContext.PosibleTeamLeaders
                .Where(r => r.RessTypeID == (short)RessourceType.Employee && r.RessAktiv == true)
                .OrderBy(r => r.RessNavn);
        }

        public IQueryable<TeamMember> GetTeamMembers(int teamId)
        {
            // This is an inner join, so a membership whose RessID has no dbo.Ress row is left out.
            // Unlike the leader list, members of any type and activity are returned.
            var rows = from m in this.DataContext.SysTeamDatas
                       where m.TeamID == teamId
                       join r in this.DataContext.PosibleTeamLeaders on m.RessID equals r.RessID
                       orderby r.RessNavn
                       select new { m.TeamID, m.RessID, r.RessNavn, r.RessTypeID };

            // AsEnumerable ends the SQL part, because turning the type number into its
            // RessourceType name runs in memory. A number that is no defined member comes out as
            // its digits, for example "7". Any further query on the result also runs in memory.
            return rows.AsEnumerable().Select(x => new TeamMember
            {
                TeamId = x.TeamID,
                ResourceId = x.RessID,
                Name = x.RessNavn,
                ResourceType = ((RessourceType)x.RessTypeID).ToString()
            }).AsQueryable();
        }

        public IQueryable<AvailableResource> GetAvailableResources(int teamId)
        {
            // Keeps active employees with no dbo.SysTeamData row for this team, checked in SQL
            // through the Any subquery. For team 5, a member of team 5 is dropped even if it also
            // belongs to other teams.
            var rows = from r in this.DataContext.PosibleTeamLeaders
                       where r.RessTypeID == (short)RessourceType.Employee && r.RessAktiv == true
                          && !this.DataContext.SysTeamDatas.Any(m => m.TeamID == teamId && m.RessID == r.RessID)
                       orderby r.RessNavn
                       select new { r.RessID, r.RessNavn, r.RessTypeID };

            // TeamId comes from the parameter, not from a row, so every result carries the team
            // being edited as half of its two-part key.
            return rows.AsEnumerable().Select(x => new AvailableResource
            {
                TeamId = teamId,
                ResourceId = x.RessID,
                Name = x.RessNavn,
                ResourceType = ((RessourceType)x.RessTypeID).ToString()
            }).AsQueryable();
        }

        public void InsertTeam(Team team)
        {
            this.DataContext.Teams.InsertOnSubmit(team);
        }

        public void UpdateTeam(Team currentTeam)
        {
            // Attaching with the original the client sent back lets LINQ to SQL compare the two
            // and write only the changed columns.
            this.DataContext.Teams.Attach(currentTeam, this.ChangeSet.GetOriginal(currentTeam));
        }

        public void InsertTeamMember(TeamMember teamMember)
        {
            this.DataContext.SysTeamDatas.InsertOnSubmit(new SysTeamData { TeamID = teamMember.TeamId, RessID = teamMember.ResourceId });
            if (teamMember.UpdateJobs)
            {
                // Queued rather than run now, so the procedure runs only after the membership has
                // been saved.
                this.teamsToUpdateOnActiveJobs.Add(new KeyValuePair<int, bool>(teamMember.TeamId, true));
            }
        }

        public void DeleteTeamMember(TeamMember teamMember)
        {
            // The tracked row must be loaded before DeleteOnSubmit can remove it; Single throws
            // when no matching membership exists or when more than one does.
            var membership = this.DataContext.SysTeamDatas.Single(m => m.TeamID == teamMember.TeamId && m.RessID == teamMember.ResourceId);
            this.DataContext.SysTeamDatas.DeleteOnSubmit(membership);
            if (teamMember.UpdateJobs)
            {
                this.teamsToUpdateOnActiveJobs.Add(new KeyValuePair<int, bool>(teamMember.TeamId, false));
            }
        }

        // An available resource is an employee outside the team: the screen moves a resource between the two lists, and
        // the member added or removed in the same change set is what is written.
        public void InsertAvailableResource(AvailableResource availableResource)
        {
        }

        public void DeleteAvailableResource(AvailableResource availableResource)
        {
        }

        protected override bool PersistChangeSet()
        {
            // If the base save returns false, no queued job update runs.
            if (!base.PersistChangeSet())
            {
                return false;
            }
            // Distinct drops repeated pairs. Adding two members to team 5 queues (5, true) twice
            // but causes one call, while (5, true) and (5, false) both run.
            foreach (var team in this.teamsToUpdateOnActiveJobs.Distinct())
            {
                this.UpdateTeamsOnActiveJobs(team.Key, team.Value);
            }
            return true;
        }

        [Invoke]
        public void UpdateTeamsOnActiveJobs(int teamId, bool addMembers)
        {
            int errorId = this.DataContext.UpdateTeamsOnActiveJobs(CurrentUser.UserID, teamId, addMembers);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void SPDeleteTeam(int TeamId, int ReplaceTeamId)
        {
            int errorId = this.DataContext.TeamDelete(CurrentUser.UserID, TeamId, ReplaceTeamId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void UploadTeamImage(byte[] image, int teamId)
        {
            var team = this.DataContext.TeamImages.Single(t => t.TeamId == teamId);
            team.Image64 = WorkBook.Server.Services.ResourceImage.ResourceImageService.ResizeAndGetBytes(image, 64, true);
            // Submitted at once, on its own, outside any change set.
            this.DataContext.SubmitChanges();
        }
    }
}
