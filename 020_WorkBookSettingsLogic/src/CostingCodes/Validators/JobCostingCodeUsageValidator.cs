/*
 * Checks the costing code set on a job against lookup data from a shared ValidationContext and
 * yields each broken rule as a CostingCodeUsageFailure. ValidateUsage is a lazy iterator: a
 * company whose setting is Off yields nothing, and a job with no code can fail only the
 * required-code rule. A job with a code is first checked for existence, and then the active, level
 * and optional access checks each run independently. IsValid reduces this to a yes/no answer,
 * which is how the task validator judges the job behind a task.
 */
using WorkBook.Settings.DataAccess.CostingCodes.DTO;
// using WorkBook.Settings.Logic.Extensions; (namespace held by no part)
using WorkBook.Shared.Constants;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Settings.Logic.CostingCodes.Validators
{
    internal class JobCostingCodeUsageValidator
    {
        /// <summary>
        /// Codes keyed by id; every check after the existence test reads this dictionary through
        /// its indexer and relies on that test having passed.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode> _costingCodes;
        /// <summary>
        /// An ILookup returns an empty sequence for an id it lacks, so a code with no access rows
        /// fails the access check instead of throwing.
        /// </summary>
        private readonly System.Linq.ILookup<int, int> _costingCodeClientAccesses;
        private readonly System.Linq.ILookup<int, int> _costingCodeCompanyAccesses;
        /// <summary>
        /// Per-company setting; a company with no entry here is neither skipped as Off nor held to
        /// the required-code rule.
        /// </summary>
        private readonly System.Collections.Generic.IDictionary<int, WorkBook.Shared.Constants.CompanyVariable73> _companyVariable73Dictionary;
        private readonly CostingCodeUsageValidationOptions _options;

        internal JobCostingCodeUsageValidator(ValidationContext validationContext, CostingCodeUsageValidationOptions options)
        {
            this._costingCodes = validationContext.CostingCodes;
            this._costingCodeClientAccesses = validationContext.ClientAccessByCostingCodeLookup;
            this._costingCodeCompanyAccesses = validationContext.CompanyAccessByCostingCodeLookup;
            this._companyVariable73Dictionary = validationContext.CompanyVariable73Dictionary;
            this._options = options;
        }

        internal bool IsValid(JobForCostingCodeValidation item)
        {
            // Any stops at the first yielded failure, so later checks in the iterator never run
            // once the job is known to be invalid.
            return !this.ValidateUsage(item).Any();
        }

        internal System.Collections.Generic.IEnumerable<CostingCodeUsageFailure> ValidateUsage(JobForCostingCodeValidation item)
        {
            WorkBook.Shared.Constants.CompanyVariable73 variable73;
            // With the setting Off the job passes outright, even if its code id does not exist.
            if (this._companyVariable73Dictionary.TryGetValue(item.CompanyId, out variable73) && variable73 == CompanyVariable73.Off) yield break;

            if (!item.JobCostingCodeId.HasValue)
            {
                var isCostingCodeRequiredValidation = this.ValidateIfCostingCodeIsRequired(item);
                if (isCostingCodeRequiredValidation != null) yield return isCostingCodeRequiredValidation;
            }
            else
            {
                // Existence comes first because the checks below look the code up with the
                // dictionary indexer, which would throw KeyNotFoundException for an unknown id; an
                // unknown code therefore yields exactly one failure.
                var doesCostingCodeExistFailure = this.ValidateIfCostingCodeExists(item);

                if (doesCostingCodeExistFailure != null)
                {
                    yield return doesCostingCodeExistFailure;
                }
                else
                {
                    // From here the checks do not depend on each other, so one job can yield
                    // several failures; for example, an inactive level-2 code yields both
                    // CodeUsedOnJobIsInactive and CodeUsedOnJobIsLevel2.
                    var isCostingCodeActiveFailure = this.ValidateIfCostingCodeIsActive(item);
                    if (isCostingCodeActiveFailure != null) yield return isCostingCodeActiveFailure;

                    var isCostingCodeIsLevel2Failure = this.ValidateIfCostingCodeIsLevel2(item);
                    if (isCostingCodeIsLevel2Failure != null) yield return isCostingCodeIsLevel2Failure;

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

        private CostingCodeUsageFailure ValidateIfCostingCodeIsRequired(JobForCostingCodeValidation item)
        {
            // Either RequiredOnAllJobs or RequiredOnClientJobs raises the failure, with no further
            // test of the job; any other value, or no entry for the company, returns null.
            if (
                item.JobCostingCodeId == null &&
                _companyVariable73Dictionary.TryGetValue(item.CompanyId, out var isRequiredOnJob)
                && (isRequiredOnJob == CompanyVariable73.RequiredOnAllJobs || isRequiredOnJob == CompanyVariable73.RequiredOnClientJobs)
            )
            {
                return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeIsRequiredButNotSetOnJob);
            }
            return null;
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeExists(JobForCostingCodeValidation item)
        {
            if (!item.JobCostingCodeId.HasValue || this._costingCodes.TryGetValue(item.JobCostingCodeId.Value, out var costingCode)) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnJobDoesNotExist);
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeIsActive(JobForCostingCodeValidation item)
        {
            if (this._costingCodes[item.JobCostingCodeId.Value].Active) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnJobIsInactive);
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeIsLevel2(JobForCostingCodeValidation item)
        {
            var costingCode = this._costingCodes[item.JobCostingCodeId.Value];
            if (costingCode?.Level == 2) return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnJobIsLevel2);
            return null;
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeHasClientAccess(JobForCostingCodeValidation item)
        {
            // The job's client must be among the clients the code grants access to; for example, a
            // code with access for clients 10 and 11 fails on a job for client 12.
            if (this._costingCodeClientAccesses[item.JobCostingCodeId.Value].Contains(item.ClientId)) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeOnJobIsMissingClientAccess);
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeHasCompanyAccess(JobForCostingCodeValidation item)
        {
            // Same rule for the job's company, using the company access lookup.
            if (this._costingCodeCompanyAccesses[item.JobCostingCodeId.Value].Contains(item.CompanyId)) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeOnJobIsMissingCompanyAccess);
        }
    }
}
