/*
 * Enumerates the reasons a costing code check can fail, with explicit numeric values grouped in
 * the source by where the code is used (job, task, purchase order, or an expense kind on a job or
 * task) and by flaws in the code's own setup. The aliases at the end reuse setup values, so two
 * names map to one number.
 */
namespace WorkBook.Settings.Logic.CostingCodes
{
    /// <summary>
    /// The primary names cover each integer from 1 to 42 exactly once, in an order unlike the
    /// source order, so a new reason needs the next unused value; changing an existing value
    /// changes the number that any cast or serialization of that reason produces.
    /// </summary>
    public enum CostingCodeValidationFailureType
    {
        CodeOnJobIsMissingClientAccess = 1,
        CodeOnJobIsMissingCompanyAccess = 3,
        CodeUsedOnJobDoesNotExist = 7,
        CodeUsedOnJobIsInactive = 8,
        CodeUsedOnJobIsLevel2 = 9,
        CodeIsRequiredButNotSetOnJob = 24,

        CodeOnTaskIsMissingClientAccess = 2,
        CodeOnTaskIsMissingCompanyAccess = 4,
        CodeUsedOnTaskDoesNotExist = 10,
        CodeUsedOnTaskIsInactive = 11,
        CodeUsedOnTaskNotAllowedOnTasks = 23,
        CodeIsRequiredButNotSetOnTask = 25,
        CodeUsedOnTaskDoesNotHaveCodeUsedOnJobAsParent = 36,
        CodeUsedOnTaskCannotBeUsedOnTheAssociatedJob = 42,

        CodeIsRequiredButNotSetOnPurchaseOrder = 37,
        CodeUsedOnPurchaseOrderDoesNotExist = 38,
        CodeUsedOnPurchaseCannotBeUsedOnTheAssociatedTaskOrJob = 39,
        CodeUsedOnPurchaseOrderNotAllowedOnVendorCostsOrPersonalExpense = 40,
        CodeUsedOnPurchaseOrderDoesNotMatchWithCodeUsedOnRelatedTask = 41,

        CodeCannotHaveTimeEntryButUsedOnJob = 26,
        CodeCannotHaveTimeEntryButUsedOnTask = 27,
        CodeCannotHavePersonalExpenseButUsedOnJob = 28,
        CodeCannotHavePersonalExpenseButUsedOnTask = 29,
        CodeCannotHaveVendorCostsButUsedOnJob = 30,
        CodeCannotHaveVendorCostsButUsedOnTask = 31,
        CodeCannotHaveMaterialEntryButUsedOnJob = 32,
        CodeCannotHaveMaterialEntryButUsedOnTask = 33,
        CodeCannotHaveMileageEntryButUsedOnJob = 34,
        CodeCannotHaveMileageEntryButUsedOnTask = 35,

        CodeIsNotSubsetOfParentClientAccess = 5,
        CodeIsNotSubsetOfParentCompanyAccess = 6,
        CodeHasNoExpenseEntries = 12,
        CodeHasNoCompanyAccess = 13,
        CodeHasNoClientAccess = 14,
        CodeIsLevel2WithNoParent = 15,
        CodeHasInvalidParent = 16,
        CodeIsActiveButHasInactiveParent = 17,
        CodeHasLevel2AsParent = 18,
        CodeIsLevel1WithParent = 19,
        CodeIsLevel1ButUsageOnTaskNotSet = 20,
        CodeIsLevel2WithTaskUsageSet = 21,
        CodeIsAnInvalidLevel = 22,

        // The names CostingCodeLogic's setup validation gives the same setup failures.
        MissingParent = CodeIsLevel2WithNoParent,
        NonExistantParent = CodeHasInvalidParent,
        AllowTaskUseShouldNotExistOnLevelTwo = CodeIsLevel2WithTaskUsageSet,
        ParentShouldNotExistOnLevelOne = CodeIsLevel1WithParent,
        AllowTaskUseMustExistOnLevelOne = CodeIsLevel1ButUsageOnTaskNotSet,
        InvalidCostingCodeLevel = CodeIsAnInvalidLevel,
        
    }
}
