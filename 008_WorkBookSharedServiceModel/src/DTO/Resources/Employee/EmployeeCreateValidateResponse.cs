/*
 * EmployeeCreateValidateResponse carries a single yes-or-no result, IsValid, which defaults to
 * false.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Employee
{
    using ServiceStack.DataAnnotations;

    [DatabaseTable(false)]
    public class EmployeeCreateValidateResponse
    {
        public bool IsValid { get; set; }
    }
}
