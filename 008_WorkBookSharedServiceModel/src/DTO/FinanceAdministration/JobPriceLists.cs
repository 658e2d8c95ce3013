/*
 * Row returned by the GetJobPricelists database function: a price list's id, its name and whether
 * it is blocked.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

[DatabaseFunctionOutput("GetJobPricelists")]
public class JobPriceLists
{
	[PrimaryKey]
	public int Id { get; set; }
	public string? Name { get; set; }
	public bool Blocked { get; set; }
}
