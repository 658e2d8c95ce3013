using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Scheduling.Module.Services.Visualization
{
    internal partial class ScheduleCalendarSelectTaskService
    {
        // The job lookup the cache request calls: jobs with their project name and company initials, narrowed by the
        // optional customer (the project's client), project, the selected resource's own clients and active projects.
        public async Task<List<ScheduleCalendarAddTaskJobVisualization>> Get(ScheduleCalendarAddTaskJobsRequest request)
        {
            const string sql = @"SELECT @Id AS ResourceId, J.JobID AS Id, J.JobNavn AS JobName, P.ProjektNavn AS ProjectName, C.CompInitial AS CompanyInitials
FROM Job J
INNER JOIN RessProjekter P ON P.ProjektID = J.ProjektID
INNER JOIN Comp C ON C.CompID = J.SelID
WHERE (@CustomerId IS NULL OR P.RessID = @CustomerId)
AND (@ProjectId IS NULL OR J.ProjektID = @ProjectId)
AND (@OnlyActiveProjects = 0 OR P.ProjektStatus = 1)
AND (@MyClients = 0 OR EXISTS (SELECT 1 FROM Cust U WHERE U.CustId = P.RessID AND U.RespEmpId = @Id))
ORDER BY P.ProjektNavn, J.JobNavn";

            return await Db.SqlListAsync<ScheduleCalendarAddTaskJobVisualization>(sql, new
            {
                request.Id,
                request.CustomerId,
                request.ProjectId,
                MyClients = request.MyClients ?? false,
                OnlyActiveProjects = request.OnlyActiveProjects ?? false
            });
        }
    }
}
