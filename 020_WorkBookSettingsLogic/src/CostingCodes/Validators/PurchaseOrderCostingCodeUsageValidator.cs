/*
 * Checks the costing code on a purchase order and yields the failures it finds. Validation stops
 * after the first failure for an unknown code, or for a code that differs from the related task's
 * code. Once those checks pass, a purchase order without a code can fail only the required-code
 * rule. A purchase order with a code is validated as if the code were set on its task, by handing
 * a built task item to TaskCostingCodeUsageValidator, which in turn checks the job's code through
 * JobCostingCodeUsageValidator; the code is then checked for vendor cost or personal expense use.
 */
using WorkBook.Settings.DataAccess.CostingCodes.DTO;
// using WorkBook.Settings.Logic.Extensions; (namespace held by no part)
using WorkBook.Shared.Constants;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Settings.Logic.CostingCodes.Validators
{
    internal class PurchaseOrderCostingCodeUsageValidator
    {
        private readonly System.Collections.Generic.Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode> _costingCodes;
        private readonly System.Collections.Generic.IDictionary<int, WorkBook.Shared.Constants.CompanyVariable73> _companyVariable73Dictionary;
        private readonly CostingCodeUsageValidationOptions _options;
        /// <summary>
        /// Kept so that a task validator over the same lookups can be built for each purchase
        /// order.
        /// </summary>
        private readonly ValidationContext _validationContext;

        internal PurchaseOrderCostingCodeUsageValidator(ValidationContext validationContext, CostingCodeUsageValidationOptions options)
        {
            this._costingCodes = validationContext.CostingCodes;
            this._companyVariable73Dictionary = validationContext.CompanyVariable73Dictionary;
            this._options = options;
            this._validationContext = validationContext;
        }

        internal bool IsValid(PurchaseOrderForCostingCodeValidation item)
        {
            return !this.ValidateUsage(item).Any();
        }

        internal System.Collections.Generic.IEnumerable<CostingCodeUsageFailure> ValidateUsage(PurchaseOrderForCostingCodeValidation item)
        {
            WorkBook.Shared.Constants.CompanyVariable73 variable73;

            if (this._companyVariable73Dictionary.TryGetValue(item.CompanyId, out variable73) && variable73 == CompanyVariable73.Off) yield break;

            // A purchase order with no code passes this check, since only a set id can be missing
            // from the dictionary.
            var doesCostingCodeExistFailure = this.ValidateIfCostingCodeExists(item);

            if (doesCostingCodeExistFailure != null)
            {
                yield return doesCostingCodeExistFailure;
                // Nothing further is checked after an unknown code; the later steps index the
                // dictionary with that id and would throw.
                yield break;
            }

            // This runs before the null-code branch, so when the task has code 7 and the purchase
            // order has none, null differs from 7 and this mismatch is the only failure rather
            // than the required-code one; a task with no code always passes.
            var poCostingCodeAndJobMatched = this.ValidateIfPurchaseOrderAndTaskCostingCodesMatched(item);
            if (poCostingCodeAndJobMatched != null)
            {
                yield return poCostingCodeAndJobMatched;
                yield break;
            }

            if (!item.PurchaseOrderCostingCodeId.HasValue)
            {
                var IsCostingCodeRequiredValidation = this.ValidateIfCostingCodeIsRequired(item);

                if (IsCostingCodeRequiredValidation != null) yield return IsCostingCodeRequiredValidation;
            }
            else
            {
                var validationResult = this.ValidateCostingCodeOnTask(item);
                if (validationResult != null) yield return validationResult;

                var vendorCostAndPersonalExpenseValidationResult = this.ValidateIfCostingCodeIsAllowsVendorCostAndPersonalExpense(item);
                if (vendorCostAndPersonalExpenseValidationResult != null) yield return vendorCostAndPersonalExpenseValidationResult;
            }
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeIsRequired(PurchaseOrderForCostingCodeValidation item)
        {
            // Only RequiredOnAllJobs makes the code required here; RequiredOnClientJobs, which the
            // job validator also treats as required, does not.
            if (
                item.PurchaseOrderCostingCodeId == null &&
                this._companyVariable73Dictionary.TryGetValue(item.CompanyId, out var isRequiredOnJob) &&
                isRequiredOnJob == CompanyVariable73.RequiredOnAllJobs
            )
            {
                return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeIsRequiredButNotSetOnPurchaseOrder);
            }
            return null;
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeExists(PurchaseOrderForCostingCodeValidation item)
        {
            if (!item.PurchaseOrderCostingCodeId.HasValue || this._costingCodes.ContainsKey(item.PurchaseOrderCostingCodeId.Value)) return null;

            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnPurchaseOrderDoesNotExist);
        }

        private CostingCodeUsageFailure ValidateCostingCodeOnTask(PurchaseOrderForCostingCodeValidation item)
        {
            var taskCostingCodeUsageValidator = new TaskCostingCodeUsageValidator(this._validationContext, this._options);
            // The purchase order's code is passed as the task code, and a missing task id becomes
            // 0 through GetValueOrDefault.
            var taskIsValid = taskCostingCodeUsageValidator.IsValid(new TaskForCostingCodeValidation()
            {
                ClientId = item.ClientId,
                CompanyId = item.CompanyId,
                TaskCostingCodeId = item.PurchaseOrderCostingCodeId,
                TaskId = item.TaskId.GetValueOrDefault(),
                JobCostingCodeId = item.JobCostingCodeId,
                JobId = item.JobId
            });
            // IsValid stops at the first task or job failure, and whichever rule failed, including
            // the access checks when the options enable them, is reported as this one failure
            // type.
            return taskIsValid ? null : CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnPurchaseCannotBeUsedOnTheAssociatedTaskOrJob);
        }

        private CostingCodeUsageFailure ValidateIfCostingCodeIsAllowsVendorCostAndPersonalExpense(PurchaseOrderForCostingCodeValidation item)
        {
            var costingCode = this._costingCodes[item.PurchaseOrderCostingCodeId.Value];
            // Either flag is enough; the code fails only when it allows neither personal expense
            // nor vendor cost.
            if (costingCode.AllowPersonalExpense || costingCode.AllowVendorCost) return null;
            return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnPurchaseOrderNotAllowedOnVendorCostsOrPersonalExpense);
        }

        private CostingCodeUsageFailure ValidateIfPurchaseOrderAndTaskCostingCodesMatched(PurchaseOrderForCostingCodeValidation item)
        {
            if(item.TaskCostingCodeId != null)
            {
                // Lifted comparison on nullable ints: a null purchase order code differs from any
                // set task code.
                if(item.PurchaseOrderCostingCodeId != item.TaskCostingCodeId)
                    return CostingCodeUsageFailure.Create(item, CostingCodeValidationFailureType.CodeUsedOnPurchaseOrderDoesNotMatchWithCodeUsedOnRelatedTask);
            }
            return null;
        }
    }
}
