/*
 * Declares the GET and POST request DTOs for reading and saving an expense entry's justification.
 * Both are keyed by the Id segment of one shared route and return ExpenseEntryJustificationDTO.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntryJustification
{
    [Route("/personalexpense/expenseentry/{Id}/justification", "GET")]
    public class ExpenseEntryJustificationRequest : IReturn<ExpenseEntryJustificationDTO>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the expense entry.")]
        public int Id { get; set; }
    }

    [Route("/personalexpense/expenseentry/{Id}/justification", "POST")]
    public class SaveExpenseEntryJustificationRequest : IReturn<ExpenseEntryJustificationDTO>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the expense entry.")]
        public int Id { get; set; }

        /// <summary>
        /// The detail list comes from the request body while Id comes from the path, so one POST
        /// carries all the details for a single entry.
        /// </summary>
        [ApiMember(Name = "JustificationDetails", ParameterType = "body", DataType = "object", IsRequired = true, Description = "Details of the expense entry justification.")]
        public List<SaveExpenseEntryJustificationDetailDTO> JustificationDetails { get; set; }
    }
}
