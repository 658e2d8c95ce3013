/*
 * Request DTOs for expense entry types: one by id, a filtered list, the full list, and insert,
 * delete and patch. Several share paths. /type/{Id} serves ExpenseEntryTypeSingleRequest and
 * ExpenseEntryTypeRequest with no verb, and DeleteExpenseEntryTypeRequest for DELETE. /type/ takes
 * PUT for the insert and PATCH for the update.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    [Api("Get a specific expense entry type")]
    [Route("/personalexpense/expenseentry/type/{Id}")]
    public class ExpenseEntryTypeSingleRequest : IReturn<ExpenseEntryType>
    {
        [ApiMember(Name = "Id", Description = "Id to load", IsRequired = true, DataType = "integer",
            Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    [Api("List of expense entry types for the given company")]
    [Route("/personalexpense/expenseentry/types")]
    public class ExpenseEntryTypesRequest : IReturn<IEnumerable<ExpenseEntryType>>
    {
        /// <summary>
        /// The route has no placeholders, so CompanyId and Active come from the query string. Both
        /// are nullable, so either filter can be left out.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company to filter on.",
            ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "Active", Description = "Filter on active.",
            ParameterType = "path", DataType = "boolean", IsRequired = false)]            
        public bool? Active { get; set; }
    }

    [Route("/personalexpense/expenseentry/types/all")]
    public class ExpenseEntryTypesAllRequest : IReturn<IEnumerable<ExpenseEntryType>>
    {
    }

    /// <summary>
    /// Has no properties, so nothing from the request is bound onto it.
    /// </summary>
    [Route("/personalexpense/expenseentry/type/", HttpMethods.Put)]
    public class InsertExpenseEntryTypeRequest : IReturn<ExpenseEntryType>
    {
    }

    [Route("/personalexpense/expenseentry/type/{Id}", HttpMethods.Delete)]
    public class DeleteExpenseEntryTypeRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id to delete", IsRequired = true, DataType = "integer",
            Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    [Route("/personalexpense/expenseentry/type/", HttpMethods.Patch)]
    public class UpdateExpenseEntryTypeRequest : IReturn<ExpenseEntryType>
    {
        /// <summary>
        /// Holds pairs of field name and string value. The class has no Id property, so a type id
        /// can only travel inside the dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }

    [Route("/personalexpense/expenseentry/type/{Id}")]
    public class ExpenseEntryTypeRequest : IReturn<ExpenseEntryType>
    {
        public int Id { get; set; }
    }
}
