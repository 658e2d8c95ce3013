/*
 * Checks the costing code set on a task, together with the job the task belongs to, and yields
 * each broken rule as a CostingCodeUsageFailure. A company whose setting is Off yields nothing, a
 * task with no code can fail only the required-code rule, and a task with a code must exist before
 * the other checks run. Those checks are independent: the code must be the job's code or one of
 * its children, be active, allow task use if it is level 1, and sit on a job whose own code passes
 * JobCostingCodeUsageValidator. When the options ask, it must also grant access to the task's
 * client and company. The purchase order validator calls IsValid on this class.
 */
using WorkBook.Settings.DataAccess.CostingCodes.DTO;
// using WorkBook.Settings.Logic.Extensions; (namespace held by no part)
using WorkBook.Shared.Constants;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Settings.Logic.CostingCodes.Validators
{
    internal class TaskCostingCodeUsageValidator
    {
        private readonly System.Collections.Generic.Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode> _costingCodes;
        private readonly System.Linq.ILookup<int, int> _costingCodeClientAccesses;
        private readonly System.Linq.ILookup<int, int> _costingCodeCompanyAccesses;
        private readonly System.Collections.Generic.IDictionary<int, WorkBook.Shared.Constants.CompanyVariable73> _companyVariable73Dictionary;
        /// <summary>
        /// Kept so that a job validator over the same lookups can be built on each call.
        /// </summary>
        private readonly ValidationContext _validationContext;
        private readonly CostingCodeUsageValidationOptions _options;

        internal TaskCostingCodeUsageValidator(ValidationContext validationContext, CostingCodeUsageValidationOptions options)
        {
            this._costingCodes = validationContext.CostingCodes;
            this._costingCodeClientAccesses = validationContext.ClientAccessByCostingCodeLookup;
            this._costingCodeCompanyAccesses = validationContext.CompanyAccessByCostingCodeLookup;
            this._companyVariable73Dictionary = validationContext.CompanyVariable73Dictionary;
            this._validationContext = validationContext;
            this._options = options;
        }

        internal bool IsValid(TaskForCostingCodeValidation item)
        {
            // Any stops at the first failure, so callers that need only a yes/no answer skip the
            // later checks.
            return !this.ValidateUsage(item).Any();
        }

        internal System.Collections.Generic.IEnumerable<CostingCodeUsageFailure> ValidateUsage(TaskForCostingCodeValidation item)
        {
            WorkBook.Shared.Constants.CompanyVariable73 variable73;
            // With the setting Off the task passes outright, whatever its code.
            if (this._companyVariable73Dictionary.TryGetValue(item.CompanyId, out variable73) && variable73 == CompanyVariable73.Off) yield break;

            if (!item.TaskCostingCodeId.HasValue)
            {
                var isCostingCodeRequiredValidation = this.ValidateIfCostingCodeIsRequired(item);
                if (isCostingCodeRequiredValidation != null) yield return isCostingCodeRequiredValidation;
            }
            else
            {
                // Existence is checked first because every later check reads the code through the
                // dictionary indexer and would throw for an unknown id.
                var doesCostingCodeExistFailure = this.ValidateIfCostingCodeExists(item);

                if (doesCostingCodeExistFailure != null)
                {
                    yield return doesCostingCodeExistFailure;
                }
                else
                {
                    // From here each check runs regardless of the others, so one task can report
                    // several failures; a job with no code, for instance, fails both this check
                    // and the associated-job check.
                    var taskAndJobCostingCodeMatchFailure = this.ValidateTaskAndJobCostingCode(item);
                    if (taskAndJobCostingCodeMatchFailure != null) yield return taskAndJobCostingCodeMatchFailure;

                    var isCostingCodeActiveFailure = this.ValidateIfCostingCodeIsActive(item);
                    if (isCostingCodeActiveFailure != null) yield return isCostingCodeActiveFailure;

                    var isCostingCodeIsAllowedFailure = this.ValidateIfCostingCodeIsAllowed(item);
                    if (isCostingCodeIsAllowedFailure != null) yield return isCostingCodeIsAllowedFailure;

                    var costingCodeOnAllowedJobFailure = this.ValidateTaskCostingCodeOnAssociatedJob(item);
                    if (costingCodeOnAllowedJobFailure != null) yield return costingCodeOnAllowedJobFailure;

                    if (this._options.ValidateClientAccess)
                    {
                        var doesCostingCodeHaveClientAccessFailure = this.ValidateIfCostingCodeHasClientAccess(item);
                        if (doesCostingCodeHaveClientAccessFailure != null) yield return doesCostingCodeHaveClientAccessFailure;
                    }

                    if (this._options.ValidateCompanyAccess)
                    {
                        var doesCostingCodeHaveCompanyAccessFailure = this.ValidateIfCostingCodeHasCompanyAccess(item);
                        if (doesCostingCodeHaveCompanyAccessFailure != null) yield return doesCostingCodeHaveCompanyAccessFailure;
                    }
                }
            }
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeIsRequired(TaskForCostingCodeValidation item)
        {
            // Only RequiredOnAllJobs requires a task code; RequiredOnClientJobs, which requires a
            // job code in the job validator, does not.
            if (
                item.TaskCostingCodeId == null &&
                _companyVariable73Dictionary.TryGetValue(item.CompanyId, out var isRequiredOnTask) &&
                isRequiredOnTask == CompanyVariable73.RequiredOnAllJobs
            )
            {
                return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeIsRequiredButNotSetOnTask);
            }
            return null;
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeExists(TaskForCostingCodeValidation item)
        {
            if (!item.TaskCostingCodeId.HasValue || this._costingCodes.TryGetValue(item.TaskCostingCodeId.Value, out var costingCode)) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnTaskDoesNotExist);
        }

        private CostingCodeUsageFailure ValidateTaskAndJobCostingCode(TaskForCostingCodeValidation item)
        {
            var taskCostingCode = this._costingCodes[item.TaskCostingCodeId.Value];
            // Passes when the task code is the job's code or has it as parent: with job code 3,
            // task code 3 or a task code whose ParentId is 3 passes, a task code with ParentId 4
            // fails, and a job with no code always fails.
            if (item.JobCostingCodeId != null && (taskCostingCode.ParentId == item.JobCostingCodeId.Value || taskCostingCode.Id == item.JobCostingCodeId.Value))
                return null;

            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnTaskDoesNotHaveCodeUsedOnJobAsParent);
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeIsActive(TaskForCostingCodeValidation item)
        {
            if (this._costingCodes[item.TaskCostingCodeId.Value].Active) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnTaskIsInactive);
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeIsAllowed(TaskForCostingCodeValidation item)
        {
            var costingCode = this._costingCodes[item.TaskCostingCodeId.Value];
            // Only level-1 codes are checked; a null AllowTaskUse counts as false, so a level-1
            // code without the flag fails, while a level-2 code passes whatever its flag.
            if (costingCode.Level == 1 && !costingCode.AllowTaskUse.GetValueOrDefault())
                return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnTaskNotAllowedOnTasks);
            return null;
        }

        private CostingCodeUsageFailure ValidateTaskCostingCodeOnAssociatedJob(TaskForCostingCodeValidation item)
        {
            // A new job validator is built on each call, reading the same shared context and
            // options.
            var jobCostingCodeValidator = new JobCostingCodeUsageValidator(this._validationContext, this._options);

            // A job without a code fails here outright; otherwise any failure of the job's own
            // code, such as being inactive or level 2, collapses into this single failure type.
            if (item.JobCostingCodeId == null || !jobCostingCodeValidator.IsValid(new JobForCostingCodeValidation { ClientId = item.ClientId, CompanyId = item.CompanyId, JobCostingCodeId = item.JobCostingCodeId, JobId = item.JobId }))
                return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnTaskCannotBeUsedOnTheAssociatedJob);

            return null;
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeHasClientAccess(TaskForCostingCodeValidation item)
        {
            // The task's client must be among the clients the task code grants access to; a code
            // with no access rows fails, since the lookup yields an empty sequence.
            if (this._costingCodeClientAccesses[item.TaskCostingCodeId.Value].Contains(item.ClientId)) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeOnTaskIsMissingClientAccess);
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeHasCompanyAccess(TaskForCostingCodeValidation item)
        {
            // Same rule for the task's company, using the company access lookup.
            if (this._costingCodeCompanyAccesses[item.TaskCostingCodeId.Value].Contains(item.CompanyId)) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeOnTaskIsMissingCompanyAccess);
        }
    }
}
