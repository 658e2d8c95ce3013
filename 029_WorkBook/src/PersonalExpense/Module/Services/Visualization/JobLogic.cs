namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.DTO.Job;

    /// <summary>
    /// Written for the time entry sheets of TimeEntryVisualizationService (no part declares it): how the user sees a job.
    /// </summary>
    public static class JobLogic
    {
        /// <summary>
        /// The customer type of the job as the user sees it (<see cref="CustomerType"/> as int): a portal user sees every job
        /// as a customer (external) job, and so does an employee a job of another company than the one he works in, unless
        /// <paramref name="checkCompany"/> is false; otherwise the job is internal to him. The sheets hide the hours of
        /// external jobs.
        /// </summary>
        public static int GetAccessLevel(Job job, int? companyId, TimeEntryUserState userState, bool checkCompany = true)
        {
            if (userState.PortalUser)
            {
                return (int)CustomerType.External;
            }

            if (checkCompany && job != null && companyId.HasValue && job.CompanyId != companyId.Value)
            {
                return (int)CustomerType.External;
            }

            return (int)CustomerType.Internal;
        }
    }
}
