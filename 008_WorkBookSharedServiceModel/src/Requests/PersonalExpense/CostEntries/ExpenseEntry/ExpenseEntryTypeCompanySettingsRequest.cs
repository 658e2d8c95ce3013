/*
 * Requests for expense entry type settings per company. One returns all settings of a type, taken
 * from the {Id} path segment. Another returns a single setting chosen by CompanyId and
 * ExpenseEntryTypeId from the query. A PATCH updates one setting from a field-to-value dictionary.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Provide services to load expense entry type company settings
    /// </summary>
    [Api("Loads expense entry type company settings based on expense entry type id.")]
    [Route("/personalexpense/expenseentry/type/{Id}/settings")]
    public class ExpenseEntryTypeCompanySettingsRequest : IReturn<List<ExpenseEntryTypeCompany>>
    {
        [ApiMember(Name = "Id", Description = "The expense entry type id to load settings for.",
            ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get;set;}
    }

    [Route("/personalexpense/expenseentry/type/companysetting")]
    public class ExpenseEntryTypeCompanySingleRequest : IReturn<ExpenseEntryTypeCompany>
    {
        /// <summary>
        /// Both ids are plain ints, so either one left out binds as 0 instead of failing.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        [ApiMember(Name = "ExpenseEntryTypeId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ExpenseEntryTypeId { get; set; }
    }

    /// <summary>
    /// Provides services to updates expense entry type company settings.
    /// </summary>
    [Api("Updates expense entry type company setting.")]
    [Route("/personalexpense/expenseentry/type/setting", HttpMethods.Patch)]
    public class UpdateExpenseEntryTypeCompanySettingsRequest : IReturn<ExpenseEntryTypeCompany>
    {
        /// <summary>
        /// Values are strings, so numbers and booleans in the dictionary arrive as text.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }
}
