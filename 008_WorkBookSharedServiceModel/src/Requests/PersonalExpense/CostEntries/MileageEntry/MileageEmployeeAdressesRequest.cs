/*
 * Declares the message that fetches an employee's addresses. The route leaves the verbs open and
 * fills EmpId from its single placeholder.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Get the addresses of an employee.
    /// </summary>
    [Route("/mileage/EmployeeAddresses/{EmpId}")]
    public class MileageEmployeeAdressesRequest : IReturn<MileageEmployeeAdressesDTO>
    {
        public int EmpId { get; set; }
    }
}
