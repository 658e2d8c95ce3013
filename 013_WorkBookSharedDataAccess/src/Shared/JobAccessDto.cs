/*
 * Holds the immutable input for a job-access query. Instances come only from the two factory
 * methods, because the constructor is private. JobsAccessQueryProvider reads these values to
 * choose its filters.
 */
using System.Collections.Generic;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.DataAccess.Shared;

public class JobAccessDto
{
    public int? ResourceId { get; }
    public int ResourceTypeId { get; }
    public int? AccountType { get; }
    /// <summary>
    /// The initializer has no effect, because the constructor always assigns this property.
    /// </summary>
    public CompanyEmployeeAccess AccessType { get; } = CompanyEmployeeAccess.Full;
    public bool? CustomerDisplay { get; }
    public List<JobAccessAlwaysJoinTabel> AlwaysLoadedTabels { get; }
    public JobAccessLoadingType LoadType { get; }
    public bool FullJobAccessLimitToTeamMember { get; }
    public int ContactUserAccessToJobs { get; }

    private JobAccessDto(int? resourceId, int resourceTypeId, int? accountType, CompanyEmployeeAccess accessType, bool? customerDisplay,
        List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, JobAccessLoadingType loadType, bool fullJobAccessLimitToTeamMember, int contactUserAccessToJobs)
    {
        ResourceId = resourceId;
        ResourceTypeId = resourceTypeId;
        AccountType = accountType;
        AccessType = accessType;
        CustomerDisplay = customerDisplay;
        AlwaysLoadedTabels = alwaysLoadedTabels;
        LoadType = loadType;
        FullJobAccessLimitToTeamMember = fullJobAccessLimitToTeamMember;
        ContactUserAccessToJobs = contactUserAccessToJobs;
    }

    /// <summary>
    /// Use this mehtod when the caller knows the value of all the parameters in advance
    /// </summary>
    public static JobAccessDto CreateJobAccessDto(int? resourceId, int resourceTypeId, int? accountType, CompanyEmployeeAccess accessType, bool? customerDisplay,
        List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, JobAccessLoadingType loadType, bool fullJobAccessLimitToTeamMember, int contactUserAccessToJobs)
    {
        return new(resourceId, resourceTypeId, accountType, accessType, customerDisplay, alwaysLoadedTabels, loadType,
            fullJobAccessLimitToTeamMember,
            contactUserAccessToJobs);
    }

    /// <summary>
    /// Builds a portal-user DTO. It uses Full access, no account type, no customer display, no
    /// always-loaded tables, the default load type, no team-member limit, and a contact access
    /// level of 0.
    /// </summary>
    public static JobAccessDto CreateDtoForResource(int? resourceId)
    {
        return new(resourceId, ResourceType.ResourceUser, null, CompanyEmployeeAccess.Full, null, null, default, false, 0);
    }
}
