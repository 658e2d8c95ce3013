/*
 * Exposes per-customer employee access settings as a ServiceStack GET request that also maps to
 * the CustomerEmployeeAccessSettings table. The first route binds {CustomerId} and {Id} from the
 * path; the second binds only {CustomerId}. IReturn makes typed clients read the reply as a
 * CustomerEmployeeAccess.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;

[Route("/Resource/Customer/{CustomerId}/Visualization/Employee/{Id}/Access", "GET", Summary = "Get a specific employee with id")]
[Route("/Resource/Customer/{CustomerId}/Visualization/Employees/Access", "GET", Summary = "Get all employees")]
[Alias("CustomerEmployeeAccessSettings")]
public class CustomerEmployeeAccess : IReturn<CustomerEmployeeAccess>
{
    [PrimaryKey]
    [Alias("Id")]
    public int Id { get; set; }

    /// <summary>
    /// Id and CustomerId both carry PrimaryKey.
    /// </summary>
    [PrimaryKey]
    [Alias("CustId"), ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
    public int CustomerId { get; set; }

    [Alias("EmpId"), ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
    public int EmployeeId { get; set; }

    [Alias("EmpName")]
    public string EmployeeName { get; set; }

    /// <summary>
    /// AccessLevel is a bool, so it holds only two states.
    /// </summary>
    [Alias("AccessLevel")]
    public bool AccessLevel { get; set; }

    [Alias("Display")]
    public bool Display { get; set; }

    [Alias("UserAccountType")]
    public int UserAccountType { get; set; }

    [Alias("UserAccountTypeDescr")]
    public string UserAccountTypeDescription { get; set; }

    [Alias("CompanyName")]
    public string CompanyName { get; set; }
}
