/*
 * Returns custom code visualization rows for a batch of requests after checking portal access.
 * Each request is sorted into one bucket according to which of ReferenceId, ReferenceType and
 * CodeId it sets. Each non-empty bucket runs its own prefetch of CustomCode ids and references,
 * and a request with no fields set replaces these prefetches with a load of every row. The
 * prefetched rows are then narrowed to permitted (type, reference) pairs: resource, project and
 * company references go through an access filter request, and jobs come from the job SQL
 * expression. A final joined query maps the surviving rows to CustomCodeVisualization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
// using WorkBook.Core.Logic.Services.Job; (namespace held by no part)
// using WorkBook.Core.Module.Engine.Tasks.CustomCode; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Dictionaries.Job; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Models; (namespace held by no part)
// using WorkBook.Shared.Media.Engine; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
// using WorkBook.Shared.ServiceModel.DTO.Core.Group; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Notification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Mapping; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Core.Login; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Mapping; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses.Core;
using CustomCodeTypeEnum = WorkBook.Shared.Constants.CustomCodeReferenceType;
using ServiceModel = WorkBook.Shared.ServiceModel;

namespace WorkBook.Core.Module.Services
{
	[Authenticate]
	public partial class CoreService : WorkBookService
	{
		/// <summary>
		/// Results are the union over all requests, so a row matching any request is a candidate. A
		/// null array or an empty array throws before any query runs.
		/// </summary>
		public async System.Threading.Tasks.Task<List<CustomCodeVisualization>> Get(CustomCodesVisualizationRequest[] requests)
		{
			if (requests == null)
			{
				throw new ArgumentNullException(nameof(requests));
			}

			if (requests.Length == 0)
			{
				throw new ArgumentOutOfRangeException(nameof(requests), "You must request atleast one project");
			}

			// Portal users are refused unless the portal custom code system variable is true.
			// Other users skip this check.
			if (UserSession.PortalUser && !GetSystemVariable<bool>(SystemVariableEnum.SystemVariablePortalCustomCodeAccess))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.MessagePortalErrorCustomCodeAccess), MessageEnum.MessagePortalErrorCustomCodeAccess);
			}

			// Set by a request with no fields set. It switches the prefetch to a load of every row
			// and drops the id filter in the final query.
			var selectAll = false;
			var customCodes = new List<CustomCode>();
			var ids = new List<int>();
			var types = new List<int>();
			var codeIds = new List<int>();


			// Buckets by supplied fields: multiIds holds full triples, multiIds1 holds
			// (ReferenceId, ReferenceType), multiIds2 holds (ReferenceId, CodeId) and multiIds3
			// holds (ReferenceType, CodeId).
			var multiIds1 = new List<WBMultiIds>();
			var multiIds2 = new List<WBMultiIds>();
			var multiIds3 = new List<WBMultiIds>();
			var multiIds = new List<WBMultiIds>();
			foreach (var request in requests)
			{
				// Checks run from most fields to fewest, and each match ends with continue, so a
				// request lands in one bucket only. For example, {ReferenceId=5, CodeId=2} fails
				// the first two checks and is added to multiIds2 as (5, 2).
				if (request.ReferenceId != null && request.ReferenceType != null && request.CodeId != null)
				{
					// 3 VALUES SUPPLIED
					multiIds.Add(new WBMultiIds() { Id1 = request.ReferenceId, Id2 = request.ReferenceType, Id3 = request.CodeId });
					continue;
				}

				if (request.ReferenceId != null && request.ReferenceType != null)
				{
					multiIds1.Add(new WBMultiIds() { Id1 = request.ReferenceId, Id2 = request.ReferenceType });
					continue;
				}

				if (request.ReferenceId != null && request.CodeId != null)
				{
					multiIds2.Add(new WBMultiIds() { Id1 = request.ReferenceId, Id2 = request.CodeId });
					continue;
				}

				if (request.ReferenceType != null && request.CodeId != null)
				{
					multiIds3.Add(new WBMultiIds() { Id1 = request.ReferenceType, Id2 = request.CodeId });
					continue;
				}

				// Only a request with a single field set reaches this point. Its value joins the
				// matching flat id list.
				if (request.ReferenceId != null)
				{
					ids.Add(request.ReferenceId.Value);
				}
				else if (request.ReferenceType != null)
				{
					types.Add(request.ReferenceType.Value);
				}
				else if (request.CodeId != null)
				{
					codeIds.Add(request.CodeId.Value);
				}
				else
				{
					// A request with no fields set makes the prefetch below load every record. The
					// final query is then limited only by access.
					selectAll = true;
				}
			}

			// pull in all records by combined references
			if (!selectAll)
			{
				// Each non-empty bucket issues its own query and appends its rows. A row matched
				// by requests in several buckets is therefore added once per bucket.
				if (multiIds.Count > 0)
				{
					var sq = Db.From<CustomCode>();
					sq.PrefixFieldWithTableName = true;
					// Only the id and reference columns are read, which is all the access
					// filtering and the final id filter need.
					sq.Select(x => new {x.Id, x.ReferenceType, x.ReferenceId});
					sq.WBMultiIn(x => x.ReferenceId, x => x.ReferenceType, x => x.CodeId, multiIds);
					customCodes.AddRange(await Db.WBSelectAsync(sq));
				}
				if (multiIds1.Count > 0)
				{
					var sq = Db.From<CustomCode>();
					sq.PrefixFieldWithTableName = true;
					sq.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
					sq.WBMultiIn(x => x.ReferenceId, x => x.ReferenceType, multiIds1);
					customCodes.AddRange(await Db.WBSelectAsync(sq));
				}
				if (multiIds2.Count > 0)
				{
					var sq = Db.From<CustomCode>();
					sq.PrefixFieldWithTableName = true;
					sq.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
					sq.WBMultiIn(x => x.ReferenceId, x => x.CodeId, multiIds2);
					customCodes.AddRange(await Db.WBSelectAsync(sq));
				}
				if (multiIds3.Count > 0)
				{
					var sq = Db.From<CustomCode>();
					sq.PrefixFieldWithTableName = true;
					sq.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
					sq.WBMultiIn(x => x.ReferenceType, x => x.CodeId, multiIds3);
					customCodes.AddRange(await Db.WBSelectAsync(sq));
				}
				if (ids.Count > 0)
				{
					var sq = Db.From<CustomCode>();
					sq.PrefixFieldWithTableName = true;
					sq.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
					sq.WBIn(x => x.ReferenceId, ids);
					customCodes.AddRange(await Db.WBSelectAsync(sq));
				}
				if (types.Count > 0)
				{
					var sq = Db.From<CustomCode>();
					sq.PrefixFieldWithTableName = true;
					sq.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
					sq.WBIn(x => x.ReferenceType, types);
					customCodes.AddRange(await Db.WBSelectAsync(sq));
				}
				if (codeIds.Count > 0)
				{
					var sq = Db.From<CustomCode>();
					sq.PrefixFieldWithTableName = true;
					sq.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
					sq.WBIn(x => x.CodeId, codeIds);
					customCodes.AddRange(await Db.WBSelectAsync(sq));
				}
			}
			else
			{
				// No filter is applied here, so every CustomCode row's id and reference is loaded.
				var sq = Db.From<CustomCode>();
				sq.PrefixFieldWithTableName = true;
				sq.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId });
				customCodes.AddRange(await Db.WBSelectAsync(sq));
			}

			// GATHER ALL PERMITTED CUSTOM CODE RECORDS
			var multiIdsResource = new List<WBMultiIds>();

			//resource
			var resourceIds = (await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
			{
				ResourceIds = customCodes.Where(x => x.ReferenceType == (int)CustomCodeTypeEnum.Resource || x.ReferenceType == (int)CustomCodeTypeEnum.Project || x.ReferenceType == (int)CustomCodeTypeEnum.Company).Select(x => x.ReferenceId).ToList()
			})).ToWBHashSet();

			// any thing but job
			multiIdsResource.AddRange(customCodes.Where(x => resourceIds.Contains(x.ReferenceId) && x.ReferenceType != (int)CustomCodeTypeEnum.Job).Select(x => new WBMultiIds() { Id1 = x.ReferenceType, Id2 = x.ReferenceId }));

			//job
			var jobSqe = await ResolveAsync<SqlExpression<ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
			// Reduces the access-limited job expression to job ids only.
			jobSqe.Select(x => x.Id);
			var jobIds = await Db.WBSelectAsync<ServiceModel.DTO.Job.Job, int>(jobSqe);
			// Adds a permitted (Job, id) pair for every job id the expression returns, not just
			// jobs referenced by prefetched codes. The final id filter narrows these pairs.
			multiIdsResource.AddRange(jobIds.Select(x => new WBMultiIds() { Id1 = (int)CustomCodeTypeEnum.Job, Id2 = x }));
			
			//run and return
			var sqe = Db.From<CustomCode>();
			// This is an inner join, so a code whose CodeId has no matching CustomCodeType row is
			// left out of the result.
			sqe.Join<CustomCodeType>((code, type) => code.CodeId == type.Id);
			// The join condition includes ReferenceType == Job. Codes of other reference types
			// still appear, with empty job columns.
			sqe.LeftJoin<ServiceModel.DTO.Job.Job>((code, job) => code.ReferenceId == job.Id && code.ReferenceType == (int)CustomCodeTypeEnum.Job);
			sqe.PrefixFieldWithTableName = true;
			// When selectAll is set, no id restriction is applied, and the permitted pairs below
			// are the only filter.
			if (!selectAll)
			{
				sqe.WBIn(x => x.Id, customCodes.Select(x => x.Id));
			}
			// A row is returned only if its (ReferenceType, ReferenceId) pair was gathered above
			// as permitted.
			sqe.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, multiIdsResource);
			// Maps the joined rows to CustomCodeVisualization.
			return await Db.WBSelectAsync<CustomCode, CustomCodeVisualization>(sqe);
		}
	}
}
