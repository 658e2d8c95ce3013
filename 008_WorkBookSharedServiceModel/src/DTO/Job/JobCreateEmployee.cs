/*
 * Two data shapes for creating a job, with no logic of their own. JobCreateEmployeeResult receives
 * the output of the JobManCreateNew stored procedure: a JobId, or an error number and message.
 * ValidateJobCreateInternalResponse is flagged DatabaseTable(false). It groups settings flags with
 * loaded entities (current user, company, client, project, material, post specification, dimension
 * defaults, job type, client-company permission and responsible resource), so one object can carry
 * them all together. Which of its fields are filled depends on the code that builds it.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.Job.Planning; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.Enums.Core.Helpers; (namespace held by no part)
using WorkBook.Utility.Abstractions;


namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [DatabaseStoredProcedureOutput("JobManCreateNew")]
    public class JobCreateEmployeeResult
    {
        [ForeignKeyInformation(typeof(Job))]
        public int JobId { get; set; }
        /// <summary>
        /// Nullable, so a result row without an error number reads as null rather than 0.
        /// </summary>
        public int? ErrorNumber { get; set; }
        public string ErrorMessage { get; set; }
    }

    [DatabaseTable(false)]
    public class ValidateJobCreateInternalResponse
    {
        public int? ExpenseAccountMethod { get; set; }
        public bool AddTeamResources { get; set; }
        public bool TimeRegistrationDescriptionRequired { get; set; }
        public int? CustomerGroupId { get; set; }
        public int? CustomerSegmentId { get; set; }
        public bool AllowMileageEntries { get; set; }
        public bool AllowExpenseEntries { get; set; }
        /// <summary>
        /// Whether the new job allows timesheet entries; 074's job create sets Job.AllowTimesheet from it.
        /// </summary>
        public bool AllowTimesheetEntries { get; set; }
        public bool EnableSupportTickets { get; set; }
        public Resource CurrentUser { get; set; }
        public Company Company { get; set; }
        public Customer Client { get; set; }
        public CustomerProject Project { get; set; }
        public MaterialDTO Material { get; set; }
        public PostSpecification PostSpec { get; set; }
        /// <summary>
        /// Keyed by int. Indexing with a missing key throws KeyNotFoundException, so use
        /// TryGetValue when a key may be absent.
        /// </summary>
        public Dictionary<int, DimensionJobDefault> DimDefaultsDict { get; set; }
        public JobType JobType { get; set; }
        public CustomerCompanyPermission ClientCompany { get; set; }
        public Resource Responsible { get; set; }
    }
}
