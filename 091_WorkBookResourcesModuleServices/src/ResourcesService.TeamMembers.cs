/*
 * Manages resource team membership and team bookkeeping: helpers add or remove a team's rows under
 * dimension 22 for companies and build a team name that differs from existing ones ignoring case.
 * Members can be read by team or by a set of resources. Deletion runs as one batch: a permission
 * check, then resource and team existence checks and a check on the teams' standard flag, then a
 * single delete of the requested resource/team pairs and a channel notice. Single-item Delete and
 * Put wrap their batch overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Messages; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
// using WorkBook.Shared.ServiceModel.Enumerations.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)

namespace WorkBook.Resources.Module.Services
{
	[RequiredPermission]
	public partial class ResourcesService : WorkBookService
	{
		/// <summary>
		/// Adds the team as an enabled dimension 22 detail for each active company that already has
		/// dimension 22 rows; grouping by company id gives one row per company, so companies 3 and
		/// 5 with several rows each yield two inserts.
		/// </summary>
		private async Task InsertTeamIntoDimensions(int teamId)
		{
			var companies = await Db.SelectAsync<int>(Db
				.From<DimensionDetailCompany>()
				.Join<DimensionDetailCompany, Company>((ddc, c) => ddc.CompanyId == c.Id)
				.Where(x => x.DimensionNumber == 22)
				.Where<Company>(x => x.Active == true)
				.GroupBy(x => x.CompanyId)
				.Select(x => x.CompanyId));
			await Db.BulkInsertAsync(companies.Select(x => new DimensionDetailCompany { CompanyId = x, DimensionDetailId = teamId, DimensionNumber = 22, Enabled = true }).ToList());
		}
		private async Task DeleteTeamFromDimensions(int teamId)
		{
			// Removes the team's dimension 22 rows for every company at once.
			await Db.ParameterizeDeleteAsync(Db.From<DimensionDetailCompany>().Where(x => x.DimensionNumber == 22 && x.DimensionDetailId == teamId));
		}
		/// <summary>
		/// Existing names are trimmed and lower-cased, and the candidate is lower-cased, so
		/// matching ignores case. The suffix is always added to the original name: with "sales" and
		/// "sales (1)" taken, "Sales" tries "Sales (1)", then returns "Sales (2)".
		/// </summary>
		private async Task<string> GetUniqueTeamName(string name)
		{
			var names = await Db.SelectAsync<string>(Db
				.From<ResourceTeam>()
				.Select(x => x.Name));
			names = names.Map(x => x.Trim().ToLower());

			var newName = name;
			var newNameLower = newName.ToLower();
			var count = 1;
			while (names.Any(x => x == newNameLower))
			{
				newName = $"{name} ({count})";
				newNameLower = newName.ToLower();
				count++;
			}

			return newName;
		}

		public async Task<List<ResourceTeamMember>> Get(ResourceTeamMemberRequest request)
		{
			// A null ResourceId returns every member of the team; otherwise only that resource's
			// membership in it.
			return await Db.SelectAsync<ResourceTeamMember>(x => x.TeamId == request.TeamId && (!request.ResourceId.HasValue || x.ResourceId == request.ResourceId));
		}

		public async Task<List<ResourceTeamMember>> Post(ResourceTeamMembersRequest request)
		{
			// Returns memberships in any team for the listed resources.
			var query = Db
				.From<ResourceTeamMember>()
				.WBIn(x => x.ResourceId, request.ResourceIds);

			return await Db.WBSelectAsync(query);
		}

		[RequiredRole("2")]
		public async Task<bool> Delete(ResourceTeamMemberDeleteRequest request)
		{
			return await Delete([request]);
		}
		/// <summary>
		/// Takes a batch of <see cref="ResourceTeamMemberDeleteRequest"/> and deletes the corresponding resource team members.
		/// </summary>
		[RequiredRole("2")]
		public async Task<bool> Delete(ResourceTeamMemberDeleteRequest[] requests)
		{
			if (requests == null) throw new ArgumentNullException("request");

			// If the current user is not allowed to edit employees of the company, throw an error
			// Only an employee with 'Employee Setup' permission (EmployeeCompany.AllowEmployeeSetup) can remove Team Members from one of their Teams
			var employeeQuery = Db
				.From<Employee>()
				.Join<Employee, EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId)
				.WBIn(x => x.Id, requests.Select(x => x.ResourceId))
				.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId && x.AllowEmployeeSetup == false);

			// This check runs before the existence checks, so a permission failure is reported
			// even if some ids are invalid.
			if (await Db.WBExistsAsync(employeeQuery))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.RemoveOwnTeamMembersError), MessageEnum.RemoveOwnTeamMembersError);
			}

			var resourcesQuery = Db
				.From<Resource>()
				.WBIn(x => x.Id, requests.Select(x => x.ResourceId))
				.Select(x => x.Id);
			// Only ids that exist come back; the hash set makes each request's lookup constant
			// time.
			var validResources = await Db.WBSelectAsync<Resource, int>(resourcesQuery);

			var resources = validResources.ToWBHashSet();

			var teamsQuery = Db
				.From<ResourceTeam>()
				.WBIn(x => x.Id, requests.Select(x => x.TeamId))
				.Select(x => new { x.Id, x.StandardFlag });

			var teams = (await Db.WBSelectAsync(teamsQuery))
				.ToDictionary(x => x.Id, x => x);

			// Check if any resources are missing
			if (requests.Any(x => !resources.Contains(x.ResourceId)))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceDoesNotExist), MessageEnum.ResourceDoesNotExist);
			}

			// Check if any teams are missing
			if (requests.Any(x => !teams.ContainsKey(x.TeamId)))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceTeamDoesNotExist), MessageEnum.ResourceTeamDoesNotExist);
			}

			// No teams are to have the standard flag set
			if (teams.Values.Any(x => x.StandardFlag))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveMemberFromVariantEmployeesTeam), MessageEnum.CannotRemoveMemberFromVariantEmployeesTeam);
			}

			// Each request becomes a resource/team pair, so the delete matches combinations rather
			// than separate resource and team lists.
			var deleteCollection = requests.Select(x => new WBMultiIds()
			{
				Id1 = x.ResourceId,
				Id2 = x.TeamId,
			}).ToList();

			var query = Db
				.From<ResourceTeamMember>()
				.WBMultiIn(x => x.ResourceId, x => x.TeamId, deleteCollection);

			await Db.ParameterizeDeleteAsync(query);

			// Sent after the delete with one entry per distinct team id in the batch.
			SendToChannel(
				"ResourceTeamMemberUpdated",
				teams.Keys.Select(x => new { Id = x, Action = "Delete" })
			);

			return true;
		}

		[RequiredRole("2")]
		public async Task<ResourceTeamMember> Put(ResourceTeamMemberInsertRequest request)
		{
			// Delegates to the batch overload; FirstOrDefault returns null if the batch result is
			// empty.
			var result = await Put([request]);

			return result.FirstOrDefault();
		}
	}
}
