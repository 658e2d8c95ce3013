/*
 * Decides whether an application access role may call a given request and verb, using the role's
 * stored grants and, for non-API roles, the navigation structure. API roles pass only through an
 * explicit grant. Other roles pass when they are role id 1, when the request is unregistered, or
 * when they have a direct grant. Failing those, access is derived from the structure elements
 * linked to the request, after those elements are filtered by a resolved navigation service.
 */
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Core.Module.Services
{
	/// <summary>
	/// Class AccessService.
	/// Implements <see cref="WorkBook.RestEngine.WorkBookService" />
	/// </summary>
	/// <seealso cref="WorkBook.RestEngine.WorkBookService" />
	[ServiceStack.Authenticate]
	public partial class AccessService : WorkBookService
	{
        public async System.Threading.Tasks.Task<bool> HasAccess(Shared.ServiceModel.Requests.Core.Access.HasAccessRequest request)
		{
            var role = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Core.Access.ApplicationAccessRole>(request.ApplicationAccessRoleId);
			// API roles get a single strict check with no fallback to structure elements. A
			// registered request with a null verb matches any verb.
			if (role.API)
			{
				var exist = Db
					.From<Shared.ServiceModel.DTO.Core.Access.AccessRequest>()
					.Join<Shared.ServiceModel.DTO.Core.Access.ApplicationAccessRoleAccessRequest>((ar, aarar) => ar.Id == aarar.AccessRequestId)
					.Where<Shared.ServiceModel.DTO.Core.Access.ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == role.Id && x.Access == true)
					.Where<Shared.ServiceModel.DTO.Core.Access.AccessRequest>(x => x.Request == request.Request)
					.Where<Shared.ServiceModel.DTO.Core.Access.AccessRequest>(x => x.Verb == request.Verb || x.Verb == null);

				return await ServiceStackHacks.ExistsAsync(Db, exist);
			}
			else
			{
				// Role id 1 bypasses every check for non-API roles.
				if (request.ApplicationAccessRoleId == 1)
				{
					return true;
				}
				else
				{
					var clause = Db
						.From<Shared.ServiceModel.DTO.Core.Access.AccessRequest>()
						.Where<Shared.ServiceModel.DTO.Core.Access.AccessRequest>(x => x.Request == request.Request)
						.Where<Shared.ServiceModel.DTO.Core.Access.AccessRequest>(x => x.Verb == request.Verb || x.Verb == null);

					// A request/verb pair that has no AccessRequest row is left open to every
					// non-API role.
					if (!await ServiceStackHacks.ExistsAsync(Db, clause))
					{
						return true;
					}
					else
					{
						var joinWithoutPartial = Db
							.From<Shared.ServiceModel.DTO.Core.Access.AccessRequest>();
						// The left join below brings in a second table, so column names are
						// qualified with their table name.
						joinWithoutPartial.PrefixFieldWithTableName = true;
						joinWithoutPartial
							.Where<Shared.ServiceModel.DTO.Core.Access.AccessRequest>(x => x.Request == request.Request)
							.Where<Shared.ServiceModel.DTO.Core.Access.AccessRequest>(x => x.Verb == request.Verb || x.Verb == null)
							.LeftJoin<Shared.ServiceModel.DTO.Core.Access.ApplicationAccessRoleAccessRequest>((ar, aarar) => ar.Id == aarar.AccessRequestId && aarar.ApplicationAccessRoleId == request.ApplicationAccessRoleId);

						// The row is read as the role link. The null-conditional covers an empty
						// result, which then falls through to the structure-based check.
						var clauseAccess = await Db.SingleAsync<Shared.ServiceModel.DTO.Core.Access.ApplicationAccessRoleAccessRequest>(joinWithoutPartial);

						if (clauseAccess?.Access == true)
						{
							return true;
						}
						else
						{
							// Links the access request through its application elements to their
							// structure entries, so access can be granted through the navigation
							// tree.
							var joinWithPartial = Db
								.From<Shared.ServiceModel.DTO.Core.Access.AccessRequest>()
								.Join<Shared.ServiceModel.DTO.Core.Access.ApplicationElementAccessRequest>((ar, aarar) => ar.Id == aarar.AccessRequestId)
								.Join<Shared.ServiceModel.DTO.Core.Access.ApplicationElementAccessRequest, Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements>((aear, ae) => aear.ApplicationElementId == ae.Id)
								.Join<Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements, Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>((ae, aps) => ae.Id == aps.ElementId)
								.Where<Shared.ServiceModel.DTO.Core.Access.AccessRequest>(x => x.Request == request.Request)
								.Where<Shared.ServiceModel.DTO.Core.Access.AccessRequest>(x => x.Verb == request.Verb || x.Verb == null);


							// The user-type flags stack as separate filters. A null access flag on
							// a structure still passes, because only an explicit false excludes
							// it.
							if (request.AdvancedUser)
							{
								joinWithPartial.Where<Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>(x => x.AdvancedUserAccess != false);
							}
							if (request.BasicUser)
							{
								joinWithPartial.Where<Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>(x => x.BasicUserAccess != false);
							}
							if (request.PortalUser)
							{
								joinWithPartial.Where<Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>(x => x.PortalUserAccess != false);
							}

							// The projection is applied to a copy so that joinWithPartial keeps
							// its original shape for the final query.
							var joinCopy = joinWithPartial.Clone();

							joinCopy.Select<Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>(x => new
							{
								Id = x.Id,
								AdvancedUserAccess = x.AdvancedUserAccess,
								BasicUserAccess = x.BasicUserAccess,
								PortalUserAccess = x.PortalUserAccess
							});

							var structures = await Db.SelectAsync<Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>((ISqlExpression)joinCopy);

							// Filter the structures by the user's own access
							var inProcessRequest = Request.IsInProcessRequest();
							if (!inProcessRequest)
							{
								Request.SetInProcessRequest();
							}


							// Another service narrows the structures to those this user and role
							// may see, and the result replaces the list.
							structures = await ResolveAsync<System.Collections.Generic.List<Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>>(new Shared.ServiceModel.Requests.Core.Navigation.FilterApplicationStructureByAccessRequest { UserId = request.UserId, ApplicationAccessRoleId = request.ApplicationAccessRoleId, Structures = structures }, "GET", null);

							if (!inProcessRequest)
							{
								Request.ReleaseIfInProcessRequest();
							}

							// Filter them naaww
							joinWithPartial.WBIn<Shared.ServiceModel.DTO.Core.Access.AccessRequest, Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>(x => x.Id, structures.Select(x => x.Id));

							// With a left join, an element-granted request with no role link still
							// yields a row.
							joinWithPartial.LeftJoin<Shared.ServiceModel.DTO.Core.Access.ApplicationAccessRoleAccessRequest>((ar, aarar) => ar.Id == aarar.AccessRequestId && aarar.ApplicationAccessRoleId == request.ApplicationAccessRoleId);

							var clauseCopyAccess = await Db.WBSelectAsync<Shared.ServiceModel.DTO.Core.Access.AccessRequest, Shared.ServiceModel.DTO.Core.Access.ApplicationAccessRoleAccessRequest>(joinWithPartial);

							var role1 = clauseCopyAccess.FirstOrDefault();

							// No remaining row, or a row whose Access is false, denies access.
							if (role1 == null || role1.Access == false)
							{
								return false;
							}
							else
							{
								return true;
							}
						}

					}
				}

			}
		}
	}
}
