/*
 * Declares the message that lists financial partners for mileage through /mileage/creditors. The
 * route has no placeholders, so both filters are bound from the rest of the request.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Get a list of mileage creditors.
    /// </summary>
    [Route("/mileage/creditors")]
    public class MileageCreditorsRequest : IReturn<List<FinancialPartner>>
    {
        [ApiMember(Name = "EmployeeId", Description = "Employee Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Nullable like EmployeeId, so an absent filter is null rather than 0.
        /// </summary>
        public int? CompanyId { get; set; }
    }

}
