/*
 * Serves job team data to RIA Services clients. Each of the three entity sets on the job team data
 * context gets query, insert, update and delete operations, and GetTeamByJobId returns one job's
 * resources as Job_Team rows. Insert, update and delete only stage a change on the data context;
 * nothing reaches the database until the domain service submits the change set.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.JobBook.JobTeam
{
	/// <summary>
	/// Every operation below runs only for an authenticated caller in the Employee role.
	/// </summary>
	[EnableClientAccess()]
	[RequiresRoleAttribute("Employee")]
	[RequiresAuthentication()]
	public class JobTeamDomainService : WorkBookDomainService<JobTeamDataClassesDataContext>
	{
		
		public IQueryable<Job_Team> GetJob_Teams()
		{
			return this.DataContext.Job_Teams;
		}
		
		public void InsertJob_Team(Job_Team job_Team)
		{
			this.DataContext.Job_Teams.InsertOnSubmit(job_Team);
		}
		
		public void UpdateJob_Team(Job_Team currentJob_Team)
		{
			// The original values from the client's change set let LINQ to SQL work out which
			// columns changed and compare the originals on update.
			this.DataContext.Job_Teams.Attach(currentJob_Team, this.ChangeSet.GetOriginal(currentJob_Team));
		}
		
		public void DeleteJob_Team(Job_Team job_Team)
		{
			// The entity to delete arrives detached, so it is attached first; DeleteOnSubmit then
			// marks it for removal at submit.
			this.DataContext.Job_Teams.Attach(job_Team);
			this.DataContext.Job_Teams.DeleteOnSubmit(job_Team);
		}
		
		public IQueryable<JobTeam> GetJobTeams()
		{
			return this.DataContext.JobTeams;
		}
		
		public void InsertJobTeam(JobTeam jobTeam)
		{
			this.DataContext.JobTeams.InsertOnSubmit(jobTeam);
		}
		
		public void UpdateJobTeam(JobTeam currentJobTeam)
		{
			this.DataContext.JobTeams.Attach(currentJobTeam, this.ChangeSet.GetOriginal(currentJobTeam));
		}
		
		public void DeleteJobTeam(JobTeam jobTeam)
		{
			this.DataContext.JobTeams.Attach(jobTeam);
			this.DataContext.JobTeams.DeleteOnSubmit(jobTeam);
		}
		
		public IQueryable<Ress> GetResses()
		{
			return this.DataContext.Resses;
		}
		
		public void InsertRess(Ress ress)
		{
			this.DataContext.Resses.InsertOnSubmit(ress);
		}
		
		public void UpdateRess(Ress currentRess)
		{
			this.DataContext.Resses.Attach(currentRess, this.ChangeSet.GetOriginal(currentRess));
		}
		
		public void DeleteRess(Ress ress)
		{
			this.DataContext.Resses.Attach(ress);
			this.DataContext.Resses.DeleteOnSubmit(ress);
		}

		// The job team's resources with their initials and names.
		public IQueryable<Job_Team> GetTeamByJobId(int jobId)
		{
			// JobTeam rows are joined to Resses on RessID and filtered to the job, and each
			// resource is projected to its id, initials and name, ordered by name.
			var team = from t in this.DataContext.JobTeams
					   join r in this.DataContext.Resses on t.RessID equals r.RessID
					   where t.JobID == jobId
					   orderby r.RessNavn
					   select new { r.RessID, r.ResInitials, r.RessNavn };
			// ToList runs the SQL first, because LINQ to SQL will not construct a mapped entity
			// type such as Job_Team inside a query. The result is an in-memory queryable, and it
			// is empty when the job has no team rows.
			return team.ToList().Select(r => new Job_Team { RessId = r.RessID, ResInitials = r.ResInitials, ResName = r.RessNavn }).AsQueryable();
		}
	}
}
