/*
 * Groups the company ids for one approval type as a plain list with no table mapping.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	public class ApprovalRoleCompaniesEnabledVisualization
	{
		public int ApprovalTypeId { get; set; }

		public List<int> CompanyIds { get; set; }
	}
}
