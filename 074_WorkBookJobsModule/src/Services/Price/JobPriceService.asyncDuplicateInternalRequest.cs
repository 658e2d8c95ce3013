/*
 * Two internal operations on a job price quote share this service. asyncDuplicateInternalRequest
 * checks the request, then fills in a default title and headline, then hands the copy itself to a
 * JobPriceDuplicateRequest inside a transaction. The checks are: the caller is in-process, the
 * source price exists, the CallaNo link and revision rules hold, and the caller can see every job
 * involved. asyncAdjustLinesInternalRequest loads a price and its job and confirms the activity is
 * active on that job. In a transaction it then copies chosen template fields from price lines onto
 * matching items and deletes unmatched items, and afterwards sends channel notifications.
 */
using System;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Jobs.Module.Services.Price
{
	public partial class JobPriceService : WorkBook.RestEngine.WorkBookService
	{
		public async System.Threading.Tasks.Task<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice> asyncDuplicateInternalRequest(WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceDuplicateInternalRequest request)
		{
			// Rejects any call that IsInProcessRequest does not report as in-process, before any
			// data is read.
			if (!this.Request.IsInProcessRequest())
			{
				throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException("This request is made for internal use only");
			}
			this.ReuseConnection();
			// The source price is loaded through this service's own Get; a null result is reported
			// with the not-found copy message.
			var copyprice = await this.Get(new WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceRequest()
			{
				Id = request.Id
			});
			if (copyprice == null)
			{
				throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(this.GetMessage(WorkBook.Shared.Constants.MessageEnum.JOB_PRICE_ERROR_COPY_404NOTFOUNDPRICEQUOTE), WorkBook.Shared.Constants.MessageEnum.JOB_PRICE_ERROR_COPY_404NOTFOUNDPRICEQUOTE);
			}
			// A quote linked to CallaNo may only be duplicated as a CallaNo revision.
			if (await this.Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo.CallaNoPriceQuoteLink>(mfjpl => mfjpl.PriceQuoteId == request.Id))
			{
				// A null IsCallaNoPriceQuoteRevision counts as false, so a CallaNo-linked quote is
				// refused unless the flag is explicitly true.
				if (!(request.IsCallaNoPriceQuoteRevision ?? false))
				{
					throw this.MessageException(WorkBook.Shared.Constants.MessageEnum.CALLANO_PRICE_REFERENCE_CANNOT_DUPLICATE);
				}
			}
			// Revision rules: a given NewJobId must equal the source job, the source must have no
			// JobPriceRevision row yet, and its Status must be 40 or 50.
			if (request.IsPriceQuoteRevision ?? false)
			{
				if (request.NewJobId != null && request.NewJobId != copyprice.JobId)
				{
					throw this.MessageException(WorkBook.Shared.Constants.MessageEnum.JOB_PRICE_ERROR_SAVE_JOBID_MUST_MATCH, copyprice.Id.ToString(), request.NewJobId.ToString());
				}
				if (await this.Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceRevision>(jpr => jpr.JobPriceId == copyprice.Id))
				{
					throw this.MessageException(WorkBook.Shared.Constants.MessageEnum.JOB_PRICE_ERROR_SAVE_CANT_CREATE_WITH_EXISTING_REVISION, copyprice.Id.ToString());
				}
				if (!new System.Collections.Generic.HashSet<int>{ 40, 50 }.Contains(copyprice.Status))
				{
					throw this.MessageException(WorkBook.Shared.Constants.MessageEnum.JOB_PRICE_UPDATE_CANT_REVISE_NON_ACCEPTED_OR_DECLINED_PRICE);
				}
			}
			// Holds the source job and the optional target job; the set collapses duplicates, so
			// JobId 7 with NewJobId 7 gives one id to check.
			var permittedIds = new System.Collections.Generic.HashSet<int>();
			permittedIds.Add(copyprice.JobId);
			if(request.NewJobId != null)
			{
				permittedIds.Add(request.NewJobId.Value);
			}
			// The resolved job expression is narrowed to the permitted ids and to the Id column
			// only. Any permitted id missing from the result fails the request. For example,
			// source 7 and target 9 with a result of [7] throws for 9.
			var authorizedJobs = await this.ResolveAsync<ServiceStack.OrmLite.SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest());
			authorizedJobs.WBIn(j => j.Id, permittedIds);
			authorizedJobs.Select(j => j.Id);
			var list = await this.Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, int>(authorizedJobs);
			foreach (var jobId in permittedIds)
			{
				if (!list.Contains(jobId))
				{
					throw this.MessageException(WorkBook.Shared.Constants.MessageEnum.UNAUTHORIZED_NOT_LISTED);
				}
			}
			if (string.IsNullOrEmpty(request.Title))
			{
				// The default title is the JOB_PRICE_DUPLICATE_TITLE message with {0} replaced by
				// the source title.
				request.Title = this.GetMessage(WorkBook.Shared.Constants.MessageEnum.JOB_PRICE_DUPLICATE_TITLE).Replace("{0}", copyprice.PriceTitle);
			}
			// Caps the title, default or supplied, at 255 characters, so a 300-character title
			// keeps its first 255. The request object itself is changed.
			request.Title = request.Title.Substring(0, Math.Min(request.Title.Length, 255));
			if (string.IsNullOrEmpty(request.Headline))
			{
				request.Headline = copyprice.Headline;
			}
			// Only the listed fields are passed to the duplicate request, which runs inside
			// CreateTransactionAsync; its result is returned as is.
			return await this.CreateTransactionAsync(async () =>
			{
				return await this.ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice>(new WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceDuplicateRequest
				{
					Id = request.Id,
					Title = request.Title,
					IsPlaceholder = request.IsPlaceholder,
					Headline = request.Headline,
					NewJobId = request.NewJobId,
					IncludeJobPriceTeams = request.IncludeJobPriceTeams,
				});
			});
		}

		/// <summary>
		/// Needs a price that exists, a job that exists and an active activity on that job before
		/// any change is made.
		/// </summary>
		public async System.Threading.Tasks.Task asyncAdjustLinesInternalRequest(WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceAdjustLinesRequest request)
		{
			this.ReuseConnection();
			var price = await this.ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice>(new WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceRequest {
				Id = request.Id,
			});
			if (price == null)
			{
				throw this.MessageException(WorkBook.Shared.Constants.MessageEnum.JOB_PRICE_ERROR_COPY_404NOTFOUNDPRICEQUOTE);
			}
			var job = await this.Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(j => j.Id == price.JobId);
			if (job == null)
			{
				throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException("Job does not exist!");
			}
			// check the activity is in the job detail
			var activity = await this.ResolveAsync<System.Collections.Generic.List<WorkBook.Shared.ServiceModel.DTO.Core.Activities.ActivityVisualization>>(
				new WorkBook.Shared.ServiceModel.Requests.Core.Activities.ActivityVisualizationsRequest {
					CompanyId = job.CompanyId,
					Active = true,
					JobId = job.Id,
					ActivityId = request.ActivityId
				});
			// The visualization query is filtered by company, job, activity and Active = true; an
			// empty list means the activity is not active on this job.
			if (activity.Count == 0){
				throw this.MessageException(WorkBook.Shared.Constants.MessageEnum.ACTIVITY_DOES_NOT_EXIST);
			}
			// The lambda returns true when it finishes, and the SystemvariableUpdated message is
			// sent only after that return.
			if (await this.CreateTransactionAsync(async () => {
				// When Items is given and the price has lines, every item id must be one of those
				// line ids; a single unknown id rejects the whole request. If the price has no
				// lines, this check is skipped.
				if (request.Items != null)
				{
					var availableLines = await this.ResolveAsync<System.Collections.Generic.List<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceLine>>(new WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceLinesRequest()
					{
						PriceId = request.Id,
					});
					if(availableLines != null && availableLines.Any())
					{
						var lineIds = availableLines.Select(l=>l.Id).ToHashSet();
						bool forbidden = false;
						foreach(var item in request.Items)
						{
							if(!lineIds.Contains(item.Id))
							{
								forbidden = true; break;
							}
						}
						if(forbidden)
						{
							throw this.MessageException(WorkBook.Shared.Constants.MessageEnum.UNAUTHORIZED_NOT_LISTED);
						}
					}	
				}
				var oldJobPriceActivities = await this.ResolveAsync<System.Collections.Generic.List<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>>(new WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceActivitiesRequest() {
					PriceId = request.Id,
					JobId = price.JobId,
					ActivityId = request.ActivityId
				});
				if(oldJobPriceActivities != null && oldJobPriceActivities.Any())
				{
					// Only the first matching JobPriceActivity is used.
					var jobPriceActivity = oldJobPriceActivities.First();
					// Null when Items is null, and then no id filter is applied below.
					var linesToRetain = request.Items?.Select(l=>l.Id).ToHashSet();
					// Picks price lines whose TemplateId appears in the activity's lines, where at
					// least one requested flag has content to copy. && binds before ||, so with
					// only AdjustDetail set, a line with Detail "x" is picked and one with empty
					// Detail is not. The result is then limited to retained ids.
					var idsToAdjust = (
						from line in price.Lines.Where(line => jobPriceActivity.Lines.Any(x => x.TemplateId==line.TemplateId))
						where request.AdjustDetail && !string.IsNullOrEmpty(line.Detail) || 
							request.AdjustOutputTemplate && line.TemplateResult ||
							request.AdjustOutputTemplateProperty && line.TemplatePropertyResult ||
							request.AdjustInputTemplate && !string.IsNullOrEmpty(line.InputTemplate) ||
							request.AdjustInputTemplateProperty && !string.IsNullOrEmpty(line.InputTemplateProperty)
						select line
					)
					.Select(line => line.Id)
					.Where(id => linesToRetain==null || linesToRetain.Contains(id))
					.ToList();
					
					// Loads the JobPriceItems whose Id is in idsToAdjust.
					var adjustItems = await this.ResolveAsync<System.Collections.Generic.List<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceItem>, WorkBook.Shared.DataAccess.DTO.Requests.BaseValuesRequest<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceItem, int>>(new WorkBook.Shared.DataAccess.DTO.Requests.BaseValuesRequest<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceItem, int>() {
						Field = i => i.Id,
						Values = idsToAdjust
					});

					// iterate allowed items
					var idsToDelete = new System.Collections.Generic.HashSet<int>();
					foreach(var item in adjustItems) {
						// Each item is matched to the first price line with the same TemplateId;
						// items with no such line are queued for deletion instead of updated.
						var line = price.Lines.FirstOrDefault(i=>i.TemplateId == item.TemplateId);
						if(line == null) {
							idsToDelete.Add(item.Id);
							continue;
						}
						// A matched line whose id was not selected leaves the item untouched.
						if (idsToAdjust.Contains(line.Id))
						{
							if (request.AdjustDetail)
							{
								item.Detail = line.Detail;
							}
							if (request.AdjustOutputTemplate)
							{
								item.OutputTemplate = line.OutputTemplate;
								
								// Each copied field gets its Extra column rebuilt by
								// ResolveExtraColumns. Only that field's value fills its argument
								// slot; the other slots get null, the line quantity and "J" are
								// passed, and the result is serialized.
								item.OutputTemplateExtra = JobPrice.jobPrice.ResolveExtraColumns(
									item.TemplateId, null, item.OutputTemplate, null, line.Quantity, "J").Serialize();
							}
							if (request.AdjustOutputTemplateProperty)
							{
								item.OutputTemplateProperty = line.OutputTemplateProperty;
								
								item.OutputTemplatePropertyExtra = JobPrice.jobPrice.ResolveExtraColumns(
									item.TemplateId, null, null, item.OutputTemplateProperty, line.Quantity, "J").Serialize();
							}
							if (request.AdjustInputTemplate)
							{
								item.InputTemplate = line.InputTemplate;
								
								item.InputTemplateExtra = JobPrice.jobPrice.ResolveExtraColumns(
									item.TemplateId, item.InputTemplate, null, null, line.Quantity, "J").Serialize();
							}
							if (request.AdjustInputTemplateProperty)
							{
								item.InputTemplateProperty = line.InputTemplateProperty;
								
								item.InputTemplatePropertyExtra = JobPrice.jobPrice.ResolveExtraColumns(
									item.TemplateId, null, null, item.InputTemplateProperty, line.Quantity, "J").Serialize();
							}
							// Each adjusted item is written with its own synchronous Update call.
							this.Db.Update(item);
						}
					}
					if(idsToDelete.Count >0) {
						// All unmatched items are removed in one delete request, sent only when at
						// least one exists.
						await this.ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Job.Price.Item.JobPriceItemDeleteManyRequest{Items = idsToDelete});
					}
				}
				return true;
			}))
			{
				this.SendToChannel("SystemvariableUpdated", new { EntityType = 394, EntityAction = "Update" });
			}

			// Reloads the price's activities without the activity filter; the update notification
			// goes out only if any remain, and it carries the status read at the start.
			var activities = (await this.ResolveAsync<System.Collections.Generic.List<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>>(new WorkBook.Shared.ServiceModel.Requests.Job.Price.JobPriceActivitiesRequest()
			{
				PriceId = request.Id,
				JobId = price.JobId
			}));
			if(activities.Any() ){
				this.SendToChannel(new WorkBook.Shared.ServiceModel.Notifications.PriceQuoteUpdateNotification{
					Id = request.Id,
					JobId = price.JobId,
					StatusId = price.Status,
					Type = WorkBook.Shared.Constants.NotificationType.Update
				});
			}
		}
	}
}
