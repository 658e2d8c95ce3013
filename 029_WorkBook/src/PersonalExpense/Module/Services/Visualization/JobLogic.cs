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

        /// <summary>
        /// The kind of a task as the tasks of today show it: a milestone task (with its date), a time-constrained task (with
        /// its stop date), a task with time codes, a planned task (plan hours for the resource), else a customer or an
        /// internal task by the job's customer.
        /// </summary>
        public static TaskTypesEnum GetTaskType(bool hasMilestone, bool isCustomer, bool timeConstrained, System.DateTime? milestoneDate, System.DateTime? stopDate, bool hasTimeCodes, decimal planHours)
        {
            if (hasMilestone && milestoneDate.HasValue)
            {
                return TaskTypesEnum.Milestone;
            }

            if (timeConstrained && stopDate.HasValue)
            {
                return TaskTypesEnum.TimeConstrained;
            }

            if (hasTimeCodes)
            {
                return TaskTypesEnum.TimeCodes;
            }

            if (planHours > 0)
            {
                return TaskTypesEnum.Planned;
            }

            return isCustomer ? TaskTypesEnum.Customer : TaskTypesEnum.Internal;
        }
    }
}
