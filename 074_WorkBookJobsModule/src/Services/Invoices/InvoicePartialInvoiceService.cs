using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Logic.Invoices;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;

namespace WorkBook.Jobs.Module.Services.Invoices;

[Authenticate]
[RequiredRole("Employee")]
internal partial class InvoicePartialInvoiceService : WorkBookService
{
	/// <summary>
	/// Built once per service instance in the constructor and reused by every endpoint; only the
	/// transfer endpoint calls it, to work out the supply date.
	/// </summary>
	readonly IInvoiceLogic _invoiceLogic;

	public InvoicePartialInvoiceService()
	{
		var jobInvoiceDbContext = new JobInvoiceDbContext(_dbConnector);

		_invoiceLogic = new InvoiceLogic(_workbookResolver, jobInvoiceDbContext, _configurationFromDb, _messageProvider);
	}

	public async Task<InvoicePartialInvoiceVisualization>Get(InvoicePartialInvoiceRequest request)
	{
		var pis = await GetInvoicePartialLines(request.Id);
		return pis.SingleOrDefault();
	}

	public async Task<List<InvoicePartialInvoiceVisualization>>Get(InvoicePartialInvoicesRequest request)
	{
		var pis = await GetInvoicePartialLines(request.InvoiceId, type: IdType.Invoice);
		return pis;
	}

	public async Task<List<InvoicePartialInvoiceVisualization>>Get(JobInvoiceExpendituresRequest request)
	{
		var pis = await GetInvoicePartialLines(request.Id, type: IdType.Job);
		return pis;
	}

	/// <summary>
	/// Unlike Reinstate, this runs the same procedure with Approved set to false.
	/// </summary>
	public async Task<bool>Post(MissingPartialInvoiceLinesRequest request)
	{
		//Check that current user has access to invoice through workarea ids
		var invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice is null)
		{
			throw MessageException(MessageEnum.CannotUpdateNotOwned);
		}

