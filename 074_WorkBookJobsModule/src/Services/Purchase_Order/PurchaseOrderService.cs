/*
 * Serves purchase orders through ServiceStack: single reads, job-scoped lists, the vouchers posted
 * against an order, and patches. Reading one order runs the job access check, and the voucher
 * lookup reuses that read, so both go through the same gate. List reads start from a job query
 * resolved via JobSqlExpressionRequest and join orders onto it, so any restrictions that query
 * carries also limit the orders. Both patch endpoints go through PatchInternal and differ only in
 * the flags they pass.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess.CostingCodes;
using WorkBook.Settings.Logic.CostingCodes;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBookRoles = WorkBook.Shared.Constants.Roles;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
	[Authenticate]
	public partial class PurchaseOrderService : WorkBookService
	{
		private readonly IPurchaseOrderLogic _purchaseOrderLogic;
		private readonly ICostingCodeLogic _costingCodeLogic;

		/// <summary>
		/// Builds the purchase-order and costing-code logic on new database contexts made from the
		/// base service's connector and configuration, so each service instance owns its own logic
		/// objects.
		/// </summary>
		public PurchaseOrderService()
		{
			IPurchaseOrderDbContext dbContext = new PurchaseOrderDbContext(_dbConnector);
			_purchaseOrderLogic = new PurchaseOrderLogic(_workbookResolver, _messageProvider, _configurationFromDb,
				_runInProcessExecutor, dbContext);

			ICostingCodeDbContext costingCodeDbContext = new CostingCodeDbContext(_dbConnector);
			_costingCodeLogic = new CostingCodeLogic(costingCodeDbContext, _configurationFromDb);
		}

		public async Task<PurchaseOrder?> Get(PurchaseOrderRequest request)
		{
			var po = (await Db.SingleByIdAsync<PurchaseOrder>(request.Id));
			if (po is not null)
			{
				// The check is awaited before the order is returned, so any exception it raises
				// stops the order from reaching the caller. A missing order skips the check and
				// returns null.
				await ResolveAsync(new JobAccessCheckRequest { Id = po.JobId });	
			}

			return po;
		}

		/// <summary>
		/// The vouchers that settle a purchase order. Written (the left-out PurchaseOrderService.9 holds another version over
		/// request members and voucher logic classes no part declares): the order is read as Get(PurchaseOrderRequest) above
		/// does (with its job's access check; no order, no vouchers); then every creditor invoice (VendInv) with lines on the
		/// order (VendInvDtl.ReqId), one row per voucher with the order's lines' net amount in the voucher currency summed;
		/// CurrencyId is the voucher currency's ISO code.
		/// </summary>
		public async Task<List<PurchaseOrderVoucherListVisualization>> Get(PurchaseOrderSettledVouchersRequest request)
		{
			var po = await Get(new PurchaseOrderRequest { Id = request.Id });
			if (po is null)
			{
				// An unknown id, or an order whose job check throws, never reaches the SQL below.
				return new List<PurchaseOrderVoucherListVisualization>();
			}

			// The LEFT JOIN keeps vouchers whose currency has no matching row, with a null
			// CurrencyId. Grouping folds lines together: a voucher with lines of 100 and 50 on
			// order 10 yields one row with NetCurrencyAmount 150. @Id is bound as a parameter from
			// the anonymous object rather than concatenated into the text.
			return await Db.SqlListAsync<PurchaseOrderVoucherListVisualization>(
				"SELECT i.RecId AS Id, i.VouchNo AS VoucherNumber, i.JournNo AS JournalNumber, i.VouchStat AS VoucherStatusId, " +
				"i.VouchType AS VoucherType, i.Postdate, c.IsoCode AS CurrencyId, SUM(d.AmtNetCurr) AS NetCurrencyAmount, i.CompId AS CompanyId " +
				"FROM VendInvDtl d JOIN VendInv i ON i.CompId = d.CompId AND i.VouchNo = d.VouchNo " +
				"LEFT JOIN Currency c ON c.CurrencyID = i.CurrencyId " +
				"WHERE d.ReqId = @Id " +
				"GROUP BY i.RecId, i.VouchNo, i.JournNo, i.VouchStat, i.VouchType, i.Postdate, c.IsoCode, i.CompId " +
				"ORDER BY i.Postdate, i.RecId",
				new { request.Id });
		}

		public async Task<List<PurchaseOrder>> Get(PurchaseOrdersRequest request)
		{
			// Here request.Id is passed on as a job id, not an order id.
			return await Get(new ActivityPurchaseOrdersRequest { JobId = request.Id });
		}
		
		public async Task<List<PurchaseOrder>> Get(PurchaseOrdersRequest[] requests)
		{
			// Null or empty input returns at once, before the job query is resolved.
			if (requests == null || requests.Length == 0)
			{
				return new List<PurchaseOrder>();
			}

			var query = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
			query.Join<Shared.ServiceModel.DTO.Job.Job, PurchaseOrder>((j, p) => j.Id == p.JobId);
			// Keeps orders whose JobId matches any of the request ids. For example, ids 5 and 7
			// return the orders of both jobs in one query.
			query.WBIn<Shared.ServiceModel.DTO.Job.Job, PurchaseOrder>(x => x.JobId, requests.Select(x => x.Id));

			return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, PurchaseOrder>(query);
		}

		public async Task<List<PurchaseOrder>> Get(ActivityPurchaseOrdersRequest request)
		{
			var query = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
			query.Join<Shared.ServiceModel.DTO.Job.Job, PurchaseOrder>((j, p) => j.Id == p.JobId);

			// Each filter below is added only when its value is set, so a request with no values
			// set returns every order the job query lets through.
			if (request.JobId.HasValue)
			{
				query.Where<PurchaseOrder>(x => x.JobId == request.JobId);	
			}

			if (request.CompanyId.HasValue || request.VoucherRegistrationAllowed.HasValue)
			{
				query.Join<Shared.ServiceModel.DTO.Job.Job, PurchaseOrder>((j, p) => p.JobId == j.Id);	
			}

			if (request.CompanyId.HasValue)
			{
				query.Where<Shared.ServiceModel.DTO.Job.Job>(x => x.CompanyId == request.CompanyId);
			}
			if (request.VoucherRegistrationAllowed.HasValue)
			{
				query.Where<Shared.ServiceModel.DTO.Job.Job>(x => x.VoucherRegistrationAllowed == request.VoucherRegistrationAllowed.Value);
			}

			if (request.PurchaseStatus.HasValue)
			{
				query.Where<PurchaseOrder>(x => x.Status == request.PurchaseStatus.Value);
			}

			if (request.ResponsibleResourceId.HasValue)
			{
				query.Where<PurchaseOrder>(x => x.ResponsibleEmployeeId == request.ResponsibleResourceId);
			}

			if (request.ExternalKeys != null || request.SetupNames != null)
			{
				// Runs when either list is given, so the other list may be passed on as null.
				query.FilterExternalReferences(request.ExternalKeys, request.SetupNames);
			}

			// Orders sort by status first and then by job id, so one job's orders can be spread
			// across status groups.
			query.OrderBy<PurchaseOrder>(x => x.Status)
				.ThenBy<Shared.ServiceModel.DTO.Job.Job>(x => x.Id);

			return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, PurchaseOrder>(query);
		}

		[RequiredRole(WorkBookRoles.Employee)]
		public async Task<PurchaseOrder> Patch(PurchaseOrderUpdateRequest request)
		{
			// The public endpoint passes false for both flags that only the internal request can
			// set.
			var purchaseOrder = await PatchInternal(request, false, false);

			return purchaseOrder;
		}

		[RequiredRole(WorkBookRoles.Employee)]
		public async Task<PurchaseOrder> Patch(PurchaseOrderUpdateInternalRequest request)
		{
			// Only Patch is copied onto the rebuilt request. The two flags travel as separate
			// arguments instead.
			var orderUpdateRequest = new PurchaseOrderUpdateRequest { Patch = request.Patch };
			var dbItem = await PatchInternal(orderUpdateRequest, request.AllowEditHeaderAmounts, request.SkipActivityCheck);
			return dbItem;
		}
	}
}
