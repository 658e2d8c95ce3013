/*
 * PATCH request for an expense entry approver record that returns the updated approver. Changes
 * travel in Patch as pairs of field name and string value, so numbers and booleans arrive as text.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Code that reads or writes Id compiles with an obsolete warning. Clients may still send it,
    /// and it binds as null when absent.
    /// </summary>
    [Api("Updates the expense entry approval record. Only Priority the deletion state can be changed.")]
    [Route("/personalexpense/expenseentry/approver", "PATCH")]
    public class ExpenseEntryApproverPatchRequest : IReturn<ExpenseEntryApprover>
    {
        /// <summary>
        /// Expense Entry Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "The ID of the record being updated.", IsRequired = false,
            ParameterType = "query", DataType = "integer", Format = "int32")]
        [System.Obsolete(message: "No longer used as of 12.1, the ID is derived from the patch object")]
        public int? Id { get; set; }

        /// <summary>
        /// A list of field names and the associated data to update.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
