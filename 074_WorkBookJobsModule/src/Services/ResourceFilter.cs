/*
 * Checks job team entries against resources that exist, are active and have type 2 or 10, and
 * drops or rejects entries whose resource fails. The public overload sends only resource ids it
 * has not yet accepted to the private overload. The private overload queries the database, asks
 * the resolver for resources with duplicate names, and then either filters or throws. Accepted ids
 * are cached on the instance, which is built only through Create.
 */
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Jobs.Module.Services
{
	internal class ResourceFilter
	{
		private readonly IDbConnection _db;
		private readonly PelreTiaResolver _workBookResolver;
		private readonly IRunInProcessExecutor _runInProcessExecutor;
		private readonly IMessageProvider _messageProvider;
		/// <summary>
		/// Ids accepted by earlier calls on this instance. Rejected ids are never stored, so they
		/// are queried again on each call.
		/// </summary>
		private readonly HashSet<int> _checkedResources = new HashSet<int>();

		private ResourceFilter(IDbConnection dbConnection,
			PelreTiaResolver workBookResolver,
			IRunInProcessExecutor runInProcessExecutor,
			IMessageProvider messageProvider)
		{
			_db = dbConnection;
			_workBookResolver = workBookResolver;
			_runInProcessExecutor = runInProcessExecutor;
			_messageProvider = messageProvider;
		}

		public async Task<List<JobTeam>> CheckIfResourcesExistAndAreActive(bool ignoreUserAccess, bool filterInvalid, List<JobTeam> insertObjects)
		{
			// Example: entries with ids 5, 5 and 7, where 5 is cached, send only [7] to be
			// checked.
			var resIds = insertObjects.Select(x => x.ResourceId).Distinct().Where(x => !_checkedResources.Contains(x)).ToList();
			if (resIds.Count == 0)
				return insertObjects;

			var toCheck = await CheckIfResourcesExistAndAreActive(ignoreUserAccess, filterInvalid, resIds);
			foreach (var i in toCheck)
			{
				_checkedResources.Add(i);
			}
			// Keeps entries whose id was accepted now or earlier, so in filter mode the entries
			// with invalid ids drop out.
			return insertObjects.Where(x => _checkedResources.Contains(x.ResourceId)).ToList();
		}

		private async Task<IEnumerable<int>> CheckIfResourcesExistAndAreActive(bool ignoreUserAccess, bool filterInvalid, List<int> resIds)
		{
			// Unless access is ignored, the base expression comes from the resolver. Otherwise it
			// is a plain query over all resources.
			var from = !ignoreUserAccess
				? await _workBookResolver.ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest(), "GET")
				: _db.From<Resource>();

			from.WBIn(x => x.Id, resIds);
			from.Where(x => (x.TypeId == 2 || x.TypeId == 10) && x.Active);
			from.Select(x => x.Id);
			var resIdsWithAccess = await _db.WBSelectAsync<Resource, int>(from);

			var resourceCheckRequets = new ResourceCheckIdsForDuplicateNamesInternalRequest
			{
				ResourceIds = resIdsWithAccess,
				OnlyCheckContactResources = true
			};
			var duplicateResourceIds = await _runInProcessExecutor.RunInProcessAsync(async () => await _workBookResolver.ResolveAsync<List<int>>(resourceCheckRequets, "GET"));
			// In strict mode any duplicate name throws before the access check below.
			if (duplicateResourceIds.Count > 0 && !filterInvalid)
				throw _messageProvider.MessageException(MessageEnum.DuplicateResourceName, []);

			var validResIds = resIdsWithAccess.Except(duplicateResourceIds).ToWBHashSet();
			// Comparing counts works because resIds was made distinct by the caller.
			if (validResIds.Count != resIds.Count)
			{
				if (!filterInvalid)
				{
					var invalidResIds = resIds.Where(x => !validResIds.Contains(x));
					// This query has no type or active filter, so the message can name resources
					// that exist. Ids that are still not found are appended as bare numbers, e.g.
					// "Name @AB, 9".
					var q = await _workBookResolver.ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest(), "GET");
					q.WBIn(x => x.Id, invalidResIds);
					var invalid = await _db.WBSelectAsync<Resource>(q);

					var missing = invalidResIds.Except(invalid.Select(x => x.Id));

					var invalidStr = string.Join(", ", invalid.Select(x => x.Name + " @" + x.Initials));
					if (missing.Any() && !string.IsNullOrEmpty(invalidStr))
						invalidStr += ", ";

					invalidStr += string.Join(", ", missing);

					throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.HasNoAccessToResources, invalidStr), MessageEnum.HasNoAccessToResources);
				}
				else
				{
					// Preserves the caller's id order.
					return resIds.Where(validResIds.Contains);
				}
			}
			return resIds;
		}

		public static ResourceFilter Create(IDbConnection db, PelreTiaResolver workBookResolver, IRunInProcessExecutor runInProcessExecutor, IMessageProvider messageProvider)
			=> new ResourceFilter(db, workBookResolver, runInProcessExecutor, messageProvider);
	}
}
