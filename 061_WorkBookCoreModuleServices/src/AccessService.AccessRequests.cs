/*
 * Lists access requests, optionally narrowed by access role and application element. With a role
 * id, it builds a query of access request ids that joins element links, application structure,
 * structure access and role, then selects only the AccessRequest rows with those ids. Without a
 * role id, it can only filter through element links.
 */
#nullable enable
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;

namespace WorkBook.Core.Module.Services;

[Authenticate]
public partial class AccessService : WorkBookService
{
	public async Task<List<AccessRequest>> Get(Shared.ServiceModel.Requests.Core.Access.AccessRequestRequest request)
	{
		if (request.AccessRoleId is not null)
		{
			// If no role has this id, userType stays null and the switch below adds no user-type
			// filter.
			var accessRole = await Db.SingleByIdAsync<ApplicationAccessRole>(request.AccessRoleId);
			var userType = accessRole?.UserType;

			var result = Db.From<AccessRequest>();

			var accessElementResult = Db.From<ApplicationElementAccessRequest>()
				.Join<ApplicationElementAccessRequest, ApplicationStructure>((ae, appStructure) => ae.ApplicationElementId == appStructure.ElementId)
				.Join<ApplicationStructure, ApplicationStructureAccess>((appStructure, asa) => appStructure.Id == asa.StructureId)
				.Join<ApplicationStructureAccess, ApplicationAccessRole>((asa, aar) => asa.AccessRoleId == aar.Id);

			if (request.ApplicationElementId is not null)
			{
				accessElementResult.Where(x => x.ApplicationElementId == request.ApplicationElementId);
			}
			
			// Only structure access rows whose Access is set and non-zero count as granting
			// access.
			accessElementResult.Where<ApplicationStructureAccess>(asa => asa.Access != 0 && asa.Access != null);

			if (request.AccessRoleId is not null)
			{
				accessElementResult.Where<ApplicationAccessRole>(aar => aar.Id == request.AccessRoleId);
			}

			// Only user types 2, 3 and 10 add a check on the matching structure access flag. Any
			// other type leaves those flags unchecked.
			switch (userType)
			{
				case 2: // Advance User
					accessElementResult.Where<ApplicationStructure>(appStruct => appStruct.AdvancedUserAccess != 0);
					break;
				case 3: // Basic User
					accessElementResult.Where<ApplicationStructure>(appStruct => appStruct.BasicUserAccess != 0);
					break;
				case 10: // Portal User
					accessElementResult.Where<ApplicationStructure>(appStruct => appStruct.PortalUserAccess != 0);
					break;
			}

			// The id query runs on its own first, and its results limit the AccessRequest select.
			result.WBIn(k => k.Id, await Db.SelectAsync<int>(accessElementResult.Select(x => x.AccessRequestId)));
			
			var access = await Db.SelectAsync(result);

			return access;
		} else
		{
			var result = Db.From<AccessRequest>();

			if (request.ApplicationElementId is not null)
			{
				result.Join<ApplicationElementAccessRequest>((ar, aear) => aear.AccessRequestId == ar.Id);
				result.Where<ApplicationElementAccessRequest>(x => x.ApplicationElementId == request.ApplicationElementId);
			}

			// With no element id, every access request is returned.
			var access = await Db.SelectAsync(result);

			return access;
		}
		
	}
}
