/*
 * GET request that lists the open personal expense entries of one company.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/followup/openpersonalexpenseentries", Verbs = "GET", Summary = "List open personal expense entries")]
    public class OpenPersonalExpenseEntriesVisualizationRequest : IReturn<List<OpenPersonalExpenseEntriesVisualization>>
    {
        /// <summary>
        /// This Id is a company id, sent as a query parameter; it becomes 0 if left out.
        /// </summary>
        [ApiMember(Name="Id",DataType="integer", Format="int32", Description = "Company id to get data from", IsRequired = true, ParameterType ="query")]
        public int Id { get; set; }
    }
}
