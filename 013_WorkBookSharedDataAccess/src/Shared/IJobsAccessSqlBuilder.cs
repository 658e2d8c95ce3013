using ServiceStack.OrmLite;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.DataAccess.Shared
{
    /// <summary>
    /// A fluent builder. Call the With methods to add filters, then call Build to get the job
    /// access query.
    /// </summary>
    public interface IJobsAccessSqlBuilder
    {
        SqlExpression<Job> Build();

        /// <summary>
        /// loadAllEmployeeAccess is used for pipelines/databoards to load all the employeejobaccess on teamMemberRef Id.
        /// </summary>
        /// <returns></returns>
        IJobsAccessSqlBuilder WithAlwaysLoadedTabels(IList<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, int? resourceId, JobAccessLoadingType loadType);

        /// <summary>
        /// alwaysLoadedTabels must be specified if loadAllEmployeeAccess is false
        /// </summary>
        /// <param name="resourceId"></param>
        /// <param name="resourceTypeId"></param>
        /// <param name="accountType"></param>
        /// <param name="customerDisplay"></param>
        /// <param name="accessType"></param>
        /// <param name="fullJobAccessLimitToTeamMembers">This is only for employees that has fullJobAccess by company roles privileges</param>
        /// <param name="alwaysLoadedTabels"></param>
        /// <param name="loadAllEmployeeAccess">If true - will just call with WithAlwaysLoadedTabels and not care about the other, this is used for some special cases. Default = false></param>
        /// <returns></returns>
        IJobsAccessSqlBuilder WithEmployeeJobAccessFilter(int? resourceId, int? resourceTypeId, int? accountType, bool? customerDisplay, CompanyEmployeeAccess accessType, bool fullJobAccessLimitToTeamMembers, List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels = null, bool loadAllEmployeeAccess = false);

        /// <summary>
        /// This is probably not to be used as resourceId is not in a packet. Resourceid is in the packet normally for all frameworkUIs
        /// </summary>
        /// <param name="resourceId"></param>
        /// <param name="alwaysLoadedTabels"></param>
        /// <param name="loadType"></param>
        /// <param name="allowedStatuses"></param>
        /// <returns></returns>
        IJobsAccessSqlBuilder WithPortalUserAccessFilter(int? resourceId, List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, JobAccessLoadingType loadType, List<int> allowedStatuses);

        /// <summary>
        /// This is probably the only one to be used, as resourceId is probably not known when calling this method if
        /// </summary>
        /// <param name="loadType"></param>
        /// <param name="accountType"></param>
        /// <returns></returns>
        IJobsAccessSqlBuilder WithLoadType(JobAccessLoadingType loadType, int? accountType);
    }
}
