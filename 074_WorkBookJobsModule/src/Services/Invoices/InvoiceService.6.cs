using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Conversation.ServiceModel.DTO.Conversations; (namespace held by no part)
using WorkBook.Jobs.DataAccess.DTO;
// using WorkBook.Jobs.DataAccessLogic; (namespace held by no part)
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
// using WorkBook.Settings.ServiceModel.DTO.Application; (namespace held by no part)
// using WorkBook.Settings.ServiceModel.DTO.System; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.SearchContext; (namespace held by no part)
// using WorkBook.Shared.DataAccess.DTO.MetaData; (namespace held by no part)
// using WorkBook.Shared.DataAccess.ServiceModel; (namespace held by no part)
// using WorkBook.Shared.DataAccess.ServiceModel.Requests; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.Application.Activities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Application.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Comments; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Phase; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner.Relation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Job.RetainerScope; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.NewsFeed; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.System.CountrySubdivision; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Background;
// using WorkBook.Shared.ServiceModel.Requests.Core.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Job.TimeRegistrations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Validators.Job.Invoices; (namespace held by no part)
// using WorkBook.Shared.Utility; (namespace held by no part)
// using EmailAddress = WorkBook.Settings.ServiceModel.DTO.Application.Email.EmailAddress; (namespace held by no part)
// using ExportFieldsConfiguration = WorkBook.Settings.ServiceModel.DTO.Application.Export.ExportFieldsConfiguration; (namespace held by no part)
// using PhaseStructure = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GridView.PhaseStructure; (namespace held by no part)
// using TimeEntry = WorkBook.Shared.ServiceModel.DTO.Job.InvoiceBasis.TimeEntry; (namespace held by no part)
// using TimeEntryCompactView = WorkBook.Shared.ServiceModel.DTO.Job.InvoiceBasis.TimeEntryCompactView; (namespace held by no part)
// using TimeEntryStatus = WorkBook.Shared.Constants.Context.TimeEntryStatus; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.MetaData; (namespace held by no part)
using WorkBook.Jobs.ServiceModel.DTO.Invoices;
// using WorkBook.Jobs.StandardLedgerLogic; (namespace held by no part)
// using WorkBook.Shared.Constants.Context; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.TimeRegistrations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.InvoiceBasis.ElectronicInvoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.TimeRegistrations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.TimeRollup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.System.Currency; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.Invoices
{
	/// <summary>
	/// Handle Invoice-related requests
	/// </summary>
	public partial class InvoiceService : WorkBookService
	{
		[RequiredRole("2")]
		public async Task<InvoicesBatchSearchResponse> Get(InvoicesBatchSearchRequest request)
		{
			return new InvoicesBatchSearchResponse
			{
				BatchSearchCriteria = await _invoicesBatchLogic.GetInvoicesBatchSearch(request)
			};
		}

		[RequiredRole("2")]
		public async Task<InvoicesCreatedInBatchResponse> Get(InvoicesCreatedInBatchRequest request)
		{
			return new InvoicesCreatedInBatchResponse
			{
				BatchInvoices = await _invoicesBatchLogic.GetBatchInvoices(request)
			};
		}

		[RequiredRole("2")]
		public async Task<InvoicesBatchFailedResponse> Get(InvoicesBatchFailedRequest request)
		{
			return new InvoicesBatchFailedResponse
			{
				FailedBatchInvoices = await _invoicesBatchLogic.GetFailedBatchInvoices(request)
			};
		}

		[RequiredRole("2")]
		public async Task<InvoicesBatch> Put(InvoicesBatchInsertRequest request)
		{
			var batch = await _invoicesBatchLogic.InsertInvoicesBatch(request);

			// The notification goes out before any background work is queued, so listeners hear of
			// the batch even when it waits for its schedule.
			SendToChannel(new BatchInvoiceNotification()
			{
				Id = batch.Id,
				Type = NotificationType.BatchInvoices,
				CompanyId = batch.CompanyId
			});

			// A batch without a scheduled date is started at once; a scheduled one is left for the
			// agent request, which picks up batches that are due.
			if (request.ScheduledDate is null)
			{
				var invoicesBatchBackgroundRequest = new InvoicesBatchBackgroundRequest
				{
					InvoicesBatchId = batch.Id
				};
				// Queues the batch as a long-running background request that posts
				// InvoicesBatchBackgroundRequest, so this call returns the batch without waiting
				// for invoice creation.
				await _workbookResolver.ResolveAsync<Guid>(new CreateLongRunningBackgroundRequest
				{
					Request = nameof(InvoicesBatchBackgroundRequest),
					Verb = "Post",
					Parameters = invoicesBatchBackgroundRequest.ToObjectDictionary()
				}, verb: "PUT");
			}

			return batch;
		}

		/// <summary>
		/// Only callers in the agent role may trigger due batches.
		/// </summary>
		[RequiredRole(nameof(RoleEnum.Agent))]
		public async Task Post(InvoicesBatchAgentRequest request)
		{
			var batchSearch = await _invoicesBatchLogic.GetScheduledInvoicesBatch();

			// When no batch is due the run only logs and returns, so an agent call with nothing to
			// do is not an error.
			if (batchSearch.IsNullOrEmpty())
			{
				LogNoBatchToProcess();

				return;
			}

			// Each tuple holds the batch id first and the creating resource id second; only the
			// batch ids are logged.
			LogBatchProcessingStart(batchSearch.Count, batchSearch.Select(x => x.Item1));

			foreach (var (batchId, createResourceId) in batchSearch)
			{
				// Each batch is started in its own try block: a failure is logged and the loop
				// moves on, so one bad batch never stops the others due in this run.
				try
				{
					// Runs the start as the user who created the batch, so the background job
					// carries that user's identity and rights rather than the agent's.
					await _authenticationSpoofer.AuthenticationSpoofAsync(createResourceId, async () =>
					{
						LogBatchBackgroundTaskStarting(createResourceId, batchId);

						var invoicesBatchBackgroundRequest = new InvoicesBatchBackgroundRequest
						{
							InvoicesBatchId = batchId
						};

						await _workbookResolver.ResolveAsync<Guid>(new CreateLongRunningBackgroundRequest
						{
							Request = nameof(InvoicesBatchBackgroundRequest),
							Verb = "Post",
							Parameters = invoicesBatchBackgroundRequest.ToObjectDictionary()
						}, verb: "PUT");
					});
				}
				catch (Exception ex)
				{
					LogBatchBackgroundTaskFailedToStart(ex, batchId);
				}
			}
		}

		[LoggerMessage(LogLevel.Information, "No invoices to process")]
		private partial void LogNoBatchToProcess();

		[LoggerMessage(LogLevel.Information, "Processing {InvoiceBatchCount} invoice batches with ids {InvoiceBatchIds}")]
		private partial void LogBatchProcessingStart(int invoiceBatchCount, IEnumerable<int> invoiceBatchIds);

		[LoggerMessage(LogLevel.Information, "Background task triggered on behalf of {UserId} for invoice batch {InvoiceBatchId}")]
		private partial void LogBatchBackgroundTaskStarting(int userId, int invoiceBatchId);

		[LoggerMessage(LogLevel.Error, "Failed to start background processing for invoice batch {InvoiceBatchId}")]
		private partial void LogBatchBackgroundTaskFailedToStart(Exception ex, int invoiceBatchId);

		/// <summary>
		/// Runs inside the background job queued on insert or by the agent, not directly from a
		/// client call.
		/// </summary>
		[RequiredRole("2")]
		public async Task<BackgroundWorkResponse> Post(InvoicesBatchBackgroundRequest request)
		{
			if (request is null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			// The three steps must run in this order: starting the batch yields the parameters
			// that invoice creation needs, and completion uses the company id from those same
			// parameters.
			var invoicesBatchParams = await _invoicesBatchLogic.StartBatch(request.InvoicesBatchId);

			await _invoicesBatchLogic.CreateInvoices(request.InvoicesBatchId, invoicesBatchParams);

			await _invoicesBatchLogic.CompleteBatch(request.InvoicesBatchId, invoicesBatchParams.CompanyId);

			return new BackgroundWorkResponse
			{
				Message = _messageProvider.GetMessage(MessageEnum.InvoicesBatchCompleted),
				ReferenceType = BackgroundWorkReferenceType.InvoicesBatch,
				ReferenceId = request.InvoicesBatchId,
			};
		}

		[RequiredRole("2")]
		public async Task<bool> Post(InvoicesBatchCancelRequest request)
		{
			if (request is null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			await _invoicesBatchLogic.CancelInvoicesBatch(request.Id);

			// Always returns true once the cancel call completes; a failure surfaces as an
			// exception instead.
			return true;
		}

		/// <summary>
		/// Converts the given invoices' amounts to the target currency and returns the converted
		/// amounts in the response.
		/// </summary>
		public async Task<InvoicesConvertAmountResponse> Post(InvoicesConvertAmountRequest request)
		{
			var result = await _invoiceLogic.GetInvoicesConvertedAmount(request.InvoiceIds, request.ToCurrencyId);

			return new InvoicesConvertAmountResponse
			{
				InvoiceConvertedAmounts = result
			};
		}

		public async Task<IReadOnlyCollection<InvoicePriceQuoteLink>> Get(InvoicePriceQuoteLinksRequest request)
		{
			// Loads the invoice first so the request fails when the caller cannot read it, before
			// any quote link is read.
			await Get(new InvoiceRequest { Id = request.InvoiceId });
			return await _invoiceLogic.GetInvoicePriceQuoteLinks(request.InvoiceId);
		}

		public async Task<bool> Delete(InvoicePriceQuoteLinksDeleteRequest request)
		{
			// Loads the invoice first so the request fails when the caller cannot read it, before
			// a quote link is deleted.
			await Get(new InvoiceRequest { Id = request.InvoiceId });
			return await _invoiceLogic.DeletePriceQuoteInvoiceLink(request.InvoiceId, request.PriceQuoteId);
		}

		private class AfterDarkHack
		{
			public bool AfterDark { get; set; }
		}
	}
}