		//Add any jobs expenditures linked to the parent job/invoice that have not been added
		using (IDbCommand sp = Db.SqlProc("JobInvExpenditurRefUpdate",
			   new
			   {
				   UserID = UserSession.UserId, InvoiceId = request.InvoiceId, Approved = false
			   }))
		{
			await sp.ExecuteNonQueryAsync();
			return true;
		}
	}

	public async Task<bool>Post(ReinstatePartialInvoiceLinesRequest request)
	{
		//Check that current user has access to invoice through workarea ids

		var invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice is null)
		{
			throw MessageException(MessageEnum.CannotUpdateNotOwned);
		}

		//Add any jobs expenditures linked to the parent job/invoice that have not been added
		using (IDbCommand sp = Db.SqlProc("JobInvExpenditurRefUpdate",
			   new
			   {
				   UserID = UserSession.UserId, InvoiceId = request.InvoiceId, Approved = true
			   }))
		{
			await sp.ExecuteNonQueryAsync();
			return true;
		}
	}

	public async Task<bool>Get(ApproveStatusPartialInvoiceLinesRequest request)
	{
		//Check that current user has access to invoice through workarea ids
		var invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice is null)
		{
			throw MessageException(MessageEnum.CannotUpdateNotOwned);
		}
		var q = Db.From<Invoice>();
		q.Where(x => x.Id == request.InvoiceId
			   && x.PartialInvoiceExpPostIsApproved == true
			   && x.Status == (int)StatusEnum.Current);

		// This gives true only for a current invoice whose partial-invoice lines are approved; an
		// invoice that isn't current reads as not approved.
		return await Db.ExistsAsync(q);
	}

	public async Task<bool>Post(ApprovePartialInvoiceLinesRequest request)
	{
		//Check that current user has access to invoice through workarea ids

		var invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice is null)
		{
			throw MessageException(MessageEnum.CannotUpdateNotOwned);
		}
		//Approve any jobs expenditures linked to the parent job/invoice

		using (IDbCommand sp = Db.SqlProc("JobInvExpenditurRefApprove",
			   new
			   {
				   UserID = UserSession.UserId, InvoiceId = request.InvoiceId
			   }))
		{
			await sp.ExecuteNonQueryAsync();
			return true;
		}
	}

	public async Task<bool>Post(CancelApprovePartialInvoiceLinesRequest request)
	{
		//Check that current user has access to invoice through workarea ids
		var invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice is null)
		{
			throw MessageException(MessageEnum.CannotUpdateNotOwned);
		}

		//Cancel approval of any jobs expenditures linked to the parent job/invoice that have not been transferred
		using (IDbCommand sp = Db.SqlProc("JobInvExpenditurRefApproveCancel",
			   new
			   {
				   UserID = UserSession.UserId, InvoiceId = request.InvoiceId
			   }))
		{
			await sp.ExecuteNonQueryAsync();
			return true;
		}
	}

	public async Task<bool>Put(TransferPartialInvoiceLinesRequest request)
	{
		//Check that current user has access to invoice through workarea ids
		Invoice invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice is null)
		{
			throw MessageException(MessageEnum.CannotUpdateNotOwned);
		}

		// MethodId has to be a defined transfer method before the stored procedure runs.
		if (!EnumValueCheck(WBEnumsEnum.WBEnumsInvoicePartialInvTransfer, request.MethodId))
		{
			throw MessageException(MessageEnum.NotValidInvoicePartialInvoiceTransfer);
		}

		// The records are transferred with the invoice's supply date as their date incurred.
		var rawSupplyDate   = await _invoiceLogic.GetSupplyDate(invoice);

		using (IDbCommand sp = Db.SqlProc("JobInvoicePartInvCopyRecords2Act",
			   new
			   {
				   UserID = UserSession.UserId, invoiceId = request.InvoiceId, methodId = request.MethodId,
				   dateIncurred = rawSupplyDate
			   }))
		{
			await sp.ExecuteNonQueryAsync();
			return true;
		}
	}

	public async Task<List<InvoicePartialInvoiceVisualization>>Post(InvoicePartialInvoiceLinesRequest requests)
	{
		List<InvoicePartialInvoiceVisualization> invoicePartialInvoices = [];
		foreach (var request in requests.PartialInvoices)
		{
			// Rows without a reference file number, whether null or zero, are skipped silently and
			// don't appear in the returned list. Each remaining row is patched one at a time, so a
			// failure part way through leaves the earlier rows already saved.
			if (request.ReferenceFileNumber is not (null or 0))
			{
				//Update DoInvoice in row
				request.Selected = requests.Checked;
				// Both flags take the request-level Checked value, so one click ticks or unticks
				// DoInvoice and Selected together.
				request.DoInvoice = requests.Checked;
				//Do post
				var ipDal = new InvoicePartialInvoice().PopulateWith(request);
				invoicePartialInvoices.Add(await Post(ipDal));
			}
		}
		return invoicePartialInvoices;
	}

	public async Task<InvoicePartialInvoiceVisualization> Post(InvoicePartialInvoice request)
	{
		var patch = CreatePatchDictionary(request, false);
		return await Patch(new InvoicePartialInvoicePatchRequest
		{
			Patch = patch
		});
	}

	public async Task<InvoicePartialInvoiceVisualization>Patch(InvoicePartialInvoicePatchRequest request)
	{
		var po = await this.PatchObject<InvoicePartialInvoice>(_userSessionProvider, request.Patch);

		GetFieldNames<InvoicePartialInvoice>(ipi => new { ipi.DoInvoice, ipi.Selected });
		// Only DoInvoice and Selected may change through this patch; a change to any other field
		// is refused here, before any invoice check or write.
		po.CheckForAllowedChanges(x => new { x.DoInvoice, x.Selected });

		// The owning invoice has to be current and still without a number, otherwise the patch is
		// rejected.
		await ValidateInvoiceEditability([po.Current]);
		var changedFields = po.GetChangedFields();

		//If DoInvoice is set to true, Selected must also be set to true
		if (changedFields.Contains(nameof(po.Current.DoInvoice))
		    && po.Current.DoInvoice)
			po.Current.Selected = true;

		//If Selected is set to false, DoInvoice must also be set to false
		if (changedFields.Contains(nameof(po.Current.Selected))
		    && !po.Current.Selected)
			po.Current.DoInvoice = false;

		// The changes are written with UpdateType 2.
		po.Current.UpdateType = 2;
		await po.Execute(false);

		//Return merged result
		return await Get(new InvoicePartialInvoiceRequest
		{
			Id = po.Current.Id
		});
	}

	public async Task Delete(InvoicePartialInvoice request)
	{
		// A missing row is treated as already deleted and returns without error, so deleting the
		// same id twice succeeds.
		var stored = await Db.SingleByIdAsync<InvoicePartialInvoice>(request.Id);
		if (stored is null)
			return;
		await ValidateInvoiceEditability([stored]);
		await Db.DeleteByIdAsync<InvoicePartialInvoice>(stored.Id);
	}

	public async Task Delete(InvoicePartialInvoice[]invoices)
	{
		// Ids that no longer exist just drop out of the selection. Validation runs over the whole
		// set before anything is deleted, so a single locked invoice blocks the entire batch.
		var stored = await Db.SelectByIdsAsync<InvoicePartialInvoice>(invoices.Select(x=>x.Id));
		await ValidateInvoiceEditability(stored);
		await Db.DeleteByIdsAsync<InvoicePartialInvoice>(stored.Select(x=>x.Id));
	}

	async Task<bool> ValidateInvoiceEditability(IEnumerable<InvoicePartialInvoice> PartialInvoiceExpenditures)
	{
		// The hash set removes duplicate invoice ids, so each invoice is resolved and reported
		// only once, even when it has many lines.
		var invoiceIds = PartialInvoiceExpenditures.Select(pie => pie.InvoiceId)
		                                           .ToWBHashSet();
		var invoiceRequests = invoiceIds.Select(x => new InvoiceRequest { Id = x}).ToArray();
		var invoicesDal = await ResolveAsync<List<Invoice>>(invoiceRequests);

		// Problems are gathered for every invoice first and thrown together, one line per invoice.
		// For ids 5 and 9 the message reads: header, then "5 - …", then "9 - …".
		string invoiceIdsWithIssue = "";
		foreach (var invoiceId in invoiceIds)
		{
			var invoice = invoicesDal.Where(i => i.Id == invoiceId).FirstOrDefault();
			// Invoices the user can't resolve are missing from the result, so they are reported as
			// not owned.
			if (invoice is null)
				invoiceIdsWithIssue += Environment.NewLine +
				                       $"{invoiceId} - "+
				                       GetMessage(MessageEnum.CannotUpdateNotOwned);
			else if (invoice.Status != (int)StatusEnum.Current ||
			    invoice.Number != null)
				invoiceIdsWithIssue += Environment.NewLine +
				                       $"{invoiceId} - " +
				                       GetMessage(MessageEnum.InvoiceNoLongerEditable);
		}
		if (!string.IsNullOrEmpty(invoiceIdsWithIssue))
		{
			invoiceIdsWithIssue = GetMessage(MessageEnum.InvoicePartialInvoiceLinesNotEditable) +
			                      invoiceIdsWithIssue;
			throw new WorkBookMessageException(invoiceIdsWithIssue,
				MessageEnum.InvoicePartialInvoiceLinesNotEditable);
		}

		return true;
	}

	/// <summary>
	/// The partial invoice lines (job expenditures on an invoice) with the invoice's currency: one line by its id, the
	/// lines of an invoice, or the lines of a job. The job query keeps only lines of jobs the user may see, as the invoice
	/// line service reads its lines.
	/// </summary>
	async Task<List<InvoicePartialInvoiceVisualization>> GetInvoicePartialLines(int id, IdType type = IdType.InvoicePartial)
	{
		var query = await ResolveAsync(new JobSqlExpressionRequest());
		query.Join<Job, Invoice>((j, i) => j.Id == i.JobId);
		query.Join<Invoice, InvoicePartialInvoice>((i, ipi) => i.Id == ipi.InvoiceId);

		switch (type)
		{
			case IdType.Invoice:
				query.Where<InvoicePartialInvoice>(x => x.InvoiceId == id);
				break;
			case IdType.Job:
				query.Where<InvoicePartialInvoice>(x => x.JobId == id);
				break;
			default:
				query.Where<InvoicePartialInvoice>(x => x.Id == id);
				break;
		}

		query.Select<InvoicePartialInvoice, Invoice>((ipi, i) => new { ipi, i.CurrencyId });

		return await Db.WBSelectAsync<Job, InvoicePartialInvoiceVisualization>(query);
	}

	enum IdType
	{
		InvoicePartial = 1,
		Invoice = 2,
		Job = 3
	}
}
