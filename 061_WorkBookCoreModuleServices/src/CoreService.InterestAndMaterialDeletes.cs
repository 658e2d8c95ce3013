/*
 * Implements three delete operations of the core service: interest groups, material types and
 * material type groups. The interest-group delete removes the group's resource links, then its
 * interest codes, then the group itself, and announces each removal on a channel. Material types
 * are deleted through a stored procedure. A material type group is deleted inside a transaction,
 * but only after checks confirm that no customer or company permission still refers to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.DataAccess.Extensions;
using WorkBook.License.Shared.Operations;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Extensions;
using WorkBook.Resources.DataAccess.Cache;
using WorkBook.Resources.Logic.Classes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.WBQuery;
using WorkBook.Shared.DataAccess.Extensions.WBSql;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
	public async Task<bool> DeleteAsync(InterestGroupDeleteRequest request)
	{
		if (request == null)
		{
			throw new ArgumentNullException("request");
		}
		// The join yields one row per resource link to any interest code in the group, so a group
		// with unused codes counts as zero.
		SqlExpression<InterestGroup> queryExp = Db.From<InterestGroup>();
		queryExp.Join<Interest>((Expression<Func<InterestGroup, Interest, bool>>)((InterestGroup x, Interest y) => x.Id == y.GroupId));
		queryExp.Join<Interest, ResourceInterest>((Expression<Func<Interest, ResourceInterest, bool>>)((Interest x, ResourceInterest y) => x.Id == y.InterestId));
		queryExp.Where((Expression<Func<InterestGroup, bool>>)((InterestGroup x) => x.Id == request.Id));
		if (!request.DeleteIfUsed)
		{
			// For example, two codes each linked to three resources give a tally of 6, which is
			// reported as 6 interest codes in the message.
			long tally = await Db.CountAsync(queryExp, default(CancellationToken));
			if (tally > 0)
			{
				throw new WorkBookMessageException((WorkBookMessage)$"The interest group has {tally} interest codes that are still in use on resources.");
			}
		}
		// The same joined query is reused here to select the resource links, which are handed to
		// ResolveAsync with the DELETE verb so that the links go before the codes they refer to.
		List<ResourceInterest> resourceInterests = await Db.SelectAsync<ResourceInterest>(queryExp, default(CancellationToken));
		await ResolveAsync<bool>(resourceInterests.ToArray(), "DELETE");
		SqlExpression<Interest> interestQueryExp = Db.From<Interest>();
		interestQueryExp.Join<InterestGroup>((Expression<Func<Interest, InterestGroup, bool>>)((Interest x, InterestGroup y) => x.GroupId == y.Id));
		interestQueryExp.Where<InterestGroup>((Expression<Func<InterestGroup, bool>>)((InterestGroup x) => x.Id == request.Id));
		HashSet<int> ids = await Db.ColumnDistinctAsync<int>(interestQueryExp.Select((Expression<Func<Interest, object>>)((Interest x) => x.Id)), default(CancellationToken));
		// The interest ids are copied here, before the codes are deleted, so that the
		// notifications further down can still name each removed code.
		List<int> interestIds = ids.ToList();
		IDbConnection connection = Db;
		ids = await Db.ColumnDistinctAsync<int>(interestQueryExp.Select((Expression<Func<Interest, object>>)((Interest x) => x.Id)), default(CancellationToken));
		await connection.WBDeleteByIdsAsync<Interest>(ids.ToList(), false);
		// The group row is deleted last, after the links and codes that point at it have been
		// removed.
		await Db.DeleteByIdAsync<InterestGroup>(request.Id);
		SendToChannel("InterestGroupUpdated", new
		{
			InterestGroupId = request.Id,
			Type = "Delete"
		});
		if (interestIds.Count > 0)
		{
			foreach (int item in interestIds)
			{
				SendToChannel("InterestUpdated", new
				{
					InterestId = item,
					Type = "Delete"
				});
			}
		}
		return true;
	}

	public async Task<bool> DeleteMaterialTypes(MaterialTypesDeleteRequest request)
	{
		// The UserId and MaterialTypeId values are passed to the MatSetupDel procedure, and the
		// using block disposes of the command once it has run.
		using (IDbCommand db = Db.SqlProc("MatSetupDel", new
		{
			UserId = UserSession.UserId,
			MaterialTypeId = request.Id
		}))
		{
			await db.ExecuteNonQueryAsync();
		}
		// True is returned whenever the procedure runs without throwing.
		return true;
	}

	public async Task<GenericBoolResponse> DeleteMaterialTypeGroup(MaterialGroupDeleteRequest request)
	{
		// Both reference checks raise the same message 60975. Because they run before the id
		// check, a standard list that is still referenced reports 60975 rather than the
		// standard-list error.
		if (await Db.ExistsAsync<Customer>((Expression<Func<Customer, bool>>)((Customer x) => x.MaterialGroupId == (int?)request.Id), default(CancellationToken)))
		{
			throw new WorkBookMessageException(GetMessage((MessageEnum)60975), (MessageEnum)60975);
		}
		if (await Db.ExistsAsync<CustomerCompanyPermission>((Expression<Func<CustomerCompanyPermission, bool>>)((CustomerCompanyPermission x) => x.MaterialGroupId == (int?)request.Id), default(CancellationToken)))
		{
			throw new WorkBookMessageException(GetMessage((MessageEnum)60975), (MessageEnum)60975);
		}
		if (request.Id == 1)
		{
			throw new WorkBookServerException("The standard list cannot be deleted");
		}
		// The steps below share one transaction, so a failure in any of them leaves the
		// permissions, the related rows and the material types as they were.
		await CreateTransactionAsync((Func<Task>)async delegate
		{
			SecurityOperations so = new SecurityOperations(Cache, Db, this.UserSession);
			await so.RemoveMaterialTypesFromPermissions(new int[1] { request.Id });
			EventLogOperations eventOps = new EventLogOperations(Cache, Db, this.UserSession);
			ReferenceOperations refOps = new ReferenceOperations(Cache, Db, this.UserSession);
			await Db.DeleteRelatedAsync<MaterialGroup>(request.Id);
			List<MaterialType> materialTypes = await MaterialGroupOperations.GetMaterialTypesAsync(Cache, Db, request.Id);
			foreach (MaterialType mt in materialTypes)
			{
				// Clearing the group reference detaches each material type rather than deleting
				// it. Passing true to UpdateMaterialType saves each change.
				mt.MaterialGroupId = null;
				await refOps.UpdateMaterialType(mt, true);
			}
			await eventOps.LogEventAsync("MT005", new
			{
				MaterialGroup = request.Id
			});
		});
		return new GenericBoolResponse
		{
			Value = true
		};
	}
}
