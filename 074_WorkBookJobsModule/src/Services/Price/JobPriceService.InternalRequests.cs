/*
 * Runs the internal job-price operations: approving a price, copying planning defaults into it,
 * adjusting line amounts by percentages or an end-customer percentage, adding or patching activity
 * rows, regenerating activity-text lines and assembling a detailed price with its related records.
 * Most methods follow the same cycle. They load the price through JobPriceGetInternalRequest or
 * JobPriceLinesGetInternalRequest, change it in memory or through another internal request, save
 * it with JobPricePutInternalRequest, and then read it again so the caller sees stored values.
 * Session supplies the customer, user and employee that scope every query and stamp approvals.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Conversation.Logic.Conversation;
using WorkBook.Conversation.Module;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.DataAccess.Price;
using WorkBook.RestEngine;
using WorkBook.Utility.Abstractions.CustomerSettings.Module;
using WorkBook.Utility.Abstractions.Email.Logic;
using WorkBook.Conversation.Logic.Notification;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Admin.LinkedMaterial;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Internal.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Purchase;
using WorkBook.Shared.ServiceModel.DTO.Production.Priceline;
using WorkBook.Shared.ServiceModel.Requests.Admin.LinkedMaterial;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Responses.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Responses.Job.Purchase;
using WorkBook.Settings.Logic;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;

namespace WorkBook.Jobs.Module.Services.Price;

[Authenticate]
public partial class JobPriceService : WorkBookService
{
	/// <summary>
	/// For each price line that has an activity, inserts a new activity row directly after it. The
	/// new row's text, extra sale and discount come from the linked-material logic. Returns false
	/// without writing anything when the price has no job number or the current-job lookup for the
	/// session customer returns null.
	/// </summary>
	public async Task<bool> UpdateActivityTexts(JobPriceAdjustLinesRequest request)
	{
		string jobId;
		// The price is read once, and the loop walks the lines as they were at that moment.
		var price = await ResolveAsync(new JobPriceGetInternalRequest { Id = request.Id });
		// Because of the short circuit, GetCustomersJobCurrent only runs when JobNumber is set,
		// and its out parameter supplies the jobId used by both linked-material calls.
		if (price.JobNumber == null || AiUtils.DaUtils.GetCustomersJobCurrent(Session.CustomerId, price.JobNumber, out jobId) == null)
		{
			return false;
		}

		foreach (var line in price.AllLines)
		{
			// Lines without an activity have no linked-material data to compute text from, so no
			// row is added for them.
			if (line.ActivityId == null) continue;

			// Get what is to be written as ActivityText in priceline/adjustline/purchaseline.
			var calculatedActivityText =
				await Resolver.Resolve<ILinkedMaterialLogic>().GetAndUpdateExternalTextValue(
					new LinkedMaterialInfo
					{
						CustomerId = Session.CustomerId,
						JobId = jobId,
						UserId = Session.UserId,
						PriceId = price.Id,
						AdjustmentId = null,
						PurchaseId = null
					}, new LinkedMaterialActivityData
					{
						Phase = line.PhaseNumber.ToString(),
						Line = line.LineNumber.ToString(),
						ActivityId = line.ActivityId.Value,
						ActivityText = line.ActivityText
					});

			// The out values from this call feed the ExtraSale and Discount fields, in both plain
			// and currency form, of the row written below.
			await Resolver.Resolve<ILinkedMaterialLogic>().GetAdditionalCalculations(
				new LinkedMaterialInfo
				{
					CustomerId = Session.CustomerId,
					JobId = jobId,
					UserId = Session.UserId,
					PriceId = price.Id,
					AdjustmentId = null,
					PurchaseId = null
				}, line, calculatedActivityText, out decimal? calculatedExtraSale, out decimal? calculatedExtraSaleCurrency, out decimal? calculatedDiscount, out decimal? calculatedDiscountCurrency);

			await ResolveAsync(new JobPriceActivityPutInternalRequest
			{
				PriceId = request.Id,
				PhaseNumber = line.PhaseNumber,
				LineNumber = line.LineNumber + 1, // Add the new line after the "parent" line.
				ActivityId = request.ActivityId,
				ActivityText = calculatedActivityText,
				ExtraSale = calculatedExtraSale,
				ExtraSaleCurrency = calculatedExtraSaleCurrency,
				Discount = calculatedDiscount,
				DiscountCurrency = calculatedDiscountCurrency,

				// All other amounts are left empty
				Hours = null,
				HoursSale = null,
				HoursSaleCurrency = null,
				MaterialSale = null,
				MaterialSaleCurrency = null,
				ExternalProfit = null,
				ExternalCost = null,
				ExternalCostCurrency = null,
				BufferAmount = null,
				BufferAmountCurrency = null
			});
		}
		// Also returns true when no line had an activity and nothing was written.
		return true;
	}


	/// <summary>
	/// Applies a plan's default hours to a price. It deletes lines that the plan has no hours for,
	/// writes summed hours as one activity row, and returns the re-read price. Returns null without
	/// touching the price when the lookup query finds no matching plan.
	/// </summary>
	public async Task<JobPrice?> Any(JobPriceCopyPlanRequest request)
	{
		// Only rows for the session's customer and the requested id are considered. The scalar is
		// the first id under the ORDER BY, or null when no row matches.
		var plan = await Query.SqlScalarAsync<int?>("Select top 1 Id.Id from " +
													"CompanyPriceline PriceLine " +
													"inner join companyActivity Act on PriceLine.CompanyActivityLink = Act.Id " +
													"inner join CompanyActivityGroup actgroup on Act.ActivityGroup = actgroup.Id " +
													"inner join WbAppPlanningActivityLink link on actgroup.PlanningActLink = link.PlanningActLink " + 
													"inner join CompanyJob Job on Id.CustomerID=Job.CustomerID and Id.JobNumber=Job.JobNumber " +
													"left join WbAppPlanActType Plan on Job.WbAppPlanActTypeId=Plan.WbAppPlanActTypeId " +
													"where id.Id = @id and " +
													"(Id.customerid=@p1 and link.UseItem=1 and (job.WbAppPlanActTypeId is null or (Job.WbAppPlanActTypeId!=link.UseItem and actgroup.CustomerId=Act.CustomerID))) " +
													"Order By Plan.SortOrder, Plan.WbAppPlanActTypeId, ActGroup.SortOrder, ActGroup.CompanyActivityGroupId, Priceline.LineNumber",
				new { @p1 = Session.CustomerId, @id = request.Id });

		// Nothing is deleted or patched in this case.
		if (plan == null)
		{
			return null;
		}

		var price = await ResolveAsync(new JobPriceGetInternalRequest { Id = request.Id });
		// A price without a job number passes -1 as the job id. CheckAccess asks the job lookup to
		// enforce access.
		var job = await ResolveAsync(new JobGetInternalRequest { Id = (int)(price.JobNumber ?? -1), CheckAccess = true });
		var planDefaultValues = await ResolveAsync(new JobPriceCopyPlanGetInternalRequest { Id = plan.Value });
		if (planDefaultValues.Results.Any())
		{
			var prices = new List<JobPriceActivity>();
			var priceLinesToDelete = new Dictionary<int, int>();
			int? priceLineDefault = null; //NOTE: Special case for lines with Unknown activities.
			foreach (var resultRow in planDefaultValues.Results)
			{
				if (!resultRow.Hours.Any() && !priceLinesToDelete.ContainsKey(resultRow.LineNumber))
				{
					priceLinesToDelete.Add(resultRow.LineNumber, resultRow.PhaseNumber);
					priceLineDefault = resultRow.LineNumber;
				}
				else if (resultRow.Hours.Any())
				{
					if (priceLinesToDelete.ContainsKey(resultRow.LineNumber))
					{
						priceLinesToDelete.Remove(resultRow.LineNumber);
					}

					// find the DisplayedResourceGroups for the first activityId from the planDefaultValues data
					// and update the price with the correct hours
					var validDimensionValue = job.GetDimension<int>(DimensionTypeEnum.ResourceGroup, resultRow.Hours.FirstOrDefault()?.DisplayedResourceGroupId);
					DimensionValue? dimensionResourceGroup = null;
					if (validDimensionValue != 0)
					{
						// Fetches the values under that resource group. ParentId is computed with
						// the same expression as validDimensionValue.
						var dimensionValueData = await ResolveAsync(new DimensionValueGetAllInternalRequest
						{
							ClaCLientId = Session.ClaCLientId,

							ParentId = job.GetDimension<int>(DimensionTypeEnum.ResourceGroup, resultRow.Hours.FirstOrDefault()?.DisplayedResourceGroupId)
						});
						var valuesDictionary = new List<DimensionValue>();
						// Flattens the returned tree into a list, and its first entry becomes the
						// resource group written to the line.
						AiUtils.DaUtils.GetFlatDimensions(dimensionValueData.Data, ref valuesDictionary);
						dimensionResourceGroup = valuesDictionary.FirstOrDefault();
					}

					if (resultRow.LineNumber == priceLineDefault)
					{
						//NOTE: Special case for lines with Unknown activities.
						var dimensionValue = new DimensionValue { DimensionValueId = 0 };
						// A price unit is only looked up when PropagateDimensions is set.
						// Otherwise the id-0 value leaves PriceUnit and PriceUnitId null.
						if (request.PropagateDimensions)
						{
							var result = await ResolveAsync(new DimensionValuesForActivityGetInternalRequest
							{
								ActivityId = resultRow.Hours.FirstOrDefault()?.ActivityId,
								ClaCLientId = Session.ClaCLientId
							});
							dimensionValue = result?.Data?.FirstOrDefault(x => x.DimensionTypeId == (int)DimensionTypeEnum.PriceUnit) ??
											 new DimensionValue { DimensionValueId = 0 };
						}

						// When no resource group was found, the code is empty and the id is 0.
						prices.Add(new JobPriceActivity
						{
							PhaseNumber = 1, //NOTE: Special case for lines with Unknown activities.
							LineNumber = 1, //NOTE: Special case for lines with Unknown activities.
							ActivityId = resultRow.Hours.FirstOrDefault()?.ActivityId,
							Hours = resultRow.Hours.Sum(x => x.Hours),
							PriceUnit = dimensionValue.DimensionValueId == 0 ? null : dimensionValue.DisplayValue,
							PriceUnitId = dimensionValue.DimensionValueId == 0 ? null : dimensionValue.DimensionValueId,
							ResourceGroupCode = dimensionResourceGroup?.DisplayValue ?? string.Empty,
							ResourceGroupId = dimensionResourceGroup?.DimensionValueId ?? 0,
						});
					}
				}
			}

			if (priceLinesToDelete.Any())
			{
				// The map passes each remaining line number together with its phase number, so
				// only lines that never got hours are deleted.
				await Resolver.Resolve<IJobPriceLogic>().DeleteLinesAsync(request.Id, priceLinesToDelete, null);
			}

			if (prices.Any())
			{
				// The collected rows are patched onto the existing price in a single request.
				await ResolveAsync(new JobPriceActivityPatchInternalRequest { PriceId = request.Id, Items = prices });
			}
		}

		// Re-reads the price even when the plan had no default rows.
		return await ResolveAsync(new JobPriceGetInternalRequest { Id = request.Id });
	}

	/// <summary>
	/// Approves a price and saves it. For two specific customer ids it then emails the responsible
	/// project user, starts a notification conversation, records the purchase allocation on the
	/// header and checks job rights. Returns false when the header does not allow approval or the
	/// project is closed; nothing is saved in that case.
	/// </summary>
	public async Task<bool> Any(JobPriceApproveInternalRequest request)
	{
		var price = await ResolveAsync(new JobPriceGetInternalRequest { Id = request.Id, Edit = true });

		// Throw NotFound if no price exists or not properly populated. 
		if (price?.Header == null || price.AllLines == null || price.JobNumber == null || !await DbConnection.CustomerIsDatabaseCurrentAsync(Session.CustomerId))
		{
			// This exception also covers a customer whose database is not the current one.
			throw HttpError.NotFound("No price found or not properly populated (header and/or lines missing, or not a current payroll database)!");
		}

		// ProjectNumber is asserted non-null here. The header was already checked above, but the
		// number itself is not.
		var project = await ResolveAsync(new CustomerProjectGetInternalRequest { ProjectNumber = price.Header.ProjectNumber! });
		var job = await ResolveAsync(new JobGetInternalRequest { Id = (int)price.JobNumber, CheckAccess = true });

		// Throw if no job or project found
		if (job == null)
		{
			throw HttpError.NotFound("No job found!");
		}

		if (project == null)
		{
			throw HttpError.NotFound("No project found!");
		}

		if (price.Header.CanApprove && !price.Header.ProjectClosed)
		{
			// Fill approved fields on this instance so it will be treated as approved when saved below
			price.ApprovedBy = Session.EmployeeId;
			// The approval time is taken as the user's local time, shifted by the browser offset
			// to UTC, and stored as a DateTime.
			price.ApprovedDate = AiUtils.DaUtils.ConvertUserTimeToUtc(Session.UserBrowserTimeOffsetFromUtc, DateTimeOffset.Now).DateTime;
			price.EmployeeApprovedName = Session.EmployeeData?.Name;
			price.QuantityUsed = null;
			price.QuantityAllocated = null;

			// A second, fresh read checks the stored closed flags, independent of the fields just
			// changed on the in-memory instance.
			var tmpPrice = await ResolveAsync(new JobPriceGetInternalRequest { Id = request.Id, Edit = true });

			if (tmpPrice.Header.ProjectClosed || tmpPrice.Header.JobClosed)
			{
				// Thrown before the save, so a closed project or job leaves the price unapproved.
				throw HttpError.NotFound("Project and/or job is closed...");
			}

			// Save the approved price
			await ResolveAsync(new JobPricePutInternalRequest { Price = price });

			// For every other customer id the method ends here, right after the save.
			if (Session.CustomerId != 5 && Session.CustomerId != 99)
			{
				return true;
			}

			var userData = await ResolveAsync(new CustomerProjectUserGetInternalRequest { UserId = project.ResponsibleUserId, CustomerId = Session.CustomerId });
			var userEmployee = await ResolveAsync(new CustomerProjectUserEmployeeGetInternalRequest { UserId = userData.UserLink, CustomerId = Session.CustomerId });
			// Mail is only sent when the responsible user's employee record has an email and the
			// user is marked Active. Otherwise the approval still stands.
			var isAllowedEmailUser = userEmployee.Email != null && userData.Active == true;

			if (isAllowedEmailUser == false)
			{
				return true;
			}

			// This MailInfo will be set as application specific argument to the email and read
			// by the triggered conversation by its approve code.
			var sendEmailResponse = await ResolveInternalGateway<MailInfo>(new SendEmailRequest
			{
				FromAddress = "no-reply@notifications.example",
				DisplayFromAddress = Session.EmployeeData?.Name,
				ToAddress = userEmployee.Email,
				Subject = "Request for approval",
				Body = $"A pricereport has been sent to you for approval. <br/> <br/> Project number: {price.Header.ProjectNumber} <br/> Project name: {project.ProjectName} <br/> <br/> Please click an action below <br/> <br/>" +
					   $"<b><a href=\"PlaceholderForServerAndCustomerName/support/conversation?approvalcode={{APPROVAL_CODE}}&showmode=ApprovedJob\">Review and approve job</a></b> <br/>" +
					   $"<br/><b><a href=\"PlaceholderForServerAndCustomerName/support/conversation?approvalcode={{APPROVAL_CODE}}&showmode=NotApprovedJob\">Review and cancel approval of job</a></b> <br/>" +
					   $"<br/>Or open the Workbook application",
				ApplicationArgs = new MailInfo
				{
					CustomerId = Session.CustomerId,
					UserId = userData.UserLink,
					ProjectNumber = price.Header.ProjectNumber,
					PriceId = request.Id
				}
			});

			// A failed send is raised as a 500 with the gateway's message, and the conversation
			// below is not started. The price remains approved.
			if (!sendEmailResponse.AiSuccess)
			{
				throw HttpError.InternalServerError(sendEmailResponse.AiMessage);
			}

			// TemplatePairs fill the template's placeholders with the job number, the price
			// revision number and the sender's full name.
			await ResolveInternalGateway<string>(new StartConversationWithTemplateRequest
			{
				Topic = "Priceapproval for emplyees notification",
				Bucket = MessageInboxOutboxEnum.EmployeeNotification,
				ReceiverUserId = userData.UserLink,
				CustomerId = Session.CustomerId,
				TemplateName = "Priceapproval for emplyees notification",
				TemplatePairs = new ServiceStack.StringMap(new Dictionary<string, string>
				{
					{ "xjobnumberx", price.JobNumber.ToString() },
					{ "xpricenumberx", price.RevisionNumber.ToString() },
					{ "xsenderusernamex", Session.FirstName + " " + Session.LastName }
				})
			});

			// Calculate the share of the purchase lines to consider in this price. 
			// Only relevant for prices with quantity allocated, i.e. a price that shall only handle 
			// part of a job.
			var thisPurchaseQuantityAllocated = 0M;
			// This branch is taken when the price has an allocation or its project type uses
			// allocation. The else branch derives the allocation from earlier prices instead.
			if (price.QuantityAllocated != null || AiUtils.DaUtils.UsesQuantityAllocated(price.Header.ProjectType))
			{
				// We assume that the approver has made sure that the amount that is about to be expensed 
				// when approving the price is 100%.
				thisPurchaseQuantityAllocated = 1;

				// Stays empty when the project has no receive book code.
				var thisPurchaseBookCodes = new List<string>();
				if (project.ReceiveBookCode != null)
				{
					// Price types 6 and all other types both use the project's receive book code.
					// Type 2 uses a single null entry.
					thisPurchaseBookCodes = price.Header.PriceType switch
					{
						6 => // Direkt inköpsordernr (Direct purchase)
							new List<string?> { project.ReceiveBookCode }!,
						2 => // Ingen BOK anges (No BOK specified)
							new List<string?> { null! },
						_ => // else => Standard rekvisitionsbok enligt pakets inställningar (Standard requisition based on package settings)
							new List<string?> { project.ReceiveBookCode }!
					};
				}

				// Each book code becomes a named parameter (@p0, @p1 and so on), and the names are
				// joined into the IN list. With one code the clause reads BookCode in (@p0).
				var bookCodeParams = thisPurchaseBookCodes.Select((x, i) => new KeyValuePair<string, object?>("@p" + i, x)).ToList();
				var lastPurchaseMaterialsBasis = await Query.SqlScalarAsync<decimal?>("Select isnull(SUM(quantity), 0) from CompanyPurchase " +
					"Where CustomerId=@customerId and JobNumber=@jobNumber and IsForecast=0 and (BookCode in ({0}))".Sfmt(bookCodeParams.Select(x => x.Key).Join(",")),
					new Dictionary<string, object?>(bookCodeParams) { { "@customerId", Session.CustomerId }, { "@jobNumber", price.JobNumber } });

				// A zero purchase sum is treated as no purchase basis at all.
				if (lastPurchaseMaterialsBasis == 0)
				{
					lastPurchaseMaterialsBasis = null;
				}
				else
				{
					var thisPurchaseMaterialsBasisCheck = await Query.SqlScalarAsync<decimal>("Select SUM('NorwegianNumericMax' if quantityallocated>=1e38 else quantity) from CompanyPriceMaterialLine " +
					    "Where cpricelineheaderid=@pricelineId ", new Dictionary<string, object?> { { "@pricelineId", price.Id } });

					// Both sums are rounded to whole units before comparing. For example, 10.4
					// against 9.6 compares 10 with 10, so the purchase sum is kept.
					if (Math.Round(thisPurchaseMaterialsBasisCheck, 0) > Math.Round(lastPurchaseMaterialsBasis!.Value, 0))
					{
						lastPurchaseMaterialsBasis = thisPurchaseMaterialsBasisCheck;
					}
				}
			}
			else
			{
				// We check if Last price has been based on a Lastpurchase, and if so how much (% or absolut), so that the value can 
				// be recorded in this price.
				var lastPrice = await Query.SqlScalarAsync<JobPrice?>("Select top 1 * from CompanyPriceLineHeader Where " +
					"CustomerId=@customerId and JobNumber=@jobNumber and JobPriceStatusId=6 Order By ApprovedDate Desc",
					new Dictionary<string, object?> { { "@customerId", Session.CustomerId }, { "@jobNumber", job.Id } });

				// Fallback when no status-6 price was found: the query takes a status 6 or 7 price
				// of the same job that has no source price, excluding this price.
				if (lastPrice == null)
				{
					lastPrice = await Query.SqlScalarAsync<JobPrice?>(
						$"Select {AiUtils.DaUtils.Columns<JobPrice>(DbConnection, "CPL")} from CompanyPriceLineHeader CPL " +
						"left join CompanyJob Job on Job.Id=CPL.JobNumber and CPL.CustomerId=Job.CustomerId " +
						"Where priceStatus in (6,7) and sourcepriceid is null and CPL.CustomerId=@customerId and CPL.JobNumber=@jobNumber and CPL.Id<>@pricelineId",
						new Dictionary<string, object?> { { "@customerId", Session.CustomerId }, { "@jobNumber", job.Id }, { "@pricelineId", price.Id } });
				}

				// A previous allocation, when one was recorded, is carried into this price.
				if (lastPrice?.QuantityAllocated != null)
				{
					// The last price was based on lastpurchase and we recorded the quantityallocated
					// of that lastpurchase, and we now use the same amount.
					thisPurchaseQuantityAllocated = (decimal)lastPrice.QuantityAllocated;
				}
				else
				{
					// We assume that last price is based on 100% of the lastpurchase
					thisPurchaseQuantityAllocated = 1;
				}

				// The query returns null instead of 0 when the job has no purchase quantity under
				// the project's receive book code.
				var lastPurchaseMaterialsBasis = await Query.SqlScalarAsync<decimal?>("Select Case when isnull(SUM(quantity), 0)=0 then null else isnull(SUM(quantity), 0) end LastPurchaseMaterialsBasis from CompanyPurchase Where CustomerID=@customerId and JobNumber=@jobNumber and ((BookCode in (@bookCode)))",
					new Dictionary<string, object?> { { "@customerId", Session.CustomerId }, { "@bookCode", project.ReceiveBookCode }, { "@jobNumber", job.Id } });

				if (lastPurchaseMaterialsBasis != null)
				{
					// We record the value of this purchase, in terms of what it would have been if it had been a full 100%.
					thisPurchaseQuantityAllocated = thisPurchaseQuantityAllocated > 0 ? 1 / thisPurchaseQuantityAllocated : 1;
				}
				else
				{
					// No purchase at all, this price handles 100% of available usage and budget.
					thisPurchaseQuantityAllocated = 1;
				}
			}

			// The header is written only when the allocation differs from 1 or the price has
			// lines. CoveredAmountInvoiceable is included only when there are lines.
			if (thisPurchaseQuantityAllocated != 1 || price.Lines.Any())
			{
				// @cai sums ResultAmount × (1 − CustomerPartialInvoicing), with a null amount
				// counted as 0 and a null share as 1. For example, 1000 with share 0.4 contributes
				// 600.
				await Query.ExecuteSqlAsync("Update CompanyPriceLineHeader Set LastPurchaseQuantityAllocated = @lpqa" + (price.Lines.Any() ? ", CoveredAmountInvoiceable = @cai" : "") + " Where Id=@id",
					new Dictionary<string, object> { { "@id", price.Id }, { "@lpqa", thisPurchaseQuantityAllocated }, { "@cai", (double?)price.Lines.Sum(x => (x.ResultAmount??0) * (1-(x.CustomerPartialInvoicing ?? 1))) } });
			}

			var data = new Job.Job.v9._TempJobController().Get(job, price.ProjectNumber!, true);

			// An access level below 3 raises Forbidden even though the approval has already been
			// saved above.
			if (AiUtils.DaUtils.LicenseThisJobAccess(job.Id, data, 3) < 3)
			{
				throw HttpError.Forbidden("Insufficient rights to close job! Right missing: Job.SetAccessRight(6)");
			}

			return true;
		}

		// Nothing is saved on this path.
		return false;
	}

	/// <summary>
	/// Adjusts a price's lines in up to four independent steps, each guarded by its own request
	/// field: rescaling accepted lines when the result amount is dirty, applying a percentage
	/// adjustment, recalculating for a changed end-customer percentage, and patching one activity
	/// row. Ends by returning the freshly read lines.
	/// </summary>
	public async Task<JobPrice> Any(JobPriceAdjustLinesRequest request)
	{
		var price = await ResolveAsync(new JobPriceGetInternalRequest { Id = request.Id });

		// Both Dirty and DirtyResultAmount must convert to true for the rescale to run.
		if (request.Dirty != null && AiUtils.DaUtils.ConvertToMostAccurateType(request.Dirty) == true &&
		    AiUtils.DaUtils.ConvertToMostAccurateType(request.DirtyResultAmount) == true)
		{
			// Example: old sale 1000, new sale 900 and total adjustments 50 gives 50 against 100,
			// so the lines are rescaled.
			if (price.TotalAdjustments != (price.TotalOldSale ?? 0) - (price.TotalNewSale ?? 0)) // Odd scenario with no adjustment lines
			{
				// Re-entering with Dirty false cannot reach this branch again, and
				// AddMissingAdjustments is switched off. The returned price replaces the one
				// loaded above.
				price = await ResolveAsync(new JobPriceAdjustLinesRequest { Id = price.Id, Dirty = false, AddMissingAdjustments = false });
				var resultAmountFactor = (decimal)AiUtils.DaUtils.CalculateResultAmountFactor(request.DirtyResultAmount!.Value, price, price.Header.PriceType!.Value, AiUtils.DaUtils.ConvertToMostAccurateType(request.IncludeForecasting));
				// Accepted is read dynamically, and only lines where it equals 1 are scaled. Each
				// non-null ResultAmount is divided by the factor, while null amounts stay null.
				foreach (var line in price.AllLines.Where(line => (line as dynamic).Accepted == 1))
				{
					if (line.ResultAmount != null)
					{
						line.ResultAmount = line.ResultAmount / resultAmountFactor;
					}
				}

				await ResolveAsync(new JobPricePutInternalRequest { Price = price });
			}
		}

		// Only a positive percentage takes this path. Zero or a negative value skips both
		// percentage branches.
		if (AiUtils.DaUtils.ConvertToMostAccurateType(request.AdjustLinesByPercentOnPrice) > 0)
		{
			var sumBeforeAdjustLinesByPercentOnPrice = price.TotalNewSale;
			await ResolveAsync(new JobPriceAdjustLinesByPercentInternalRequest
			{
				PriceId = request.Id,
				PercentOnPrice = request.AdjustLinesByPercentOnPrice
			});

			var differenceAdjustments = sumBeforeAdjustLinesByPercentOnPrice - price.TotalNewSale;
			var totalAdjustments = Convert.ToDecimal(differenceAdjustments);
			// Example: a 10 percent adjustment gives a TotalPercent of 90.
			var totalPercent = 100 - Convert.ToDecimal(request.AdjustLinesByPercentOnPrice ?? 0);
			var validateResultAmount = AiUtils.DaUtils.ConvertToMostAccurateType(request.ValidateResultAmount);
			if (AiUtils.DaUtils.ConvertToMostAccurateType(differenceAdjustments) != null &&
			    AiUtils.DaUtils.ConvertToMostAccurateType(validateResultAmount) != null)
			{
				totalAdjustments = Convert.ToDecimal(validateResultAmount);
				// When a validation amount is supplied, it overrides both totals. For example, 150
				// against a previous new sale of 1000 gives a percent of 15.
				totalPercent = (decimal)(validateResultAmount! * 100 / sumBeforeAdjustLinesByPercentOnPrice)!;
			}

			price.TotalAdjustments = totalAdjustments;
			// Old sale is rebuilt as the new sale plus the adjustments, so TotalOldSale −
			// TotalNewSale equals TotalAdjustments.
			price.TotalOldSale = price.TotalNewSale + totalAdjustments;
			price.TotalPercent = totalPercent;
			await ResolveAsync(new JobPricePutInternalRequest { Price = price });
		}
		else if (AiUtils.DaUtils.ConvertToMostAccurateType(request.AdjustLinesByPercentOnPrice) == null)
		{
			// With no percentage given, this path re-reads the price in edit mode after the
			// recalculation request, so the difference uses stored totals.
			var sumBeforeAdjustLinesByPercentOnPrice = price.TotalNewSale;
			await ResolveAsync(new JobPriceAdjustLinesByPercentOnPriceInternalRequest { PriceId = request.Id });
			var price2 = await ResolveAsync(new JobPriceGetInternalRequest { Id = request.Id, Edit = true });

			var differenceAdjustments = sumBeforeAdjustLinesByPercentOnPrice - price2.TotalNewSale;
			var totalAdjustments = Convert.ToDecimal(differenceAdjustments);
			// With a null percentage this is always 100.
			var totalPercent = 100 - Convert.ToDecimal(request.AdjustLinesByPercentOnPrice ?? 0);
			var validateResultAmount = AiUtils.DaUtils.ConvertToMostAccurateType(request.ValidateResultAmount);
			if (AiUtils.DaUtils.ConvertToMostAccurateType(differenceAdjustments) != null &&
			    AiUtils.DaUtils.ConvertToMostAccurateType(validateResultAmount) != null)
			{
				totalAdjustments = Convert.ToDecimal(validateResultAmount);
				totalPercent = (decimal)(validateResultAmount * 100 / sumBeforeAdjustLinesByPercentOnPrice)!;
			}

			price2.TotalAdjustments = totalAdjustments;
			price2.TotalOldSale = price2.TotalNewSale + totalAdjustments;
			price2.TotalPercent = totalPercent;
			await ResolveAsync(new JobPricePutInternalRequest { Price = price2 });
		}

		// End-customer recalculation runs only when the header already has a percentage and the
		// request carries a different one, including null.
		var priceFinal = await ResolveAsync(new JobPriceLinesGetInternalRequest { Id = request.Id });
		if (priceFinal.Header.EndCustomerPricePct != null && request.EndCustomerPricePct != priceFinal.Header.EndCustomerPricePct)
		{
			priceFinal.Header.EndCustomerPricePct = request.EndCustomerPricePct;

			// Recalculate all lines based on ResultAmount and EndCustomerPricePct (AdjustResultPercant * EndCustomerPricePct)
			if (price.Header.PriceType == ((int)Shared.ServiceModel.DTO.Job.PriceType.Cost) + 1) // Material
			{
				// Material-type lines are rescaled only when the end-customer price is included,
				// or when it is excluded but the material share is calculated.
				if (price.Header.EndCustomerPriceIncluding != null &&
				    ((bool)price.Header.EndCustomerPriceIncluding ||
				     !(bool)price.Header.EndCustomerPriceIncluding && (bool)price.Header.PriceMaterialSharedCalculated))
				{
					foreach (var line in priceFinal.Lines)
					{
						// New ResultAmount = old ÷ SalePrice × new percentage, using the SalePrice
						// from the price loaded at the start. Example: 500 ÷ 2000 × 1.1 = 0.275. A
						// zero or null SalePrice sets the amount to 0.
						line.ResultAmount = price.Header.SalePrice == 0 || price.Header.SalePrice == null
							? 0
							: (line.ResultAmount ?? 0) / (price.Header.SalePrice ?? 1) * (priceFinal.Header.EndCustomerPricePct ?? 1);
					}
				}
			}
			else
			{
				foreach (var line in priceFinal.Lines)
				{
					line.ResultAmount = price.Header.SalePrice == 0 || price.Header.SalePrice == null
						? 0
						: (line.ResultAmount ?? 0) / (price.Header.SalePrice ?? 1) * (priceFinal.Header.EndCustomerPricePct ?? 1);
				}
			}

			// Recalculate Cost lines based on SalesValue
			foreach (var line in priceFinal.Lines)
			{
				// SalesValue is multiplied by the percentage only when the end-customer price is
				// not included. Otherwise a null value becomes 0.
				line.SalesValue = !(bool)priceFinal.Header.EndCustomerPriceIncluding
					? (line.SalesValue ?? 0) * (priceFinal.Header.EndCustomerPricePct ?? 1)
					: (line.SalesValue ?? 0);
			}

			// The recalculation request is sent before priceFinal is saved, so the saved line
			// values are written last.
			await ResolveAsync(new JobPriceAdjustLinesByPercentOnPriceInternalRequest { PriceId = request.Id });
			await ResolveAsync(new JobPricePutInternalRequest { Price = priceFinal });
		}

		// Update the adjustment line around an activity only when something has changed.
		if (request.PhaseLineActivityId != null)
		{
			// request.PriceLineActivityId is a concatenation of PhaseNumber, LineNumber and ActivityId separated by '-' 
			var phaseLineActivityIds = request.PhaseLineActivityId.Split('-');
			// Phase and line numbers are set only when their parts parse. Otherwise they keep the
			// defaults of JobPricePhaseLineActivity.
			var updatePhaseLineActivity = new JobPricePhaseLineActivity { JobPriceId = price.Id };

			if (phaseLineActivityIds.Length == 3) // Valid
			{
				if (int.TryParse(phaseLineActivityIds[0], out var phaseNumber))
				{
					updatePhaseLineActivity.PhaseNumber = phaseNumber;
				}

				if (int.TryParse(phaseLineActivityIds[1], out var lineNumber))
				{
					updatePhaseLineActivity.LineNumber = lineNumber;
				}

				// An empty third part means no activity. Non-numeric text makes int.Parse throw.
				int? activityId = phaseLineActivityIds[2] == "" ? null : int.Parse(phaseLineActivityIds[2]);

				await ResolveAsync(new JobPriceActivityPatchInternalRequest
				{
					PriceId = request.Id,
					Items = new List<JobPriceActivity>
					{
						new()
						{
							PhaseNumber = updatePhaseLineActivity.PhaseNumber,
							LineNumber = updatePhaseLineActivity.LineNumber,
							ActivityId = activityId
						}
					}
				});
			}
			else
			{
				throw new ValidationException(
					"querystring=PhaseLineActivityId",
					"Parameter is on an invalid format. Should be: 'PhaseNumber-LineNumber-ActivityId'.",
					new Exception("Could not parse 'PriceLineActivityId' to 'PhaseNumber-LineNumber-ActivityId' format.")
				);
			}
		}

		// Returns a fresh read, so the caller sees every step's stored result.
		return await ResolveAsync(new JobPriceLinesGetInternalRequest { Id = request.Id });
	}

	/// <summary>
	/// Handles the post step for the adjust-lines request: removes empty lines unless the caller
	/// opted out, then returns the price's activity list.
	/// </summary>
	public async Task<JobPrice> After(JobPriceAdjustLinesRequest request)
	{
		// Cleanup zero hour lines
		if (request.RemoveEmptyLines != false)
		{
			await ResolveAsync(new JobPriceRemoveEmptyLinesInternalRequest { PriceId = request.Id });
		}

		return await ResolveAsync(new JobPriceActivityGetAllInternalRequest { Id = request.Id });
	}

	[ClearResponseCache]
	public async Task<bool> Any(JobPriceClearLinesInternalRequest request)
	{
		// Delegates to the price logic and returns its result unchanged.
		return await Resolver.Resolve<IJobPriceLogic>().ClearLinesAsync(request.Id);
	}

	/// <summary>
	/// Adds or updates one activity row, keyed by price, phase, line and activity, depending on
	/// whether that row already exists.
	/// </summary>
	public async Task Any(JobPriceActivityAddInternalRequest request)
	{
		var price = await ResolveAsync(new JobPriceActivityGetInternalRequest
		{
			PriceId = request.PriceId,
			PhaseNumber = request.PhaseNumber,
			LineNumber = request.LineNumber,
			ActivityId = request.ActivityId
		}, "Internal");

		// No existing row, so a put creates one that includes the price unit. The patch path below
		// does not send price-unit fields, so an existing row keeps its unit.
		if (price == null)
		{
			// Create new row
			await ResolveAsync(new JobPriceActivityPutInternalRequest
			{
				PriceId = request.PriceId,
				PhaseNumber = request.PhaseNumber,
				LineNumber = request.LineNumber,
				ActivityId = request.ActivityId,
				ActivityText = request.ActivityText,
				ExtraSale = request.ExtraSale,
				ExtraSaleCurrency = request.ExtraSaleCurrency,
				Discount = request.Discount,
				DiscountCurrency = request.DiscountCurrency,
				PriceUnit = request.PriceUnit,
				PriceUnitId = request.PriceUnitId,
			});
		}
		else
		{
			// Alter existing row
			await ResolveAsync(new JobPriceActivityPatchInternalRequest
			{
				PriceId = request.PriceId,
				Items = new List<JobPriceActivity>
				{
					new()
					{
						PhaseNumber = request.PhaseNumber,
						LineNumber = request.LineNumber,
						ActivityId = request.ActivityId,
						ActivityText = request.ActivityText,
						ExtraSale = request.ExtraSale,
						ExtraSaleCurrency = request.ExtraSaleCurrency,
						Discount = request.Discount,
						DiscountCurrency = request.DiscountCurrency
					}
				}
			});
		}
	}

	/// <summary>
	/// Returns a price with optional related records. When Initial is not false, the price comes
	/// from the initial-snapshot table and is enriched with newer and older prices of its project
	/// plus first and only flags. Each related lookup below runs unless its flag is explicitly
	/// false and the referenced id is present.
	/// </summary>
	public async Task<JobPrice?> Any(JobPriceDetailsInternalRequest request)
	{
		// Every header of the session customer is loaded, newest id first. These headers feed both
		// the newer/older scans and the flags.
		var prices = await Query.SelectAsync<JobPriceHeader>(q => q
			.Where(x => x.CustomerId == Session.CustomerId)
			.OrderByDescending(x => x.Id));
		JobPrice? price = null;
		if (request.Initial != false)
		{
			price = await Query.SingleAsync<JobPriceInitial>("SELECT * FROM CompanyPriceLineHeaderInitial WHERE Id = @id AND CustomerId = @customerId",
				new { id = request.Id, customerId = Session.CustomerId });
			price.Newer = new List<JobPriceHeader>();
			// Each candidate header in the same project is fully loaded through its own request,
			// and the scan below repeats these loads for the older list.
			foreach (var header in prices.Where(x => x.Id != request.Id && x.ProjectNumber == price.ProjectNumber))
			{
				var newPrice = await ResolveAsync(new JobPriceGetInternalRequest { Id = header.Id });
				// A candidate counts only if one of its lines has non-empty MDInternal, Accepted 1
				// and a positive RegistrationSum, and both prices have job and revision numbers.
				// Example: this price at job 40, revision 2 lists job 40, revision 3 as newer
				// unless Includedependenceofotherprojects is true, in which case any job
				// qualifies.
				if (newPrice?.Lines != null && newPrice.Lines.Exists(y => y.MDInternal != null && y.MDInternal.Count != 0 && y.Accepted == 1 && y.RegistrationSum != null && y.RegistrationSum > 0) &&
				    price!.JobNumber != null && price.RevisionNumber != null && newPrice.JobNumber != null && newPrice.RevisionNumber != null &&
				    (request.Includedependenceofotherprojects == true ||
				     (newPrice.JobNumber == price.JobNumber && newPrice.RevisionNumber > price.RevisionNumber)))
				{
					price!.Newer.Add(newPrice.Header!);
				}
			}

			price!.Older = new List<JobPriceHeader>();
			foreach (var header in prices.Where(x => x.Id != request.Id && x.ProjectNumber == price.ProjectNumber))
			{
				var oldPrice = await ResolveAsync(new JobPriceGetInternalRequest { Id = header.Id });
				if (oldPrice?.Lines != null && oldPrice.Lines.Exists(y => y.MDInternal != null && y.MDInternal.Count != 0 && y.Accepted == 1 && y.RegistrationSum != null && y.RegistrationSum > 0) &&
				    price.JobNumber != null && price.RevisionNumber != null && oldPrice.JobNumber != null && oldPrice.RevisionNumber != null &&
				    (request.Includedependenceofotherprojects == true ||
				     (oldPrice.JobNumber == price.JobNumber && oldPrice.RevisionNumber < price.RevisionNumber)))
				{
					price.Older.Add(oldPrice.Header!);
				}
			}

			price.FirstOfProject = false;
			// Compares against all of the customer's headers, not only this project's. Example:
			// ids 7, 9 and 12 with request id 7 give true.
			if (prices.Any(x => x.Id != request.Id) && prices.All(x => x.Id >= request.Id))
			{
				price.FirstOfProject = true;
			}

			if (price.ProjectNumber != null)
			{
				price.OnlyOfProject = false;
				// True when the project has exactly one header or every header in the project has
				// an id at or above this price's id.
				if (prices.Count(x => x.ProjectNumber == price.ProjectNumber) == 1 ||
				    prices.Where(x => x.ProjectNumber == price.ProjectNumber).All(x => x.Id >= price.Id))
				{
					price.OnlyOfProject = true;
				}
			}
		}
		else
		{
			price = await ResolveAsync(new JobPriceGetInternalRequest { Id = request.Id });
		}

		if (request.CustomerAddress != false && price.ProjectNumber != null)
		{
			// ProjectNumber doubles as the project id, so int.Parse throws on non-numeric text. A
			// missing project sends null address ids.
			var project = await Query.SingleByIdAsync<CustomerProject>(int.Parse(price.ProjectNumber));
			price.CustomerAddress = await Query.SingleAsync<CustomerAddress>("SELECT * FROM CustomerAddress WHERE Id = @id", new { id = project?.CustomerAddressId });
			price.ProjectCustomerAddress = await Query.SingleAsync<CustomerAddress>("SELECT * FROM CustomerAddress WHERE Id = @id", new { id = project?.ProjectCustomerAddressId });
		}

		if (request.CustomerContactPerson != false && price.ContactPersonId != null)
		{
			// Each of the following lookups loads one record by the id stored on the price.
			price.CustomerContactPerson = await Query.SingleByIdAsync<CustomerContactPerson>((int)price.ContactPersonId);
		}

		if (request.EmployeeContactPerson != false && price.EmployeeContactPersonId != null)
		{
			price.EmployeeContactPerson = await Query.SingleByIdAsync<EmployeeData>((int)price.EmployeeContactPersonId);
		}

		if (request.EmployeeCreated != false && price.CreatedBy != null)
		{
			price.EmployeeCreated = await Query.SingleByIdAsync<EmployeeData>((int)price.CreatedBy);
		}

		if (request.EmployeeLastModified != false && price.LastModifiedBy != null)
		{
			price.EmployeeLastModified = await Query.SingleByIdAsync<EmployeeData>((int)price.LastModifiedBy);
		}

		if (request.Job != false && price.JobNumber != null)
		{
			// JobNumber is used as the job's primary key.
			price.Job = await Query.SingleByIdAsync<Job.Job.Job>((int)price.JobNumber);
		}

		return price;
	}
}
