/*
 * Lists the companies for one pair of role and approval type, with no table mapping.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	public class ApprovalRolesEnabledVisualization
	{
		public int RoleId { get; set; }

		public int ApprovalTypeId { get; set; }

		public List<int> CompanyIds { get; set; }
	}
}
