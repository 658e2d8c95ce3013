/*
 * Turns a JobAccessDto into a filtered job query through an IJobsAccessSqlBuilder. The provider
 * first adds the always-loaded tables, then adds a filter for either an employee or a portal user,
 * and finally applies the load type and builds. Bad input returns an error Result. The builder has
 * already been changed by that point.
 */
using System.Collections.Generic;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Shared.DataAccess.Shared;

public class JobsAccessQueryProvider
{
    private readonly IJobsAccessSqlBuilder _jobsAccessSqlBuilder;

    public JobsAccessQueryProvider(IJobsAccessSqlBuilder jobsAccessSqlBuilder)
    {
        _jobsAccessSqlBuilder = jobsAccessSqlBuilder;
    }

    /// <summary>
    /// Creates query with cross join on Job for filtering jobs according to logged in entity
    /// </summary>
    /// <returns>ErrorList</returns>
    public Result<SqlExpression<Job>> GetJobsAccessQuery(JobAccessDto jobsAccessDTO)
    {
        // This runs before the type switch, so a builder that ends in an error Result still holds
        // these tables.
        _jobsAccessSqlBuilder.WithAlwaysLoadedTabels(jobsAccessDTO.AlwaysLoadedTabels, jobsAccessDTO.ResourceId, jobsAccessDTO.LoadType);

        switch (jobsAccessDTO.ResourceTypeId)
        {
            case ResourceType.Employee:
                var fullJobAccessLimitToTeamMember = jobsAccessDTO.FullJobAccessLimitToTeamMember;

                // The last argument tells the employee filter whether staff are loaded too.
                _jobsAccessSqlBuilder.WithEmployeeJobAccessFilter(jobsAccessDTO.ResourceId, jobsAccessDTO.ResourceTypeId, jobsAccessDTO.AccountType, jobsAccessDTO.CustomerDisplay,
                    jobsAccessDTO.AccessType, fullJobAccessLimitToTeamMember, jobsAccessDTO.AlwaysLoadedTabels, jobsAccessDTO.LoadType == JobAccessLoadingType.WithStaff);
                break;
            case ResourceType.ResourceUser:
                // Every portal user can see jobs through these four link types.
                var portalUserAccessResourceTypes = new List<int>
                {
                    JobAccessResourceType.Customer,
                    JobAccessResourceType.VendorContact,
                    JobAccessResourceType.Agent,
                    JobAccessResourceType.CompanyEmployee
                };

                var portLevelToJobs = jobsAccessDTO.ContactUserAccessToJobs;

                // The contact access level adds extra link types. For example, 2 adds both billing
                // and project contacts, which makes six types, and 1 adds none. Any value outside
                // 1 to 4, including the 0 set by CreateDtoForResource, returns an error.
                switch (portLevelToJobs)
                {
                    case 1:
                        break;
                    case 2:
                        portalUserAccessResourceTypes.AddRange(new int[] { JobAccessResourceType.BillingContact, JobAccessResourceType.ProjectContact });
                        break;
                    case 3:
                        portalUserAccessResourceTypes.Add(JobAccessResourceType.BillingContact);
                        break;
                    case 4:
                        portalUserAccessResourceTypes.Add(JobAccessResourceType.ProjectContact);
                        break;
                    default:
                        return Result.Error<SqlExpression<Job>>("System variable 1142 needs a value between 1 and 4");
                }

                // Portal users may only have Full or None access. Any partial employee access
                // level is rejected.
                if (jobsAccessDTO.AccessType != CompanyEmployeeAccess.Full && jobsAccessDTO.AccessType != CompanyEmployeeAccess.None)
                {
                    return Result.Error<SqlExpression<Job>>("Not allowed for portal users.");
                }

                _jobsAccessSqlBuilder.WithPortalUserAccessFilter(jobsAccessDTO.ResourceId, jobsAccessDTO.AlwaysLoadedTabels, jobsAccessDTO.LoadType, portalUserAccessResourceTypes);
                break;
            default:
                // Only Employee and ResourceUser are supported. Every other type id returns an
                // error without building.
                return Result.Error<SqlExpression<Job>>("Unknown resource type");
        }

        // The account type goes to the load-type step as well. Build is reached only on success
        // paths.
        var result = _jobsAccessSqlBuilder.WithLoadType(jobsAccessDTO.LoadType, jobsAccessDTO.AccountType).Build();

        return Result.Ok(result);
    }
}
