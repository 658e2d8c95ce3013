using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    //inheretis from EmployeeCreateRequest so that the two classes always stay in sync
    public class EmployeeCreateValidateRequest : EmployeeCreateRequest, IReturn<EmployeeCreateValidateResponse>
    {
    }
}
