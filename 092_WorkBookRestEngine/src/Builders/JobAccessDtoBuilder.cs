/*
 * Collects job access options through chained With methods on one mutable instance. BuildAsync
 * then resolves whose access is described and wraps the DTO in a Result. A positive load type
 * describes company or reseller access with no resource id or account type. Otherwise the resource
 * is the session user or, for another id, one read from the database. Two system variables are
 * read on each build and passed along with the collected options.
 */
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Utility.Abstractions;

namespace WorkBook.RestEngine.Builders
{
    public class JobAccessDtoBuilder : IJobAccessDtoBuilder
    {
        private readonly IMessageProvider messageProvider;
        private readonly IUserSessionProvider userSessionProvider;
        private readonly IDbConnector dbConnector;
        private readonly IConfigurationFromDbGetter configurationFromDb;
        /// <summary>
        /// Null means the session user. BuildAsync overwrites this and the two fields below, so a
        /// reused builder carries the resolved values into its next build.
        /// </summary>
        private int? resourceId = null;
        private int resourceTypeId;
        private int? accountType;
        private bool? customerDisplay;
        /// <summary>
        /// Stays None when WithAccessType is not called; alwaysLoadedTabels stays null unless set.
        /// </summary>
        private CompanyEmployeeAccess accessType = CompanyEmployeeAccess.None;
        private List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels;
        private JobAccessLoadingType loadType;
        private bool fullJobAccessLimitToTeamMember;
        private int contactUserAccessToJobs;

        public JobAccessDtoBuilder(IMessageProvider messageProvider,
            IUserSessionProvider userSessionProvider,
            IDbConnector dbConnector,
            IConfigurationFromDbGetter configurationFromDbGetter
            )
        {
            this.messageProvider = messageProvider;
            this.userSessionProvider = userSessionProvider;
            this.dbConnector = dbConnector;
            this.configurationFromDb = configurationFromDbGetter;
        }

        public JobAccessDtoBuilder WithResourceId(int? resourceId)
        {
            this.resourceId = resourceId;
            return this;
        }

        public JobAccessDtoBuilder WithAccessType(CompanyEmployeeAccess accessType)
        {
            this.accessType = accessType;
            return this;
        }

        public JobAccessDtoBuilder WithCustomerDisplay(bool? customerDisplay)
        {
            this.customerDisplay = customerDisplay;
            return this;
        }

        public JobAccessDtoBuilder WithAlwaysLoadedTabels(List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels)
        {
            this.alwaysLoadedTabels = alwaysLoadedTabels;
            return this;

        }

        public JobAccessDtoBuilder WithLoadType(JobAccessLoadingType jobAccessLoadingType)
        {
            this.loadType = jobAccessLoadingType;
            return this;
        }

        public async Task<Result<JobAccessDto>> BuildAsync()
        {
            // Relies on the enum's numeric values: any positive load type takes this branch.
            // CompanyResource maps to the company resource type and every other positive value to
            // reseller.
            if (this.loadType > 0)
            {
                resourceId = null;
                resourceTypeId = this.loadType == JobAccessLoadingType.CompanyResource ? (int)ResourceTypeEnum.Company : (int)ResourceTypeEnum.Reseller;
                accountType = null;
            }
            else
            {
                // Passing the session user's own id is treated like passing none, so the session
                // values are used without a database call.
                if (!resourceId.HasValue || resourceId == userSessionProvider.UserSession.UserId)
                {
                    resourceId = userSessionProvider.UserSession.UserId;
                    resourceTypeId = userSessionProvider.UserSession.ResourceTypeId;
                    accountType = userSessionProvider.UserSession.UserAccountType;
                }
                else
                {
                    var resourceData = await DbAccess.GetResourceAccessInfo(dbConnector, resourceId);
                    // An unknown resource ends the build with an error result carrying the message
                    // id and its text; no exception is thrown.
                    if (resourceData.Value is null) return Result.Error<JobAccessDto>((int)MessageEnum.UserInformationIsWrong, messageProvider.GetMessage(MessageEnum.UserInformationIsWrong));
                    resourceTypeId = resourceData.Value.TypeId;
                    accountType = resourceData.Value.UserAccountType;
                }
            }
             // Both system variables are read on every build, after the resource branch, including
             // company and reseller loads.
             fullJobAccessLimitToTeamMember = configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.SetupFullJobAccessLimitToTeamMember);
            contactUserAccessToJobs = configurationFromDb.GetSystemVariable<int>(SystemVariableEnum.ContactUserAccessToJobs);

            var result = JobAccessDto.CreateJobAccessDto(resourceId,
                resourceTypeId,
                accountType,
                accessType,
                customerDisplay, 
                alwaysLoadedTabels,
                loadType,
                fullJobAccessLimitToTeamMember,
                contactUserAccessToJobs
                );

            return Result.Success(result);
        }
    }
}
