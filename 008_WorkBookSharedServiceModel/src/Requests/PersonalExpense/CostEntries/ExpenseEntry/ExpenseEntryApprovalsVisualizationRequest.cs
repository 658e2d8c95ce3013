/*
 * GET request for expense entry approval visualizations, reachable on two paths that both bind to
 * this class and answer with a list. ResourceId comes from the query string, and because it is a
 * nullable int, leaving it out gives null rather than 0.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    [Route("/FollowUp/personalexpenses/", HttpMethods.Get)]
    [Route("/personalexpense/expenseentry/visualization/approvals", HttpMethods.Get)]
    public class ExpenseEntryApprovalsVisualizationRequest : IReturn<List<ExpenseEntryApprovalVisualization>>
    {
        [ApiMember(Name = "ResourceId", Description = "Will default to usersession.UserId if ResourceId is missing. Will make it possible to see if specific people has stuff for approval", ParameterType =
    "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }
}
