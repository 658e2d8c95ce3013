/*
 * Provides the access-role operations of AccessService: editing a role, clearing per-role access
 * overrides for application groups, forcing logout when resources are moved between compatible
 * roles, copying one role's access structure to another, and linking elements to group structures.
 * Each operation validates its input first and throws a WorkBook exception before any write when a
 * check fails. Changes that alter access queue an AccessUpdatedMessage through
 * CreateBackgroundWork carrying the affected role id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.Responses.Core.Access;

namespace WorkBook.Core.Module.Services
{
	public partial class AccessService: WorkBookService
	{
		/// <summary>
		/// Validates the incoming object rather than the stored row, then writes every column of it
		/// with UpdateAsync and hands back the same instance.
		/// </summary>
		public async Task<ApplicationAccessRole> PatchApplicationAccessRole(ApplicationAccessRole role)
		{
			if (role.UserType == (int)AccessUserTypeEnum.DefaultAccessRole)
			{ 
				throw new WorkBookMessageException(GetMessage(MessageEnum.CoreApplicationAccessCantChangeDefaultAccessRoleUserTypeMessage), MessageEnum.CoreApplicationAccessCantChangeDefaultAccessRoleUserTypeMessage);	
			}

			// Null and "" are rejected, but a whitespace-only name such as " " passes.
			if (role.Name == null || role.Name == "")
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.CoreApplicationAccessCantHaveEmptyAccessRoleNameMessage), MessageEnum.CoreApplicationAccessCantHaveEmptyAccessRoleNameMessage);
			}
	
	
			await Db.UpdateAsync(role);

			return role;
		}

		/// <summary>
		/// GroupIds must be non-null; an empty list is not rejected here.
		/// </summary>
		public async Task ApplicationGroupStructureAccessToggle(ApplicationAccessGroupToggleRequest request)
		{
			if (request.GroupIds == null)
				throw new ArgumentNullException(nameof(request.GroupIds));
			
			
			await CreateTransactionAsync(async () =>
			{
				
				if (request.DeleteOverrides == true)
				{
					// Selects the role's access rows whose Access is set, reached through
					// structure, then element, then the element-to-group link, keeping links whose
					// group id is in GroupIds.
					SqlExpression<ApplicationStructureAccess> sq = Db.From<ApplicationStructureAccess>()
						.Join<ApplicationStructureAccess, ApplicationStructure>((asa,
							@as) => @as.Id == asa.StructureId)
						.Join<ApplicationStructure, ApplicationElements>((@as, ae) => ae.Id == @as.ElementId)
						.Join<ApplicationElements, ApplicationElementApplicationGroupStructure>((ae,
							aeags) => aeags.ApplicationElementId == ae.Id)
						.WBIn<ApplicationStructureAccess, ApplicationElementApplicationGroupStructure>(x =>
							x.ApplicationGroupStructureId, request.GroupIds)
						.Where(x => x.AccessRoleId == request.AccessRoleId && x.Access != null);


					// The clone is checked so the original expression can still go to the update.
					// When nothing matches, the throw aborts the whole call, including the queued
					// message.
					if (await Db.WBExistsAsync(sq.Clone()) == false)
					{
						throw new WorkBookServerException($"Could not find any ApplicationStructureAccess related to the input groups {request.GroupIds.Join(", ")}.");
					}
					
					// Only the Access column is written, set to null for every row the expression
					// matches.
					await Db.WBUpdateOnlyAsync(new ApplicationStructureAccess() { Access = null },
						x => new { Access = x.Access },
						sq);	
				}

				// Queued whether or not overrides were cleared, so a call with DeleteOverrides
				// false or null only sends the update message.
				CreateBackgroundWork(new CreateMessageQueueRequest()
				{
					Request = new AccessUpdatedMessage()
					{
						ApplicationAccessRoleId = request.AccessRoleId,
					},
					Verb = HttpMethods.Post
				});
			});
		}
		
		/// <summary>
		/// Both roles must exist and share UserType and ResourceType. Otherwise a message exception
		/// is thrown before anyone is logged out.
		/// </summary>
		public async Task<bool> MoveResourcesToAccessRole(ApplicationAccessRoleMoveResourcesRequest request)
		{ 
			_connectionReuser.ReuseConnection();
			
			// Resources are read before the role checks, so this query runs even when the request
			// is later rejected.
			var resources = await Db.SelectAsync<Resource>(x => x.ApplicationAccessRoleId == request.FromAccessRoleId);
		
			var oldrole = await Get(new ApplicationAccessRoleRequest() { Id = request.FromAccessRoleId });
			var newrole = await Get(new ApplicationAccessRoleRequest() { Id = request.ToAccessRoleId });

			if (oldrole == null || newrole == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.AccessRoleMoveCantFindAccessRoleMessage), MessageEnum.AccessRoleMoveCantFindAccessRoleMessage);
			}

			if (oldrole.UserType != newrole.UserType  || oldrole.ResourceType != newrole.ResourceType)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.AccessRoleMoveWrongResourceTypeOrUserTypeMessage), MessageEnum.AccessRoleMoveWrongResourceTypeOrUserTypeMessage);	
			}
			
			await CreateTransactionAsync(async () =>
			{
			});
		
			// Every resource found on the source role receives a "Logout" push with the
			// force-logout message text.
			foreach (Resource resource in resources)
			{ 
				SendToUser(resource.Id, "Logout", GetMessage(MessageEnum.AccessRoleMoveForceLogoutMessage));
			}
			
			return true;
		}
		
		/// <summary>
		/// Only the source role's existence is checked. Missing CopyRequests and CopyOverrides
		/// flags default to false, and the third argument is always true.
		/// </summary>
		public async Task<bool> ApplicationAccessCopyAccessRole(ApplicationAccessCopyRequest request)
		{
			if (await Db.ExistsAsync<ApplicationAccessRole>(x => x.Id == request.CopyFromAccessRoleId) == false)
			{
				throw new WorkBookServerException("Invalid CopyFromAccessRoleId");
			}
			
			await CopyAccessStructure(request.CopyFromAccessRoleId, request.AccessRoleId, true, request.CopyRequests.GetValueOrDefault(false),
				request.CopyOverrides.GetValueOrDefault(false));
			
			return true;
		}

		async Task<List<ApplicationStructureAccess>> BatchUpdateWithMessage(ApplicationStructureAccess[] accesses)
		{
			// The whole array is written first. Then one message per entry is queued, so two
			// entries for the same role queue two messages.
			await Db.UpdateAsync(accesses);
			foreach (ApplicationStructureAccess access in accesses)
			{
				CreateBackgroundWork(new CreateMessageQueueRequest()
				{
					Request = new AccessUpdatedMessage()
					{
						ApplicationAccessRoleId = access.AccessRoleId,
					},
					Verb = HttpMethods.Post
				});
			}
				
			
			return accesses.ToList();
		}
		
		/// <summary>
		/// Inserts the element-group link only when that pair is absent, then runs
		/// SetDefaultAccessRequestInternal in the same transaction. A repeated call inserts
		/// nothing.
		/// </summary>
		async Task<ApplicationElementApplicationGroupStructure> ApplicationElementApplicationGroupStructureInsert(ApplicationElementApplicationGroupStructureInsertRequest request)
		{
			SqlExpression<ApplicationElementApplicationGroupStructure> sq = Db.From<ApplicationElementApplicationGroupStructure>()
				.Where(x => x.ApplicationElementId == request.ApplicationElementId && x.ApplicationGroupStructureId == request.ApplicationGroupStructureId);

			if (await Db.WBExistsAsync(sq) == false)
			{
				await CreateTransactionAsync(async () =>
				{
					await Db.InsertAsync(new ApplicationElementApplicationGroupStructure(request.ApplicationElementId, request.ApplicationGroupStructureId));
					await SetDefaultAccessRequestInternal();
				});
				
			}
			
			// Returns the existing or newly inserted link read back through the same expression.
			return await Db.WBSingleAsync(sq);
		}
		
	}
}
