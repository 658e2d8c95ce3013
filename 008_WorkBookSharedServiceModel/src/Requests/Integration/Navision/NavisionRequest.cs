/*
 * Asks for the general ledger rows of one journal in one company by posting to the Navision route,
 * and gets a list of NavisionGeneralLedger entries back.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.Navision;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.Navision
{
    /// <summary>
    /// Both properties are nullable ints even though the metadata marks them required, so an
    /// omitted value binds as null rather than 0. The IsRequired flag on ApiMember only documents
    /// the field and does not reject the request.
    /// </summary>
    [Route("/integration/navision/generalledger", "POST")]
    public class NavisionRequest : IReturn<List<NavisionGeneralLedger>>
    {
        /// <summary>
        /// ID of company that has media transactions
        /// </summary>
        [ApiMember(Name = nameof(CompanyId),
            IsRequired = true,
            Description = "CompanyId used to get the new journal data",
            DataType = "integer",
            Format = "int32",
            ParameterType = "body")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Number of the new journal to find rows for
        /// </summary>
        [ApiMember(Name = nameof(JournalNumber),
            IsRequired = true,
            Description = "Journal number used to get the new journal data",
            DataType = "integer",
            Format = "int32",
            ParameterType = "body")]
        public int? JournalNumber { get; set; }
    }
}
