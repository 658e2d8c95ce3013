/*
 * Links a resource to a job it marks as favourite, with the creator and creation time kept apart
 * from the owner. It is exposed as a PUT on /Job/{JobId}/favorite, where JobId binds from the
 * route.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job;

[Route("/Job/{JobId}/favorite", "PUT")]
public class JobFavourite
{
	[AutoIncrement]
	[PrimaryKey]
	[Alias("RecId")]
	public int Id { get; set; }
	
	[ForeignKeyInformation(typeof(DTO.Resources.Resource))]
	[Alias("ResId")]
	public int ResourceId { get; set; }
	
	[ForeignKeyInformation(typeof(Job))]
	public int JobId { get; set; }
	
	public DateTime? CreateDate { get; set; }

	[ForeignKeyInformation(typeof(DTO.Resources.Resource))]
	[Alias("CreateResId")]
	public int? CreateResourceId { get; set; }
}
