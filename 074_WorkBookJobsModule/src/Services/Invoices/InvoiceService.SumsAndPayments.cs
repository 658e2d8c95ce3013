/*
 * Serves job invoice requests: recalculated invoice sums, expenditures after an invoice, invoice
 * activities, media data, payment status, billing method, payment term translations, supplier
 * invoice lists and sums, and invoice batches. Most invoice-scoped handlers first load the invoice
 * through the InvoiceRequest Get and throw InvoiceNotFound when it returns null. Sum handlers run
 * UpdateDirtyJobs as an in-process request before reading JobInvoiceSum, and release the
 * in-process mark only when they set it. Multi-job variants start from the Job query returned by
 * JobSqlExpressionRequest and join a summary table onto it.
 */
namespace WorkBook.Jobs.Module.Services.Invoices
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	// using DataAccess.CustomQueries; (namespace held by no part)
	using Logic;
	using RestEngine;
	using RestEngine.Patching;
	using ServiceStack;
	using ServiceStack.OrmLite;
	using Shared.Constants;
	using Shared.DataAccess.Extensions;
	using Shared.ServiceModel.DTO.Core;
	using Shared.ServiceModel.DTO.Core.Activities;
	using Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
	using Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
	// using Shared.ServiceModel.DTO.FinanceAdministration.FinancialItems; (namespace held by no part)
	using Shared.ServiceModel.DTO.Job;
	using Shared.ServiceModel.DTO.Job.Invoices;
	using Shared.ServiceModel.DTO.Job.PurchaseOrders;
	using Shared.ServiceModel.Requests.Core.Activities;
	// using Shared.ServiceModel.Requests.FinanceAdministration.FinancialItems; (namespace held by no part)
	using Shared.ServiceModel.Requests.Job;
	using Shared.ServiceModel.Requests.Job.Invoices;
	using Shared.ServiceModel.Requests.Job.PurchaseOrders;
	using static Shared.DataAccess.Extensions.WBIds;

	public partial class InvoiceService : WorkBookService
	{
		/// <summary>
		/// Each id is deleted in its own call. An empty Ids list deletes nothing, and true is
		/// returned whether or not any row matched.
		/// </summary>
		public async Task<bool> Delete(SetupInvoiceTitleDeleteRequest request)
		{
			foreach (var reg in request.Ids)
			{
				await Db.DeleteByIdAsync<SetupInvoiceTitle>(reg);
			}

			return true;
		}

		#region Job Invoice Calculations

		public async Task<JobInvoiceSum> Get(JobInvoiceSumRequest request)
		{
			if (await Get(new InvoiceRequest() { Id = request.Id }) == null)
			{
				throw MessageException(MessageEnum.InvoiceNotFound);
			}

			// recalculate
			var wasinprocess = base.Request.IsInProcessRequest();
			// The earlier state is read before the mark is set, so the release below runs only
			// when this call set the mark; a caller that was already in process keeps it.
			base.Request.SetInProcessRequest();
			// Recalculates the job's dirty sums so the read below returns current figures. The job
			// id comes from the request.
			await ResolveAsync<bool>(
				new UpdateDirtyJobs
				{
					JobId = request.JobId
				},
				"POST");

			if (!wasinprocess)
			{
				base.Request.ReleaseIfInProcessRequest();
			}

			// Reads the recalculated row keyed by the invoice id.
			return await Db.SingleByIdAsync<JobInvoiceSum>(request.Id);
		}

		public async Task<List<JobInvoiceSum>> Get(JobInvoicesSumRequest request)
		{
			// The access check is resolved before any recalculation runs.
			await ResolveAsync<bool>(
				new JobAccessCheckRequest
				{
					Id = request.JobId
				},
				"GET");
			
			// recalculate
			var wasinprocess = base.Request.IsInProcessRequest();
			base.Request.SetInProcessRequest();
			await ResolveAsync<bool>(
				new UpdateDirtyJobs
				{
					JobId = request.JobId
				},
				"POST");

			if (!wasinprocess)
			{
				base.Request.ReleaseIfInProcessRequest();
			}

			// The array overload adds the job filter and the display currency filter, and it also
			// runs UpdateDirtyJobs itself.
			return await Get(new[] { new JobInvoicesSumRequest { JobId = request.JobId } });
		}

		public async Task<List<JobInvoiceSum>> Get(JobInvoicesSumRequest[] requests)
		{
			// An empty array returns an empty list before any recalculation or query.
			if (requests.Count() == 0)
			{
				return new List<JobInvoiceSum>();
			}

			// recalculate
			var wasinprocess = base.Request.IsInProcessRequest();
			base.Request.SetInProcessRequest();
			// Sent with no JobId, unlike the single-job overloads.
			await ResolveAsync<bool>(
				new UpdateDirtyJobs { },
				"POST");

			if (!wasinprocess)
			{
				base.Request.ReleaseIfInProcessRequest();
			}

			var req = await ResolveAsync<SqlExpression<Job>>(
				new JobSqlExpressionRequest(),
				"GET");

			// An inner join, so a job without a JobInvoiceSum row drops out of the result.
			req.Join<Job, JobInvoiceSum>((j, js) => j.Id == js.JobId);

			// Limits the base query to the requested job ids; duplicates in the request do not add
			// rows.
			req.WBIn(x => x.Id, requests.Select(x => x.JobId));


			// Only sum rows in the session's display currency are kept. For example, a job whose
			// sums exist in two currencies yields just the row for the display currency, or no row
			// if neither matches.
			req.Where<JobInvoiceSum>(x => x.CurrencyId == UserSession.DisplayCurrencyId);

			return await Db.WBSelectAsync<Job, JobInvoiceSum>(req);
		}

		public async Task<List<JobExpendituresAfterInvoice>> Get(AfterInvoicesCheckRequest request)
		{
			if (await Get(new InvoiceRequest { Id = request.Id }) == null)
			{
				throw MessageException(MessageEnum.InvoiceNotFound);
			}

			// Calls a table-valued function with the session user and the invoice id as bound
			// parameters.
			return await Db.SelectAsync<JobExpendituresAfterInvoice>(
				"SELECT * FROM JobExpendituresAfterInvoiceDate(@UserId,@InvoiceId)",
				new { UserId = UserSession.UserId, InvoiceId = request.Id });
		}

		public async Task<JobExpendituresAfterInvoice> Get(AfterInvoiceCheckRequest request)
		{
			if (await Get(new InvoiceRequest { Id = request.InvoiceId }) == null)
			{
				throw MessageException(MessageEnum.InvoiceNotFound);
			}

			// Same function narrowed to one RecId; FirstOrDefault yields null when no row matches.
			return (await Db.SelectAsync<JobExpendituresAfterInvoice>(
				"SELECT * FROM JobExpendituresAfterInvoiceDate(@UserId,@InvoiceId) WHERE RecId =@RecId",
				new { UserId = UserSession.UserId, InvoiceId = request.InvoiceId, RecId = request.Id })).FirstOrDefault();
		}

		#endregion

		#region Activities

		public async Task<List<ActivityVisualization>> Get(InvoiceActiviesRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			var invoice = await Get(new InvoiceRequest
			{
				Id = request.InvoiceId
			});

			if (invoice == null)
			{
				throw MessageException(MessageEnum.InvoiceNotFound);
			}

			// Type 3 invoices send AllowInvoiceOnAccount as true. Other types send null rather
			// than false, so the filter is left unset.
			bool? allowinvoiceonaccount = invoice.TypeId == 3 ? true : null;

			return await ResolveAsync<List<ActivityVisualization>>(
				new ActivityVisualizationsRequest()
				{
					AllowInvoiceOnAccount = allowinvoiceonaccount,
					CompanyId = request.CompanyId,
					Active = true,
					InvoiceId = request.InvoiceId,
					LanguageId = request.LanguageId,
				},
				"GET");
		}
		#endregion



		public async Task<bool> Put(InvoiceInsertMediaRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			var invoice = await Get(new InvoiceRequest
			{
				Id = request.Id
			});


			
			if (invoice == null)
			{
				throw MessageException(MessageEnum.InvoiceNotFound);
			}

			// Invoices tied to a retainer project delivery price are rejected, with the invoice id
			// put into the message.
			if(invoice.RetainerProjectDeliveryJobPriceId is not null)
			{
				throw MessageException(MessageEnum.CannotMediaDataRetainerProjectDelivery, invoice.Id.ToString());
			}

			// The supply date is worked out from the loaded invoice and passed into the stored
			// procedure together with the invoice id.
			var supplyDate = await _invoiceLogic.GetSupplyDate(invoice);


			// The using declaration disposes the procedure command when the method returns.
			using var db = Db.SqlProc("JobInvoiceInsertMediaData",
				new
				{
					InvoiceId = request.Id,
					SupplyDate = supplyDate
				});

			await db.ExecuteNonQueryAsync();

			return true;
		}

		#region Payments

		public async Task<InvoicePaymentStatus> Get(InvoicePaymentStatusRequest request)
		{
			if (await Get(new InvoiceRequest { Id = request.Id }) == null)
			{
				throw MessageException(MessageEnum.InvoiceNotFound);
			}

			// SingleAsync returns null when the invoice exists but has no payment status row.
			return await Db.SingleAsync<InvoicePaymentStatus>(x => x.Id == request.Id);
		}

		public async Task<List<InvoicePaymentStatus>> Get(InvoicesPaymentStatusRequest request)
		{
			await ResolveAsync<bool>(
				new JobAccessCheckRequest
				{
					Id = request.JobId
				},
				"GET");

			var req = Db.From<InvoicePaymentStatus>();
			req.Where(x => x.JobId == request.JobId);

			return await Db.SelectAsync<InvoicePaymentStatus>(req);
		}

		/// <summary>
		/// Unlike the single-job overload, no JobAccessCheckRequest is resolved here. Rows come
		/// from the JobSqlExpressionRequest base query joined to InvoicePaymentStatus, and no
		/// currency filter is applied.
		/// </summary>
		public async Task<List<InvoicePaymentStatus>> Get(InvoicesPaymentStatusRequest[] request)
		{
			var req = await ResolveAsync<SqlExpression<Job>>(
				new JobSqlExpressionRequest(),
				"GET");

			req.Join<Job, InvoicePaymentStatus>((j, js) => j.Id == js.JobId);

			req.WBIn(x => x.Id, request.Select(x => x.JobId));

			return await Db.WBSelectAsync<Job, InvoicePaymentStatus>(req);
		}

		#endregion

		#region PaymentMethods

		public async Task<Invoice> Get(InvoiceBillingMethodRequest request)
		{
			if (await Get(new InvoiceRequest { Id = request.Id }) == null)
			{
				throw MessageException(MessageEnum.InvoiceNotFound);
			}

			return await Db.SingleByIdAsync<Invoice>(request.Id);
		}

		public async Task<Invoice> Post(InvoiceBillingMethodRequest request)
		{

			if (await Get(new InvoiceRequest { Id = request.Id }) == null)
			{
				throw MessageException(MessageEnum.InvoiceNotFound);
			}

			// The patch dictionary is built from the request itself and sent through the invoice
			// patch handler, which returns the updated invoice.
			var patch = CreatePatchDictionary(request);
			

			return await Patch(new InvoicesPatchRequest
			{
				Patch = patch,
				AfterDark = isitdark()
			});
		
		}

		#endregion PaymentMethods

		#region Payment Terms Language

		public async Task<List<PaymentTermTranslation>> Get(PaymentTermsLangRequest request)
		{
			var req = Db.From<PaymentTermTranslation>();

			// The inner join keeps only translations whose LCID matches an activated language.
			req.Join<PaymentTermTranslation, ActivatedLanguage>((pay, lang) => pay.LCID == lang.Id);

			// Without a PaymentTermId, translations for every payment term are returned.
			if (request.PaymentTermId.HasValue)
			{
				req.Where(x => x.PaymentTermId == request.PaymentTermId);
			}

			return await Db.SelectAsync<PaymentTermTranslation>(req);
		}

		public async Task<PaymentTermTranslation> Get(PaymentTermLangRequest request)
		{
			return await Db.SingleByIdAsync<PaymentTermTranslation>(request.Id);
		}

		/// <summary>
		/// Routed through Patch so the channel message is sent for posts as well.
		/// </summary>
		public async Task<PaymentTermTranslation> Post(PaymentTermTranslation request)
		{
			return await Patch(new PaymentTermLangPatchRequest
			{
				Patch = CreatePatchDictionary(request)
			});
		}
		public async Task<PaymentTermTranslation> Patch(PaymentTermLangPatchRequest request)
		{
			var po = await PatchDataObjectExtensions.PatchObject<PaymentTermTranslation>(this, _userSessionProvider, request.Patch);
			await po.Execute(true);

			// Subscribers receive the patched id with the action "Update" after the patch has
			// executed.
			SendToChannel("PaymentTermLanguageUpdated", new
			{
				id = po.Current.Id,
				action = "Update"
			});

			return po.Current;
		}
		#endregion

		public async Task<List<SupplierInvoiceVisualization>> Get(SupplierInvoicesVisualizationRequest request)
		{
			var sinv = await ResolveAsync<PurchaseOrder>
			(new PurchaseOrderRequest
				{
					Id = request.Id
				},
				"GET");


			if (sinv == null)
			{
				// Returns null, not an empty list, when the purchase order lookup yields nothing.
				return null;
			}

			var q = Db.From<CreditorInvoice>();
			// Detail lines match their invoice by company and voucher number, so an invoice
			// appears once for each of its lines on this purchase order.
			q.Join<CreditorInvoice, CreditorInvoiceDetail>((vi, vid) =>
				vid.CompanyId == vi.CompanyId && vid.VoucherNumber == vi.VoucherNumber);

			q.Join<CreditorInvoice, Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>((vi, aa) => aa.Id == vi.VendorId);
			q.Join<CreditorInvoice, Company>((vi, com) => vi.CompanyId == com.Id);

			q.Where<CreditorInvoiceDetail>(vid => vid.RequisitionId == request.Id);

			// NetAmount comes from the detail line, while NetCurrencyAmount comes from the invoice
			// header, so the two can differ in scope.
			q.Select<CreditorInvoice, CreditorInvoiceDetail, Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner, Company>
			((vi, vid, fp, com) => new
			{
				Id = vi.Id,
				RequisitionId = vid.RequisitionId,
				ActivityId = vid.ActivityId,
				VoucherNumber = vi.VoucherNumber,
				CompanyId = vi.CompanyId,
				AccountNumber = fp.AccountNumber,
				Name = fp.Name,
				Description = vid.Description,
				Comment = vi.Comment,
				InvoiceNumber = vi.InvoiceNumber,
				InvoiceDate = vi.InvoiceDate,
				NetAmount = vid.NetAmount,
				VoucherStatusId = vi.VoucherStatusId,
				PostDate = vi.PostDate,
				CurrencyId = vi.CurrencyId,
				NetCurrencyAmount = vi.NetCurrencyAmount,
				CompanyCurrencyId = com.CurrencyID
			});

			
			var invoices = await Db.SelectAsync<SupplierInvoiceVisualization>(q);
			
			return invoices;
		}

		public async Task<List<SupplierInvoiceSummarizationVisualization>> Get(SupplierInvoicesSumPerJobVisualizationRequest request)
		{
			// Requires at least AdministratorRO access to the job before any summing.
			await ResolveAsync<bool>
			(new JobAccessCheckRequest
				{
					Id = request.Id,
					AccessType = CompanyEmployeeAccess.AdministratorRO
				},
				"GET");


			return await SumSupplierInvoices(new List<int> { request.Id }, null);
		}

		public async Task<List<SupplierInvoiceSummarizationVisualization>> Get(SupplierInvoicesSumVisualizationRequest request)
		{
			// No job access check is resolved on this path; only the given purchase order ids
			// filter the lines.
			return await SumSupplierInvoices(null, request.PurchaseOrderIds);
		}

		/// <summary>
		/// The supplier invoice lines' net amounts (company currency) summed per purchase order: of the purchase orders of
		/// the given jobs, or of the given purchase orders (written: no file holds it; the lines are CreditorInvoiceDetail
		/// rows as the per-order list reads them).
		/// </summary>
		private async Task<List<SupplierInvoiceSummarizationVisualization>> SumSupplierInvoices(List<int> jobIds, List<int> purchaseOrderIds)
		{
			var q = Db.From<CreditorInvoiceDetail>();
			// An inner join, so lines without a matching purchase order are not summed.
			q.Join<CreditorInvoiceDetail, PurchaseOrder>((vid, po) => vid.RequisitionId == po.Id);

			// With both lists null every purchase order is summed; with both given, only orders
			// matching both filters remain.
			if (jobIds != null)
			{
				q.WBIn<CreditorInvoiceDetail, PurchaseOrder>(po => po.JobId, jobIds);
			}

			if (purchaseOrderIds != null)
			{
				q.WBIn<CreditorInvoiceDetail, PurchaseOrder>(po => po.Id, purchaseOrderIds);
			}

			// One row per purchase order. For example, lines of 100 and 50 on order 9 give
			// RequisitionId 9 with NetAmount 150.
			q.GroupBy<PurchaseOrder>(po => po.Id);
			q.Select<PurchaseOrder, CreditorInvoiceDetail>((po, vid) => new
			{
				RequisitionId = po.Id,
				NetAmount = Sql.Sum(vid.NetAmount)
			});

			return await Db.SelectAsync<SupplierInvoiceSummarizationVisualization>(q);
		}

		[RequiredRole("2")]
		public async Task<InvoicesBatchesResponse> Get(FinanceInvoicesBatchesRequest request)
		{
			return new InvoicesBatchesResponse
			{
				InvoicesBatches = await _invoicesBatchLogic.GetInvoicesBatches(request)
			};
		}

		[RequiredRole("2")]
		public async Task<InvoicesBatchesResponse> Get(FollowupInvoicesBatchesRequest request)
		{			
			return new InvoicesBatchesResponse
			{
				InvoicesBatches = await _invoicesBatchLogic.GetInvoicesBatches(request)
			};
		}
	}
}
