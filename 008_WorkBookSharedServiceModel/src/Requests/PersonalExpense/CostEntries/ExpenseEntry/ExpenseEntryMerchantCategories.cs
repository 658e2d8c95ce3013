using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Provide services to load expense entry merchant categories
    /// </summary>
    [Api("Gets all expense entry merchant categories")]
    [Route("/personalexpense/expenseentry/merchantcategories", HttpMethods.Get)]
    public class ExpenseEntryMerchantCategoriesRequest : IReturn<List<ExpenseEntryMerchantCategoryCode>>
    {
    }

    /// <summary>
    /// Updates a patched expense entry merchant category.
    /// </summary>
    [Api("Updates an expense entry merchant category record")]
    [Route("/personalexpense/expenseentry/merchantcategory", HttpMethods.Patch)]
    public class UpdateExpenseEntryMerchantCategoryRequest : IReturn<ExpenseEntryMerchantCategoryCode>
    {
        /// <summary>
        /// Field names map to new values, and the record id is included among them.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Provide services to load all merchant category codes
    /// </summary>
    [Api("Gets all merchant category codes")]
    [Route("/personalexpense/expenseentry/merchantcategorycodes", HttpMethods.Get)]
    public class MerchantCategoryCodesRequest : IReturn<List<MerchantCategoryCode>>
    {
    }
}
