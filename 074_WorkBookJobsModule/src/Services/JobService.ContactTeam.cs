/*
 * Bulk-inserts new job team rows, then handles the team members whose resource type in the map is
 * 10. Their resources are marked bookable, and their team rows' job access and portal access type
 * are synchronised in one set-based UPDATE. A resources-updated message and capacity profile
 * creation for those without a profile are queued as background work.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;

namespace WorkBook.Jobs.Module.Services
{
    public partial class JobService : WorkBookService
    {
        #region *** POST methods ***        

        /// <summary>
        /// resourcesMap must hold an entry for every team row's ResourceId, since the map's indexer
        /// throws KeyNotFoundException for a missing key. requests must be non-empty because its
        /// first JobId is read.
        /// </summary>
        private async Task AddValidActiveJobTeamForContactPersons(JobTeam[] jobTeams, IList<JobTeamAddRequest> requests, Dictionary<int, (int Id, short TypeId, int?)> resourcesMap)
        {
            if (jobTeams.Any())
            {
                await Db.BulkInsertAsync(jobTeams.ToList());
            }

            JobTeam[] jobTeamArray = jobTeams;
            // This query is deferred and re-evaluated at each use, so every later Any, Select and
            // foreach filters the array again.
            var contactPersons = jobTeamArray.Where<JobTeam>(x => resourcesMap[x.ResourceId].TypeId == 10);

            var actCPIds = contactPersons.Select(x => x.ResourceId);

            if (contactPersons.Any())
            {
                // Contact persons do not require booking, therefore we'll set ResourceBookable=true for all contact persons.
                var bookableExpression = Db.From<Resource>();
                // Only resources not yet bookable are updated, which leaves already bookable rows
                // untouched.
                bookableExpression.Where(x => !x.ResourceBookable);
                bookableExpression.WBIn(x => x.Id, actCPIds);
                await Db.ParameterizeUpdateAsync<Resource>(new { ResourceBookable = true }, bookableExpression, false);

                // Each contact person becomes one row of ids: resource, job, portal access type
                // and job access flag, matching the columns the UPDATE joins on.
                var contactRequestValues = contactPersons.Select(x => new WBMultiValues
                {
                    Id1 = x.ResourceId,
                    Id2 = x.JobId,
                    Id3 = x.PortalAccessType,
                    Bool4 = x.JobAccess
                });

                await Db.Exec(async dbCmd =>
                {
                    IOrmLiteDialectProvider dialect = Db.GetDialectProvider();

                    // Rows are rewritten only when a value differs. When both the stored and the
                    // requested portal type are null, ISNULL yields 0 against -1, so the row still
                    // counts as different and is rewritten.
                    dbCmd.CommandText = @$"  UPDATE	JobTeam
                                SET		HasJobAccess = s.Bool4,
		                                PortalAccessType = s.Id3
                                FROM	JobTeam
	                                INNER JOIN #ContactRequests s
		                                ON s.Id1 = {dialect.Column<JobTeam>(x => x.ResourceId, true)} AND s.Id2 = {dialect.Column<JobTeam>(x => x.JobId, true)}
                                WHERE	{dialect.Column<JobTeam>(x => x.JobAccess, true)} <> s.Bool4
                                OR		ISNULL({dialect.Column<JobTeam>(x => x.PortalAccessType, true)},0) <> ISNULL(s.Id3,-1)";

                    // Supplies the contact rows under the name ContactRequests that the statement
                    // joins on.
                    dbCmd.Parameters.Add(WBIds.CreateMultiUniqueValuesSqlParameter("ContactRequests", contactRequestValues));
                    await dbCmd.ExecNonQueryAsync();
                });
            }

            // Queued whether or not any contact persons were inserted, and it lists every type-10
            // resource in the map.
            CreateBackgroundWork(new CreateMessageQueueRequest
            {
                Request = new ResourcesUpdatedChannelRequestInternal
                {
                    Resources = resourcesMap.Where(x => x.Value.TypeId == 10).Select(x => new ResourceUpdated
                    {
                        Id = x.Value.Id,
                        ResourceTypeId = x.Value.TypeId
                    }).ToArray()
                },
                Verb = "POST",
                ErrorType = CreateTaskErrorType.Rethrow,
                OnlyMessageToCurrentUser = true
            });

            // Afstemme resource til kapacitetsprofil
            
            var profileExpression = Db.From<CapacityProfile>();
            profileExpression.WBIn(x => x.ResourceId, actCPIds);
            profileExpression.Select(x => x.ResourceId);
            // The query is started here and awaited only in the loop below.
            var profileResourceIds = Db.ColumnAsync<int>(profileExpression);

            HashSet<int> resourceProfiles = new HashSet<int>();

            foreach (var resourceid in await profileResourceIds)
            {
                if (!resourceProfiles.Contains(resourceid))
                    resourceProfiles.Add(resourceid);
            }

            // The job's start date becomes the ValidFrom of any capacity profile created below.
            Job job = await Db.SingleByIdAsync<Job>(requests[0].JobId);

            foreach (var result in contactPersons)
            {
                // Contact persons that already have a capacity profile are skipped; each one
                // without a profile queues its own PUT.
                var existingProfile = resourceProfiles.Contains(result.ResourceId);
                if (!existingProfile)
                {
                    CreateBackgroundWork(new CreateMessageQueueRequest
                    {
                        Request = new CapacityProfileCreateRequest
                        {
                            ResourceId = result.ResourceId,
                            ValidFrom = job.StartDate
                        },
                        Verb = "PUT",
                        ErrorType = CreateTaskErrorType.Rethrow
                    });
                }
            }
        }
        
        #endregion

    }
}
