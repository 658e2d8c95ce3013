/*
 * Serves ServiceStack requests that read and change checklists, their items and the sub-options of
 * each item, all stored through OrmLite. A checklist is tied to an owner by a ReferenceType code
 * and a ReferenceId, and copies made from another checklist keep the source id in OriginId. Adding
 * a checklist to a reference walks a company, job, customer, plan, phase and task chain to find
 * checklists attached to any level above it. Those checklists are then copied onto the target.
 * Most item and checklist changes first call checkLocked, which throws when the owning checklist
 * is Locked. The required-items query feeds a warning call that throws a message listing
 * unfinished required items grouped by checklist title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.CheckList;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;

namespace WorkBook.Core.Module.Services.CheckList
{
	[Authenticate]
	public class CheckListService : WorkBookService
	{
		/// <summary>
		/// These values are stored as ReferenceType codes. Their order matters because adding a
		/// reference compares the type with thresholds (&gt;= 10, &gt;= 20 and so on) to decide how
		/// deep to join. The names must match the column aliases built there, because Enum.Parse
		/// turns each alias back into its code.
		/// </summary>
		public enum CheckListReferenceEnum
		{
			Company = 1,
			Job = 10,
			Customer = 20,
			Plan = 30,
			Phase = 40,
			Task = 50,
			Department = 1000
		}

		// CheckList

		public async Task<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList> Get(CheckListRequest request)
		{
			// The load also fills reference properties, so CheckListItems arrives with the row. A
			// missing id yields null instead of an error.
			var checkList = await Db.LoadSingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(request.Id);

			if (checkList == null)
			{
				return null;
			}
			// Load all CheckListItems and sort them locally
			if (checkList.CheckListItems != null && checkList.CheckListItems.Count > 0)
			{
				// Items are sorted in memory by SortIndex. The sub-options are then read with one
				// query per item, ordered by IntVal.
				checkList.CheckListItems = checkList.CheckListItems.OrderBy(x => x.SortIndex).ToList();
				foreach (var item in checkList.CheckListItems)
				{
					// Load CheckListItemSub for this item and sort them by IntVal
					var q = Db.From<CheckListItemSub>();
					q.Where(x => x.CheckListItemId == item.Id);
					q.OrderBy(x => x.IntVal);
					item.CheckListItemSubs = await Db.SelectAsync(q);
				}
			}
			else
			{
				// Callers always get a list, never null, even when the checklist has no items.
				checkList.CheckListItems = new List<CheckListItem>();
			}
			return checkList;
		}

		// Gets all checklists
		public async Task<List<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>> Get(CheckListsRequest request)
		{
			// Each filter is optional, and the ones that are supplied are combined with AND. With
			// no filters, every checklist is returned.
			var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>();
			if (request.ReferenceType.HasValue)
			{
				q.Where(x => x.ReferenceType == request.ReferenceType);
			}
			if (request.ReferenceId.HasValue)
			{
				q.Where(x => x.ReferenceId == request.ReferenceId);
			}
			if (request.Template.HasValue)
			{
				q.Where(x => x.Template == request.Template);
			}

			// LoadSelect fills each checklist's items, which are then sorted and given their subs
			// as in the single-checklist Get.
			var checkLists = await Db.LoadSelectAsync(q);

			foreach (var checkList in checkLists)
			{
				if (checkList.CheckListItems != null && checkList.CheckListItems.Count > 0)
				{
					checkList.CheckListItems = checkList.CheckListItems.OrderBy(x => x.SortIndex).ToList();
					// Load all CheckListItems and sort them locally

					foreach (var item in checkList.CheckListItems)
					{
						// Load CheckListItemSub for this item and sort them by IntVal
						var q2 = Db.From<CheckListItemSub>();
						q2.Where(x => x.CheckListItemId == item.Id);
						q2.OrderBy(x => x.IntVal);
						item.CheckListItemSubs = await Db.SelectAsync(q2);
					}
				}
				else
				{
					checkList.CheckListItems = new List<CheckListItem>();
				}
			}
			return checkLists;
		}

		// Get usage count for checklist
		public async Task<int> Get(CheckListUsageCountRequest request)
		{
			// Counts the checklists whose OriginId points at this one, which are the copies made
			// by the duplicate call below.
			return (int)await Db.CountAsync<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(x => x.OriginId == request.Id);
		}

		// Updates a checklist
		public async Task<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList> Post(WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList request)
		{
			// Save inserts or updates the checklist row, and the second call then writes its child
			// references such as the items. No lock check is made here.
			await Db.SaveAsync(request);

			await Db.SaveAllReferencesAsync(request);
			return request;
		}

		// Delete a checklist
		public async Task<bool> Delete(CheckListRequest request)
		{
			// Throws before anything is deleted if this checklist is locked.
			await checkLocked(request.Id);
			await CreateTransactionAsync(async () =>
			{
				// Sub-options are deleted first by joining them to items of this checklist, then
				// the items. Copies are detached next by nulling their OriginId, and the checklist
				// row goes last, so no child row is left pointing at a removed parent.
				var q = Db.From<CheckListItemSub>();
				q.Join<CheckListItem>((x, y) => x.CheckListItemId == y.Id);
				q.Where<CheckListItem>(x => x.CheckListId == request.Id);
				await Db.ParameterizeDeleteAsync<CheckListItemSub>(q);
				await Db.DeleteAsync<CheckListItem>(x => x.CheckListId == request.Id);
				await Db.ParameterizeUpdateAsync<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(new { OriginId = (int?)null }, Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>().Where(x => x.OriginId == request.Id));
				await Db.DeleteByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(request.Id);
			});
			return true;
		}

		// Inserts a checklist
		public async Task<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList> Put(CheckListInsertRequest request)
		{
			// When a source CheckListId is given, the new checklist is a full copy of that source
			// rather than an empty record.
			if (request.CheckListId != null)
			{
				var checklist = await Put(new CheckListDuplicateRequest { Id = request.CheckListId, ReferenceId = request.ReferenceId, ReferenceType = request.ReferenceType, Template = request.Template });
				if (!string.IsNullOrEmpty(request.Title))
				{
					// Only the Title of the new copy, keyed by its Id, is overwritten, and the
					// returned object is patched to match.
					await Db.ParameterizeUpdateAsync<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(new { checklist.Id, request.Title });
					checklist.Title = request.Title;
				}
				return checklist;
			}
			var record = new WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList();
			// Matching properties are copied from the request, the update stamps are cleared, and
			// Template defaults to false when not given.
			record.PopulateWith(request);
			record.UpdateDate = null;
			record.UpdateResourceId = null;
			record.Template = request.Template ?? false;
			var newId = await Db.InsertAsync(record, true);
			// Reloads through Get so the caller receives the same shape as a normal read, with an
			// empty item list.
			return await Get(new CheckListRequest { Id = (int)newId });
		}

		// Duplicates a checklist
		public async Task<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList> Put(CheckListDuplicateRequest request)
		{
			// Reads the source row without its references, because the items and subs are fetched
			// separately inside the transaction.
			var originalCheckList = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(request.Id);

			if (originalCheckList == null)
			{
				throw new WorkBookMessageException("No matching checklist found");
			}
			var newId = 0;
			await CreateTransactionAsync(async () =>
			{
				// All items of the source and all their sub-options are read before any insert, so
				// the new rows cannot be picked up by these queries.
				var items = await Db.SelectAsync<CheckListItem>(x => x.CheckListId == request.Id);
				var subItems = await Db.SelectAsync<CheckListItemSub>(x => Sql.In(x.CheckListItemId, items.Select(y => y.Id).ToList()));

				// The source object is reused as the new row: OriginId records the source, the
				// reference is replaced only when both type and id are given, and Template
				// defaults to false.
				originalCheckList.OriginId = request.Id;
				if (request.ReferenceId != null && request.ReferenceType != null)
				{
					originalCheckList.ReferenceId = (int)request.ReferenceId;
					originalCheckList.ReferenceType = (int)request.ReferenceType;
				}
				originalCheckList.Template = request.Template ?? false;
				newId = (int)await Db.InsertAsync(originalCheckList, true);

				foreach (var item in items)
				{
					// The old item id is kept because it is needed to find this item's subs after
					// item.Id is reset. For example, if item 7 is copied into checklist 12 and
					// gets id 30, both subs of item 7 are inserted with CheckListItemId 30.
					var oldIditemId = item.Id;
					item.CheckListId = newId;
					item.Id = 0;
					var newItemId = (int)await Db.InsertAsync(item, true);

					foreach (var subitem in subItems.Where(x => x.CheckListItemId == oldIditemId))
					{
						subitem.CheckListItemId = newItemId;
						subitem.Id = 0;
						await Db.InsertAsync(subitem, true);
					}
				}
			});
			// Returns the copy through Get, so its items come back sorted and carry their
			// sub-options.
			return await Get(new CheckListRequest { Id = newId });
		}

		// REFERENCES

		// Add checklist to reference
		public async Task<bool> Post(CheckListReferenceAddRequest request)
		{
			// Builds one query starting at Company and joining down the hierarchy only as deep as
			// ReferenceType reaches. The Where for the exact level pins a single chain of ids.
			var q = Db.From<Company>();

			var selectList = new List<string>();

			// Each level's id is selected under an alias equal to its enum name. For ReferenceType
			// 30, the query joins Job, CustomerProject, Customer and JobPlan, filters on
			// JobPlan.Id, and selects Company, Job, Customer and Plan.
			selectList.Add($"{q.Column<Company>(x => x.Id, true)} AS Company");
			if (request.ReferenceType == (int)CheckListReferenceEnum.Company)
			{
				q.Where(x => x.Id == request.ReferenceId);
			}

			if (request.ReferenceType >= 10)
			{
				q.Join<Job>((c, j) => c.Id == j.CompanyId);
				if (request.ReferenceType == (int)CheckListReferenceEnum.Job)
				{
					q.Where<Job>(x => x.Id == request.ReferenceId);
				}
				selectList.Add($"{q.Column<Job>(x => x.Id, true)} AS Job");
			}
			if (request.ReferenceType >= 20)
			{

				q.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
				q.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);
				if (request.ReferenceType == (int)CheckListReferenceEnum.Customer)
				{
					q.Where<Customer>(x => x.Id == request.ReferenceId);
				}
				selectList.Add($"{q.Column<Customer>(x => x.Id, true)} AS Customer");
			}
			if (request.ReferenceType >= 30)
			{

				q.Join<Job, JobPlan>((j, jp) => j.JobID == jp.JobId);
				if (request.ReferenceType == (int)CheckListReferenceEnum.Plan)
				{
					q.Where<JobPlan>(x => x.Id == request.ReferenceId);
				}
				// Plan is written in brackets so the alias is quoted as an identifier.
				selectList.Add($"{q.Column<JobPlan>(x => x.Id, true)} AS [Plan]");
			}
			if (request.ReferenceType >= 40)
			{

				q.Join<JobPlan, TaskPhaseDTO>((jp, tp) => jp.Id == tp.PlanId);
				if (request.ReferenceType == (int)CheckListReferenceEnum.Phase)
				{
					q.Where<TaskPhaseDTO>(x => x.Id == request.ReferenceId);
				}
				selectList.Add($"{q.Column<TaskPhaseDTO>(x => x.Id, true)} AS Phase");
			}
			if (request.ReferenceType >= 50)
			{

				q.Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
				if (request.ReferenceType == (int)CheckListReferenceEnum.Task)
				{
					q.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == request.ReferenceId);
				}
				selectList.Add($"{q.Column<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id, true)} AS Task");
			}

			q.Select(selectList.Join(","));

			// The single row comes back as alias-to-id pairs. If no row matches, nothing is added
			// and the call still reports success.
			var referenceResults = await Db.SingleAsync<Dictionary<string, object>>(q);
			if (referenceResults == null)
			{
				return true;
			}

			var query = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckListReference>();
			foreach (var item in referenceResults)
			{
				// Each alias is parsed back to its code, and each non-null id adds an OR condition
				// for that (ReferenceId, ReferenceType) pair. The ids of every checklist linked to
				// any level of the chain are collected this way.
				var tmpEnum = (int)Enum.Parse(typeof(CheckListReferenceEnum), item.Key);
				var value = 0;
				if (int.TryParse(item.Value?.ToString(), out value))
				{
					query.Or(x => x.ReferenceId == value && x.ReferenceType == tmpEnum);
				}
			}
			var checkRefs = await Db.SelectAsync<int>(query.Select(x => x.CheckListId));

			// Copies already attached to the target are found by their OriginId, so that sources
			// copied before are not copied again.
			var q2 = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>();
			q2.Where(x => x.ReferenceId == request.ReferenceId && x.ReferenceType == request.ReferenceType && x.OriginId != null);
			var fullChecklist = await Db.SelectAsync(q2);

			foreach (var checkRef in checkRefs)
			{
				// A source is copied only when no existing copy on the target has it as OriginId.
				// This makes repeated calls add nothing new.
				if (fullChecklist.FirstOrDefault(x => x.OriginId == checkRef) == null)
				{
					var result = await Put(new CheckListInsertRequest { CheckListId = checkRef, ReferenceId = request.ReferenceId, ReferenceType = request.ReferenceType });
					// The fresh copy is flagged as a template after the insert call has stored it
					// with Template false.
					await Db.ParameterizeUpdateAsync<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(new { result.Id, Template = true });
				}
			}

			return true;
		}

		// CHECKLIST ITEMS

		// Get all checklist items for a checklist
		public async Task<List<CheckListItem>> Get(CheckListItemsRequest request)
		{
			// Returns the items unsorted and without their sub-options.
			return await Db.SelectAsync<CheckListItem>(x => x.CheckListId == request.Id);
		}

		// Get a specific checklist item
		public async Task<CheckListItem> Get(CheckListItemRequest request)
		{
			// The load fills CheckListItemSubs as a reference, and the subs are sorted by IntVal
			// to match the checklist reads.
			var checklistItem = await Db.LoadSingleByIdAsync<CheckListItem>(request.Id);
			checklistItem.CheckListItemSubs = checklistItem.CheckListItemSubs.OrderBy(x => x.IntVal).ToList();
			return checklistItem;
		}

		// Deletes a checklist item
		public async Task<bool> Delete(CheckListItemDeleteRequest request)
		{
			// A missing item is reported as an ArgumentNullException before the lock check runs.
			var checklistItem = await Db.SingleAsync<CheckListItem>(x => x.Id == request.Id);
			if (checklistItem == null)
				throw new ArgumentNullException("checklistItem");

			// Check within checklist itself
			await checkLocked(checklistItemId: request.Id);

			// The item is removed first, then its sub-options by the captured item id.
			await Db.DeleteAsync(checklistItem);
			await Db.DeleteAsync<CheckListItemSub>(x => x.CheckListItemId == checklistItem.Id);
			return true;
		}

		// Updates checklist item
		public async Task<CheckListItem> Patch(CheckListItemPatchRequest request)
		{
			// The patch object exposes the stored item as Current. Its CheckListId is used for the
			// lock check before Execute applies the patch.
			var po = await this.PatchObject<CheckListItem>(_userSessionProvider, request.Patch);

			// Check within checklist
			await checkLocked(checklistId: po.Current.CheckListId);

			return await po.Execute(true);
		}

		// updates and changes sort order of a checklist item
		public async Task<CheckListItem> Post(CheckListItem request)
		{
			// For a new item, Id 0 matches no item in checkLocked, so this check passes and the
			// insert path checks the lock by CheckListId instead.
			await checkLocked(checklistItemId: request.Id);

			if (request.Id == 0)
			{
				return await Put(request);
			}

			// A missing or unparsable header leaves checklistEditMode false, so the update stamps
			// are set. When the header reads true, the stamps are left as sent.
			bool.TryParse(Request.GetHeader("checklistEditMode"), out var checklistEditMode);

			if (!checklistEditMode)
			{
				request.UpdateDate = DateTime.UtcNow;
				request.UpdateResourceId = UserSession.UserId;
			}

			// Updates the item row, then saves its sub-option references.
			await Db.UpdateAsync(request);
			await Db.SaveAllReferencesAsync(request);

			return request;
		}

		// inserts new checklistitem and returns it
		public async Task<CheckListItem> Put(CheckListItem request)
		{
			// Creation stamps are set before the insert. After the insert, every incoming sub is
			// pointed at the new item id before saving.
			await checkLocked(checklistId: request.CheckListId);

			request.CreateDate = DateTime.UtcNow;
			request.CreateResourceId = UserSession.UserId;
			var id = await Db.InsertAsync(request, true);
			if (request.CheckListItemSubs != null)
			{
				foreach (var sub in request.CheckListItemSubs)
				{
					sub.CheckListItemId = (int)id;
				}
				await Db.SaveAllAsync(request.CheckListItemSubs);
			}

			// Reloads the item so the returned subs are those stored and are sorted by IntVal.
			return await Get(new CheckListItemRequest { Id = (int)id });
		}

		// CHECKLIST ITEM SUBS

		// Inserts checklist item sub option
		public async Task<CheckListItemSub> Put(CheckListItemSub request)
		{
			// Rejects subs with no parent item. No lock check is made on this path.
			if (request.CheckListItemId == 0)
			{
				throw new Exception("CheckListItemId == 0");
			}
			request.Id = (int)await Db.InsertAsync(request, true);
			return request;
		}

		// Gets checklist item sub options
		public async Task<List<CheckListItemSub>> Get(CheckListItemSubsRequest request)
		{
			return await Db.SelectAsync<CheckListItemSub>(x => x.CheckListItemId == request.ItemId);
		}

		// Gets a specific checklit item sub option
		public async Task<CheckListItemSub> Get(CheckListItemSubRequest request)
		{
			return await Db.SingleAsync<CheckListItemSub>(x => x.Id == request.Id);
		}

		// Delete a specific checklist item sub option
		public async Task<bool> Delete(CheckListItemSubDeleteRequest request)
		{
			// Finds the owning checklist through the item join. If no owner is found, nothing is
			// deleted and the call still returns true.
			var checkList =
				await
					Db.SingleAsync(
						Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>()
							.Join<CheckListItem>((x, y) => x.Id == y.CheckListId)
							.Join<CheckListItem, CheckListItemSub>((x, y) => x.Id == y.CheckListItemId)
							.Where<CheckListItemSub>(x => x.Id == request.Id));

			if (checkList != null)
			{
				if (checkList.Locked)
				{
					// A locked owner blocks the delete with an exception that carries no message.
					throw new Exception();
				}
				await Db.DeleteAsync<CheckListItemSub>(x => x.Id == request.Id);
			}
			return true;
		}

		// Updates checklist item sub
		public async Task<CheckListItemSub> Patch(CheckListItemSubPatchRequest request)
		{
			// The lock check uses the stored sub's CheckListItemId, before the patch is executed.
			var po = await this.PatchObject<CheckListItemSub>(_userSessionProvider, request.Patch);

			// Check within checklist
			await checkLocked(checklistItemId: po.Current.CheckListItemId);

			return await po.Execute(true);
		}

		// Checklist templates

		// Gets all checklist templates
		public async Task<List<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>> Get(CheckListTemplatesRequest request)
		{
			// Returns only the checklist rows flagged as templates, without their items.
			return await Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(x => x.Template);
		}

		// Gets a single checklist item template
		public async Task<CheckListItem> Get(CheckListPredefinedRequest request)
		{
			// Looks the item up, then reads it again through the item Get so the result carries
			// its sorted sub-options.
			var checkListItem = await Db.SingleAsync<CheckListItem>(x => x.Id == request.Id);
			return await this.Get(new CheckListItemRequest { Id = checkListItem.Id });
		}

		// Gets all checklist item templates
		public async Task<List<CheckListItem>> Get(CheckListPredefinedsRequest request)
		{
			// Returns items whose parent checklist is a template, joined on CheckListId.
			var query = Db.From<CheckListItem>();
			query.Join<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>((x, y) => x.CheckListId == y.Id);
			query.Where<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(x => x.Template);
			return await Db.SelectAsync(query);
		}

		/// <summary>
		/// Left-joins the checklist to its items and subs, narrows the result by whichever ids are
		/// given, and keeps only locked checklists. If any row remains, it throws. With no ids, any
		/// locked checklist causes the throw, while an id that matches nothing never does.
		/// </summary>
		private async System.Threading.Tasks.Task checkLocked(int? checklistId = null, int? checklistItemId = null, int? checklistItemSubId = null)
		{
			// pass something in if we want to check a specifc item, otherwise its locked

			// creates a query joining all options to checklist table
			var query = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>();
			query.LeftJoin<CheckListItem>((x, y) => x.Id == y.CheckListId);
			query.LeftJoin<CheckListItem, CheckListItemSub>((x, y) => x.Id == y.CheckListItemId);

			// if we are checking a specific part 
			if (checklistId != null)
				query.Where(x => x.Id == checklistId);
			if (checklistItemId != null)
				query.Where<CheckListItem>(x => x.Id == checklistItemId);
			if (checklistItemSubId != null)
				query.Where<CheckListItemSub>(x => x.Id == checklistItemSubId);

			// only care if its locked
			query.Where(x => x.Locked);

			if (await ServiceStackHacks.ExistsAsync(Db, query))
			{
				throw new WorkBookMessageException("Checklist is locked");
			}
		}

		/// <summary>
		/// Selects required items, excluding control types 11 and 12, and projects them into
		/// RequiredCheckListItems with the optional checklist and reference filters added.
		/// </summary>
		public async Task<List<RequiredCheckListItems>> Get(RequiredChecklistItemsRequest request)
		{
			var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckListItem>();
			q.Join<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>((x, y) => x.CheckListId == y.Id);
			q.Where<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckListItem>(x => x.Required && x.ControlType != 11 && x.ControlType != 12);
			if (request.ReferenceId != null)
				q.Where<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(x => x.ReferenceId == request.ReferenceId);
			if (request.ReferenceType != null)
				q.Where<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(x => x.ReferenceType == request.ReferenceType);
			if (request.CheckListId != null)
				q.Where<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckList>(x => x.Id == request.CheckListId);
			// An item counts as unused when any of UpdateResourceId, UpdateDate or Value is null.
			// Unused true returns those items, and false returns the completed ones.
			if (request.Unused != null)
				q.Where<WorkBook.Shared.ServiceModel.DTO.Core.CheckList.CheckListItem>(x => (x.UpdateResourceId == null || x.UpdateDate == null || x.Value == null) == request.Unused);

			return await Db.SelectAsync<RequiredCheckListItems>(q);
		}

		public async System.Threading.Tasks.Task Post(RequiredChecklistItemsWarningRequest request)
		{
			// The filters are copied from the request by matching property names, and the results
			// are sorted by title so that items of one checklist sit next to each other.
			var errList = (await Get(new RequiredChecklistItemsRequest().PopulateWith(request)))
				.OrderBy(y => y.CheckListTitle).ToArray();
			if (errList.Length > 0)
			{
				var sb = new StringBuilder();
				sb.AppendLine().AppendLine();
				string prev = string.Empty;

				// An empty prev means a title header is due. For titles A, A, B with labels x, y,
				// z, the text is "A:", x, y, a blank line, "B:", z.
				for (int i = 0; i < errList.Length; i++)
				{
					if (prev == string.Empty)
					{
						prev = errList[i].CheckListTitle;
						sb.AppendLine($"{prev}:");
					}
					sb.AppendLine(errList[i].Label);
					if (i < (errList.Length - 1) && prev != errList[i + 1].CheckListTitle)
					{
						prev = string.Empty;
						sb.AppendLine();
					}
				}

				// Throws the localized warning followed by the list. A call that returns normally
				// means no unfinished required item matched.
				throw new WorkBookMessageException(GetMessage(MessageEnum.CheckListRequiredWarning) + sb.ToString(), MessageEnum.CheckListRequiredWarning);
			}
			return;
		}
	}
}
