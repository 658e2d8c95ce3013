/*
 * Serves skill records and the links between skills and resources, reading and writing them
 * through OrmLite queries on Db. Creating and renaming a skill both go through CheckSkillName,
 * which trims and validates the name and looks for duplicates before anything is written. Creating
 * or deleting a skill reference first resolves the target resource, then runs the same session
 * checks: portal restriction, the company's employee-setup permission and account type. Several
 * handlers reload their result through another Get handler after a write, so callers receive the
 * stored row.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Module.Services
{
	[RequiredPermission]
	[Authenticate]
	public class SkillsService : WorkBookService
	{
		#region Skills

		/// <summary>
		/// When resource type ids are supplied, skills are joined through their references to
		/// resources and filtered on resource type. SelectDistinct is needed because a skill linked
		/// to several matching resources would otherwise appear once per link. Without ids, every
		/// skill is returned, ordered by name.
		/// </summary>
		public async Task<List<Skills>> Get(SkillsRequest request)
		{
			var skillsQ = Db.From<Skills>();

			if (request.ResourceTypeIds != null && request.ResourceTypeIds.Count > 0)
			{
				skillsQ.Join<SkillsReference>((s, sr) => s.Id == sr.SkillsId);
				skillsQ.Join<SkillsReference, Resource>((sr, r) => sr.ResourceId == r.Id);
				skillsQ.WBIn<Skills, Resource>(x => x.TypeId, request.ResourceTypeIds);
				skillsQ.SelectDistinct();
			}
			skillsQ.OrderBy(x => x.Name);
			return await Db.WBSelectAsync(skillsQ);
		}

		public async Task<Skills> Get(SkillRequest request)
		{
			// SingleAsync yields null when no skill has this id; nothing is thrown here.
			return await Db.SingleAsync<Skills>(x => x.Id == request.Id);
		}

		public async Task<List<Skills>> Get(SkillRequest[] requests)
		{
			// All ids are fetched in one IN query with no ordering, so results need not follow the
			// order of the requests.
			var ids = requests.Select(x => x.Id);
			var q = Db.From<Skills>();
			q.WBIn<Skills>(x => x.Id, ids);
			return await Db.WBSelectAsync(q);
		}

		[RequiredRole("Employee")]
		public async Task<Skills> Put(SkillCreateRequest request)
		{
			// The caller's employee record is loaded only to read AllowCreateSkills, and this
			// permission is checked before the name is validated.
			var pUser = await ResolveAsync(new EmployeeRequest
			{
				Id = UserSession.UserId
			});

			if (!pUser.AllowCreateSkills)
				throw new WorkBookMessageException(GetMessage(MessageEnum.ACCESS_DENIED_CONTACT_ADMIN), MessageEnum.ACCESS_DENIED_CONTACT_ADMIN);

			//Check skill doesnt already exist and ignore if not
			var existingSkill = await CheckSkillName(request.Name, ignoreDuplicate: request.IgnoreDuplicateError ?? false);
			// A non-null result is only possible when IgnoreDuplicateError is true and the name
			// already exists, so a repeated create returns the existing skill. Without that flag,
			// CheckSkillName throws on a duplicate instead.
			if (existingSkill != null)
				return existingSkill;

			// With selectIdentity true, InsertAsync returns the new identity as a long, which is
			// cast to int and used to reread the row.
			var skillId = (int) await Db.InsertAsync(new Skills
			{
				Name = request.Name
			}, true);
			return await Get(new SkillRequest
			{
				Id = skillId
			});
		}

		[RequiredRole("Employee")]
		public async Task<Skills> Post(SkillRenameRequest request)
		{
			// Passing the id excludes this skill's own row from the duplicate search, so renaming
			// a skill to its current name is allowed. The result is the skill loaded by id, or
			// null when the id is unknown.
			var skill = await CheckSkillName(request.Name, request.Id);

			if (skill == null)
				throw new WorkBookServerException("The specified skill does not exist");

			// Only Id and Name are set on the entity passed to the update. The row is then reread
			// by id.
			await Db.UpdateAsync(new Skills
			{
				Id = request.Id,
				Name = request.Name
			});
			return await Db.SingleByIdAsync<Skills>(skill.Id);
		}

		/// <summary>
		/// Only space characters are trimmed, so "  Welding " becomes "Welding", while tabs are
		/// kept. A name that is null or empty after trimming throws. With skillId the skill is
		/// returned by id; otherwise the first row with that name is returned, or null.
		/// </summary>
		private async Task<Skills> CheckSkillName(string name, int? skillId = null, bool ignoreDuplicate = false)
		{
			//Sanitize
			if (name != null)
				name = name.Trim(' ');

			//Check if empty
			if (name.IsNullOrEmpty())
				throw new WorkBookMessageException(GetMessage(MessageEnum.PLEASE_ENTER_A_VALID_NAME), MessageEnum.PLEASE_ENTER_A_VALID_NAME);

			var skillQ = Db.From<Skills>();
			skillQ.Where(x => x.Name == name);
			if (skillId.HasValue) skillQ.Where(x => x.Id != skillId); //Check that there are no other skills with the same name other than the specified skill id

			// The existence check runs on a copy, leaving skillQ unchanged for the final lookup by
			// name.
			var existing = await ServiceStackHacks.ExistsAsync(Db, skillQ.Clone());

			if (existing && !ignoreDuplicate)
				throw new WorkBookMessageException(GetMessage(MessageEnum.SKILL_ALREADY_EXISTS), MessageEnum.SKILL_ALREADY_EXISTS);

			if (skillId != null)
				return await Db.SingleByIdAsync<Skills>(skillId.Value);


			return await Db.SingleAsync(skillQ);
		}

		#endregion

		#region SkillReferences

		[RequiredRole("Employee")]
		public async Task<List<Skills>> Post(SkillReplaceRequest request)
		{
			// A zero id is treated as not supplied.
			if (request.Id == 0)
				throw new ArgumentNullException("Id");
			if (request.ReplacementId == 0)
				throw new ArgumentNullException("ReplacementId");

			var refsQ = Db.From<SkillsReference>();
			refsQ.Where(x => x.SkillsId == request.Id);

			// References are moved to the replacement before the skill is deleted, so the deleted
			// skill's references end up pointing at ReplacementId.
			await Db.ParameterizeUpdateAsync(new
			{
				SkillsId = request.ReplacementId
			}, refsQ); //Replace skill reference with new id

			await Db.DeleteAsync<Skills>(x => x.Id == request.Id); //Delete skill

			// Returns every remaining skill, in no particular order.
			return await Db.SelectAsync<Skills>();
		}

		public async Task<SkillsReference> Get(SkillReferenceRequest request)
		{
			var skillRef = await Db.SingleAsync<SkillsReference>(x => x.Id == request.Id);
			if (skillRef == null)
				throw new WorkBookServerException("SkillReference not found");

			// The reference is returned only if its resource can be resolved; otherwise
			// RESOURCE_NOT_FOUND is thrown.
			var resource = await ResolveAsync(new ResourceRequest
			{
				Id = skillRef.ResourceId
			}); //Find the resource the skill is assigned to
			if (resource == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.RESOURCE_NOT_FOUND), MessageEnum.RESOURCE_NOT_FOUND);

			return skillRef;
		}

		public async Task<List<SkillsReference>> Get(SkillsReferenceRequest request)
		{
			var resource = await ResolveAsync(new ResourceRequest
			{
				Id = request.ResourceId
			}); //Find the resource the skill is assigned to
			if (resource == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.RESOURCE_NOT_FOUND), MessageEnum.RESOURCE_NOT_FOUND);

			// References are read only after the resource has resolved.
			var skillRefs = await Db.SelectAsync<SkillsReference>(x => x.ResourceId == request.ResourceId);

			return skillRefs;
		}

		public async Task<List<SkillsReference>> Post(SkillsResourcesReferencesRequest request)
		{
			var skillRef = Db.From<SkillsReference>();
			// Returns the references of every resource whose id is in request.Ids.
			skillRef.WBIn(x => x.ResourceId, request.Ids);

			return await Db.WBSelectAsync(skillRef);
		}

		public async Task<List<Resource>> Get(SkillsReferencesRequest request)
		{
			var skillRef = await Db.SelectAsync<SkillsReference>(x => x.Id == request.Id);

			// Each matching reference becomes one EmployeeRequest, and all of them are resolved in
			// a single batch call.
			var resourceRequests = new EmployeeRequest[skillRef.Count]; //Skill references that reference employee resources only

			for (var i = 0; i < skillRef.Count; i++)
				resourceRequests[i] = new EmployeeRequest
				{
					Id = skillRef[i].ResourceId
				};

			return await ResolveAsync<List<Resource>>(resourceRequests);
		}

		public async Task<SkillsReference> Put(SkillReferenceCreateRequest request)
		{
			var resource = await ResolveAsync(new ResourceRequest
			{
				Id = request.ResourceId
			});
			if (resource == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.RESOURCE_NOT_FOUND), MessageEnum.RESOURCE_NOT_FOUND);

			// When the session's ResourceTypeId is 10 and its account type is not 1, only the
			// caller's own resource may be changed.
			if (request.ResourceId != UserSession.UserId && UserSession.ResourceTypeId == 10)
				if (UserSession.UserAccountType != 1)
					throw new WorkBookServerException("Portal users are not allowed to alter other resource's skills.");


			var pCompanyId = false;
			// For resource type 2, the flag is true only if the caller has an EmployeeCompany row
			// for the employee's company with AllowEmployeeSetup set. For every other type the
			// flag is simply true.
			if (resource.TypeId == 2)
			{
				var emp = await Db.SingleByIdAsync<Employee>(request.ResourceId);
				if (emp == null)
					throw new WorkBookMessageException(GetMessage(MessageEnum.RESOURCE_NOT_FOUND), MessageEnum.RESOURCE_NOT_FOUND);

				//Check whether or not current user is allowed to edit and delete skills for this company
				pCompanyId = await ServiceStackHacks.ExistsAsync(Db, Db.From<EmployeeCompany>().Where(x =>
					x.CompanyId == emp.CompanyId && x.AllowEmployeeSetup == true && x.EmployeeId == UserSession.UserId));
			}
			else
			{
				pCompanyId = true;
			}

			// Changing someone else's resource passes for account type 1, and for type 2 only when
			// the company flag is true. For example, type 2 with the flag false reaches the inner
			// test, and because 2 is not 1 it throws.
			if (resource.Id != UserSession.UserId)
				if (!(UserSession.UserAccountType == 2 && pCompanyId))
					if (UserSession.UserAccountType != 1)
						throw new WorkBookServerException("You do not have access to do this");

			//Check if skill already exists
			var skillRef = await Db.SelectAsync(Db.From<SkillsReference>().Where(x =>
				x.ResourceId == request.ResourceId && x.SkillsId == request.SkillId));

			//Insert skill reference if it doesn't exist
			if (!skillRef.Any())
			{
				// A new link is inserted only when this resource/skill pair has none; otherwise
				// the first existing match is returned, so repeating the call creates no
				// duplicate.
				var id = (int) await Db.InsertAsync(new SkillsReference
				{
					ResourceId = request.ResourceId,
					SkillsId = request.SkillId
				}, true);

				return await Get(new SkillReferenceRequest
				{
					Id = id
				});
			}

			//Return the matching ones found if it does exist
			return await Get(new SkillReferenceRequest
			{
				Id = skillRef.FirstOrDefault().Id
			});
		}

		public async Task<bool> Delete(SkillReferenceDeleteRequest request)
		{
			// Two forms are accepted: Id alone, or ResourceId together with SkillId. For example,
			// ResourceId 5 without a SkillId throws.
			if (request.ResourceId == null && request.Id == null)
				throw new WorkBookServerException("Either ResourceId or Id must be provided");
			if (request.ResourceId != null && request.SkillId == null)
				throw new WorkBookServerException("Both ResourceId and SkillId must be provided");

			// When only Id is given, the resource id comes from loading the reference, and that
			// lookup throws if the reference does not exist.
			int resourceId = 0;
			//Load the SkillReference
			if (request.ResourceId != null)
				resourceId = request.ResourceId.Value;
			else
				resourceId = (await Get(new SkillReferenceRequest
				{
					Id = request.Id.Value
				})).ResourceId;

			var resource = await ResolveAsync(new ResourceRequest
			{
				Id = resourceId
			});
			if (resource == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.RESOURCE_NOT_FOUND), MessageEnum.RESOURCE_NOT_FOUND);

			if (resourceId != UserSession.UserId && UserSession.ResourceTypeId == 10)
				if (UserSession.UserAccountType != 1)
					throw new WorkBookServerException("Portal users are not allowed to alter other resource's skills.");

			var pCompanyId = false;
			if (resource.TypeId == 2)
			{
				var emp = await Db.SingleByIdAsync<Employee>(resourceId);
				if (emp == null)
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.RESOURCE_NOT_FOUND), MessageEnum.RESOURCE_NOT_FOUND);
				}

				//Check whether or not current user is allowed to edit and delete skills for this company
				pCompanyId = await ServiceStackHacks.ExistsAsync(Db, Db.From<EmployeeCompany>().Where(x =>
					x.CompanyId == emp.CompanyId && x.AllowEmployeeSetup == true && x.EmployeeId == UserSession.UserId));
			}
			else
			{
				pCompanyId = true;
			}

			if (resource.Id != UserSession.UserId)
				if (!(UserSession.UserAccountType == 2 && pCompanyId))
					if (UserSession.UserAccountType != 1)
						throw new WorkBookServerException("You are not allowed to edit this users skills.");

			// Every supplied field is added as an AND filter, so a request giving both Id and
			// ResourceId deletes only if the two agree.
			var matchQ = Db.From<SkillsReference>();
			if (request.ResourceId.HasValue)
				matchQ.Where(x => x.ResourceId == request.ResourceId.Value);
			if (request.SkillId.HasValue)
				matchQ.Where(x => x.SkillsId == request.SkillId.Value);
			if (request.Id.HasValue)
				matchQ.Where(x => x.Id == request.Id);

			//Check a matching reference exists
			if ((await Db.SelectAsync(matchQ)).Any())
				//Delete the skillreference
				await Db.DeleteAsync(matchQ);

			// Returns true even when no reference matched and nothing was deleted.
			return true;
		}

		[RequiredRole("1")]
		public async Task<bool> Delete(SkillReferencesDeleteInternalRequest request)
		{
			// Only in-process calls from sessions with account type 1 get through.
			if (!Request.IsInProcessRequest() || UserSession.UserAccountType != 1)
				throw new WorkBookServerException("Not allowed");

			var matchQ = Db.From<SkillsReference>().Where(x => x.ResourceId == request.ResourceId);//Skills could contain other skills for other resources, so ensure it only deletes the ones for the resource
			await Db.DeleteAsync(matchQ);
			return true;
		}

		#endregion
	}
}
