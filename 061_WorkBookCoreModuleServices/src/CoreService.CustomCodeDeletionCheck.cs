/*
 * Blocks deletion of a custom code type while any matching custom code row still points at a
 * record. The method checks whether the caller's query matches any rows. If it does, it groups the
 * distinct references by type. For customers, jobs and companies it looks up up to five matching
 * names. It then always throws a message exception listing them under each type's enum
 * description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Core.Module.Services
{
	public partial class CoreService : WorkBookService
	{
		public async Task ValidateCustomCodeDeletionAsync(SqlExpression<CustomCode> exists)
		{
			// The existence check runs on a clone, so the caller's filter is still intact for the
			// distinct projection set next.
			if (await ServiceStackHacks.ExistsAsync(Db, exists.Clone()))
			{
				exists.SelectDistinct(x => new
				{
					x.ReferenceType,
					x.ReferenceId
				});

				#region - Clearing up

                // Each distinct row is grouped by ReferenceType, so rows (1,10), (1,12) and (3,4)
                // give {1: [10, 12], 3: [4]}.
                var d = (await Db.SelectAsync(exists)).GroupBy(x => x.ReferenceType).ToDictionary(y => y.Key, y => y.Select(z => z).ToArray());
				var checkReferences = new Dictionary<int, IEnumerable<string>>();
				var doNotDelete = "The custom code type can't be deleted. It's in use on:";

				foreach (int referenceId in d.Keys)
				{
					switch (referenceId)
					{
						case 1:
							var customerCheck = Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Customer>();
							// Customers are limited to the referenced ids and also to the ids that
							// the resource request returns for resource type 3.
							customerCheck.WBIn(x => x.Id, d[referenceId].Select(x => x.ReferenceId));
							var custCodeRes = await ResolveAsync<List<int>>(new ResourceIdsRequest()
							{
								ResourceType = new List<int>() { 3 }
							}, "POST");
							customerCheck.WBIn(x => x.Id, custCodeRes);
							customerCheck.Select(x => x.Name);
							// Each type lists at most five entries in the message.
							customerCheck.Take(5);
							var customerCheckRes = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Customer, string>(customerCheck);
							if (customerCheckRes.Count > 0)
							{
								checkReferences.Add(1, customerCheckRes);
							}
							break;
						case 2:
							// The job query comes from the expression resolved by the job request,
							// rather than from Db.From.
							var jobCheck = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest(), "GET");
							jobCheck.WBIn(x => x.Id, d[referenceId].Select(x => x.ReferenceId));
							jobCheck.Select(x => new
							{
								x.Id,
								x.JobName
							});
							jobCheck.Take(5);
							var jobCheckRes = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(jobCheck);
							if (jobCheckRes.Count > 0)
							{
								// Jobs are shown as id and name, for example "42 - Fitout".
								checkReferences.Add(2, jobCheckRes.Select(x => $"{x.Id} - {x.JobName}"));
							}
							break;
						case 3:
							var comCheck = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>();
							comCheck.WBIn(x => x.Id, d[referenceId].Select(x => x.ReferenceId));
							comCheck.Select(x => x.Name);
							comCheck.Take(5);
							var comCheckRes = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company, string>(comCheck);
							if (comCheckRes.Count > 0)
							{
								checkReferences.Add(3, comCheckRes); 
							}
							break;
					}
				}

				// Only types that found names add a section, so type keys other than 1, 2 or 3 add
				// nothing.
				foreach (int customCodeReferenceId in checkReferences.Keys)
				{
					var customCodeReference = await ResolveAsync<wbEnum>(new WBEnumSingleRequest()
					{
						Id = WBEnumsEnum.CustomCodeReferenceTypes,
						Value = customCodeReferenceId
					}, "GET");
					doNotDelete += $"{Environment.NewLine}{customCodeReference.Description}: {Environment.NewLine}{string.Join($", {Environment.NewLine}", checkReferences[customCodeReferenceId])}{Environment.NewLine}";
				}

				// This is reached whenever a matching row exists, so when no lookup found names
				// the message is only the opening sentence.
				throw new WorkBookMessageException(doNotDelete);

				#endregion - Clearing up
			}
		}
	}
}
