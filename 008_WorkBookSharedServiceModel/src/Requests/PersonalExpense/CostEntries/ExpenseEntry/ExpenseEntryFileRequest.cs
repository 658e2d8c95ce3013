/*
 * File request whose Id and CompanyId come from the path on the GET and POST routes. The DELETE
 * route has no placeholders, so there they come from the query or body, and each defaults to 0
 * when absent.
 */
using ServiceStack;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    [Api("CHANGE THIS TO FILE AND NOT EXPENSEENTRYFILE")]
    [AcceptsFormData]
    [Route("/files/ExpenseEntry/ExpenseEntryFile/Thumb/{CompanyId}/{Id}", HttpMethods.Get)]
    [Route("/files/ExpenseEntry/ExpenseEntryFile/{CompanyId}/{Id}", HttpMethods.Get + "," + HttpMethods.Post)]
    [Route("/files/ExpenseEntry/ExpenseEntryFile", HttpMethods.Delete)]
    public class ExpenseEntryFileRequest : IReturn<HttpResult>
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
    }
}
