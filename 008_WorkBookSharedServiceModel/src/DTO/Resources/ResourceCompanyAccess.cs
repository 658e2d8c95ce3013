/*
 * Grants one resource access to one company's data, stored in ResourceCompanyAccess. It has
 * separate flags for job access and for creating new jobs there.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[Alias("ResourceCompanyAccess")]
public class ResourceCompanyAccess 
{
	[AutoIncrement]
	[PrimaryKey]
	public int ResourceCompanyAccessId { get; set; }
	
	[ForeignKeyInformation(typeof(Core.Company))]
	[Alias("CompId")]
	public int CompanyId { get; set; }
	
	[ForeignKeyInformation(typeof(DTO.Resources.Resource))]
	public int ResourceId { get; set; }
	public bool AllowJobAccess { get; set; }
	public bool AllowCreateJob { get; set; }

}
