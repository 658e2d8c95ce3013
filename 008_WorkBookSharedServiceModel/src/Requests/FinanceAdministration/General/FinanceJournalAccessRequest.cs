/*
 * Asks whether an employee may access one finance journal of a company and gets a bool back; all
 * three values are segments of the route path.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/{CompanyId}/valid/user/{EmployeeId}/journal/{JournalNumber}", "GET", Summary = "Used to check if the user have access to finance journal")]
    public class FinanceJournalAccessRequest : IReturn<bool>
    {
        [ApiMember(Name = "CompanyId", Description = "the selected CompanyId", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Nullable, and per its description a null value makes the check apply to the logged-in
        /// user.
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description =  "the selected ResourceId, if undefined, check will be on user logged in.", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Has no ApiMember metadata and is filled from the {JournalNumber} path segment.
        /// </summary>
        public int JournalNumber { get; set; }
    }
}
