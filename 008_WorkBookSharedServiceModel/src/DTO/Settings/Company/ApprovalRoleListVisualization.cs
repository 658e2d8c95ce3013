/*
 * A plain id and text pair for listing approval roles, with no table mapping.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	public class ApprovalRoleListVisualization
	{
		public int Id { get; set; }

		public string Text { get; set; }
	}
}
