/*
 * Serves reads and edits of the numbered phases of an invoice, each phase grouping the invoice
 * lines that carry its number in PhaseNumber. Every edit except reordering first passes
 * CheckInvoiceStatus, so it works only on an existing invoice that has status 10 and no invoice
 * number. Inserts pick free numbers through GetNextPhaseNumber. Moves swap a phase's number, and
 * its lines' numbers, with its neighbour's. Each change is announced on the "InvoicePhaseUpdated"
 * channel with the invoice id and an action name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Jobs.Module.Services.Invoices;

[Authenticate, RequiredRole("Employee")]
public partial class InvoicePhaseService : WorkBookService
{
	/// <summary>
	/// Returns the phase only when it belongs to the given invoice. Only a negative Id is rejected
	/// here, so an Id of 0 passes the check.
	/// </summary>
	public async Task<InvoicePhase> Get(InvoicePhaseRequest request)
	{
		if (request.Id < 0)
		{
			throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "Phase Id must be larger then 0");
		}

		if (request.InvoiceId <= 0)
		{
			throw new ArgumentOutOfRangeException(nameof(request.InvoiceId), request.InvoiceId, "Invoice Id must be larger then 0");
		}

		var invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice == null)
		{
			throw MessageException(MessageEnum.InvoiceNotFound);
		}

		return await Db.SingleAsync(Db.From<InvoicePhase>()
			.Where(x => x.InvoiceId == request.InvoiceId && x.Id == request.Id));
	}

	/// <summary>
	/// Checks that the invoice resolves, then lists its phases sorted by Number.
	/// </summary>
	public async Task<List<InvoicePhase>> Get(InvoicePhasesRequest request)
	{
		if (request.InvoiceId <= 0)
		{
			throw new ArgumentOutOfRangeException(nameof(request.InvoiceId), request.InvoiceId, "Invoice Id must be larger then 0");
		}

		var invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice == null)
		{
			throw MessageException(MessageEnum.InvoiceNotFound);
		}

		return await Db.SelectAsync(Db.From<InvoicePhase>()
			.Where(x => x.InvoiceId == request.InvoiceId)
			.OrderBy(x => x.Number));
	}

	/// <summary>
	/// Inserts a phase. A Number of 0 asks for the next free number, and any other number must not
	/// already be taken on the invoice.
	/// </summary>
	public async Task<InvoicePhase> Put(InvoicePhase request)
	{
		await CheckInvoiceStatus(request.InvoiceId);
		int? newRecordId = null;

		// A page break that is not a known value of the InvoicePhasePageBreaks enum is stored as
		// 0.
		if (!EnumValueCheck(WBEnumsEnum.InvoicePhasePageBreaks, request.PageBreak))
		{
			request.PageBreak = 0;
		}

		if (request.Number != 0 && await Db.ExistsAsync<InvoicePhase>(ip => ip.InvoiceId == request.InvoiceId && ip.Number == request.Number))
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.InvoicePhaseNumberExist).Replace("¤T1¤", request.Number.ToString()), MessageEnum.InvoicePhaseNumberExist);
		}

		if (request.Number == 0)
		{
			request.Number = await GetNextPhaseNumber(request.InvoiceId);
		}

		// A concurrent insert can take the same number between the check and the insert. The loop
		// makes up to three attempts and takes a fresh number before each retry, so an explicitly
		// requested number can also be replaced.
		int retries = 0;

		while (retries < 3)
		{
			try
			{
				if (retries > 0)
				{
					request.Number = await GetNextPhaseNumber(request.InvoiceId);
				}

				long newRecordIdValue = await Db.InsertAsync(request, selectIdentity: true);
				newRecordId = (int)newRecordIdValue;
				break; // Exit the loop if the insert is successful
			}
			catch (SqlException ex) when (ex.Number == 2627) // Unique constraint violation
			{
				// SQL Server error 2627 is a unique-key violation. After the third one, the error
				// reports the number of the last attempt.
				retries++;

				if (retries >= 3)
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.InvoicePhaseNumberExist).Replace("¤T1¤", request.Number.ToString()), MessageEnum.InvoicePhaseNumberExist);
				}

				await Task.Delay(1000); // Wait before retrying
			}
		}

		if (newRecordId == null)
		{
			throw MessageException(MessageEnum.UnexpectedError);
		}

		SendToChannel("InvoicePhaseUpdated", new { recordId = newRecordId.Value, invoiceId = request.InvoiceId, action = "Insert" });

		// Reads the row back so the caller gets the stored values.
		return await Db.SingleByIdAsync<InvoicePhase>((int)newRecordId);
	}

	/// <summary>
	/// Updates an existing phase, which must belong to the invoice named in the request; its new
	/// Number must not be used by another phase of that invoice.
	/// </summary>
	public async Task<InvoicePhase> Post(InvoicePhase request)
	{
		await CheckInvoiceStatus(request.InvoiceId);
		var phase = await Db.SingleByIdAsync<InvoicePhase>(request.Id);
		if (phase == null || phase.InvoiceId != request.InvoiceId)
		{
			throw MessageException(MessageEnum.NotFound);
		}

		if (await Db.ExistsAsync<InvoicePhase>(x => x.InvoiceId == request.InvoiceId && x.Number == request.Number && x.Id != request.Id))
		{
			throw MessageException(MessageEnum.InvoicePhaseNumberInUse);
		}

		if (!EnumValueCheck(WBEnumsEnum.InvoicePhasePageBreaks, request.PageBreak))
		{
			request.PageBreak = 0;
		}

		await Db.UpdateAsync(request);

		// done is true only when the update changed the phase number.
		SendToChannel("InvoicePhaseUpdated", new { recordId = request.Id, invoiceId = request.InvoiceId, done = phase.Number != request.Number, action = "Updated" });

		return request;
	}

	/// <summary>
	/// Renumbers phases through the JobInvPhaseRenum stored procedure. The lock rule here is Status
	/// &gt; 10 rather than CheckInvoiceStatus, so invoice numbers and statuses below 10 are not
	/// checked.
	/// </summary>
	public async Task<bool> Post(InvoiceOrderPhasesRequest request)
	{
		var invoice = await ResolveAsync(new InvoiceRequest { Id = request.InvoiceId });
		if (invoice == null)
		{
			throw MessageException(MessageEnum.InvoiceDoesNotExist);
		}

		if (invoice.Status > 10)
		{
			throw MessageException(MessageEnum.InvoiceLocked);
		}

		if (!await Db.ExistsAsync<InvoicePhase>(ip => ip.InvoiceId == request.InvoiceId))
		{
			return true; // No phases to order so return immediately
		}

		using var sp = Db.SqlProc("JobInvPhaseRenum", new { UserId = UserSession.UserId, InvoiceId = request.InvoiceId });
		await sp.ExecuteNonQueryAsync();

		SendToChannel("InvoicePhaseUpdated", new { invoiceId = request.InvoiceId, done = true, action = "Updated" });

		return true;
	}

	/// <summary>
	/// Moves a phase one place. Direction true swaps it with the phase numbered one higher, false
	/// with the one numbered one lower. It returns the phase list after a swap, or the unchanged
	/// phase when there is nothing to swap with.
	/// </summary>
	public async Task<object> Post(InvoiceMovePhaseRequest request)
	{
		var oldPhase = await Db.SingleAsync(Db.From<InvoicePhase>()
			.Where(x => x.InvoiceId == request.InvoiceId && x.Id == request.Id));

		if (oldPhase == null)
		{
			throw MessageException(MessageEnum.InvoicePhaseNotFound);
		}

		var invoice = await ResolveAsync(new InvoiceRequest
		{
			Id = request.InvoiceId
		});

		if (invoice == null)
		{
			throw MessageException(MessageEnum.InvoiceDoesNotExist);
		}

		await CheckInvoiceStatus(request.InvoiceId);

		// Determine old and new phase numbers
		int oldPhaseNumber = oldPhase.Number;

		// Phase 1 cannot move lower, so it comes back unchanged.
		if ((oldPhaseNumber == 1) && (!request.Direction))
		{
			return oldPhase;
		}

		int newPhaseNumber = request.Direction ? oldPhaseNumber + 1 : oldPhaseNumber - 1;
		if (newPhaseNumber == 0)
		{
			throw new ArgumentOutOfRangeException("PhaseNumber", newPhaseNumber, "Phase number must be larger then 0");
		}

		var newPhase = await Db.SingleAsync(Db.From<InvoicePhase>().Where(x => x.InvoiceId == request.InvoiceId && x.Number == newPhaseNumber));

		// With no phase at the target number, such as moving the last phase higher, nothing
		// changes.
		if (newPhase == null)
		{
			return oldPhase;
		}

		var newPhaseId = newPhase.Id;

		// Dictionaries for updating phase numbers
		var newPhaseDic = new Dictionary<string, string>();
		// The swap passes through 0. Moving phase 3 lower, for example: the neighbour 2 becomes 0,
		// phase 3 becomes 2, then the neighbour becomes 3. No two phases share a number at any
		// step.
		var oldPhaseDic = new Dictionary<string, string>();

		newPhaseDic.Add("Id", newPhaseId.ToString());
		newPhaseDic.Add("Number", "0");

		oldPhaseDic.Add("Id", request.Id.ToString());
		oldPhaseDic.Add("Number", newPhaseNumber.ToString());

		// Both line sets are read before any patch. Otherwise the lines just moved to
		// newPhaseNumber would be picked up again and moved back.
		var oldLines = await Db.SelectAsync(Db.From<InvoiceLine>().Where(x => x.InvoiceId == request.InvoiceId && x.PhaseNumber == oldPhaseNumber));
		var newLines = await Db.SelectAsync(Db.From<InvoiceLine>().Where(x => x.InvoiceId == request.InvoiceId && x.PhaseNumber == newPhaseNumber));

		foreach (var l in oldLines)
		{
			var dic = new Dictionary<string, string>();
			dic.Add("Id", l.Id.ToString());
			dic.Add("PhaseNumber", newPhaseNumber.ToString());

			await (await this.PatchObject<InvoiceLine>(_userSessionProvider, dic)).Execute(false);
		}

		foreach (var l in newLines)
		{
			var dic = new Dictionary<string, string>();
			dic.Add("Id", l.Id.ToString());
			dic.Add("PhaseNumber", oldPhaseNumber.ToString());

			await (await this.PatchObject<InvoiceLine>(_userSessionProvider, dic)).Execute(false);
		}

		// Update phase numbers using dictionaries
		await (await this.PatchObject<InvoicePhase>(_userSessionProvider, newPhaseDic)).Execute(false);
		await (await this.PatchObject<InvoicePhase>(_userSessionProvider, oldPhaseDic)).Execute(false);

		// Swap back the dictionaries for final update
		newPhaseDic.Remove("Id");
		newPhaseDic.Remove("Number");
		newPhaseDic.Add("Id", newPhaseId.ToString());
		newPhaseDic.Add("Number", oldPhaseNumber.ToString());

		await (await this.PatchObject<InvoicePhase>(_userSessionProvider, newPhaseDic)).Execute(false);

		SendToChannel("InvoicePhaseUpdated", new { invoiceId = request.InvoiceId, done = true, action = "Updated" });

		// Return the updated list of phases
		return await Get(new InvoicePhasesRequest { InvoiceId = request.InvoiceId });
	}

	/// <summary>
	/// Deletes a phase that has no lines. A missing phase, or one on another invoice, is ignored
	/// without an error.
	/// </summary>
	public async Task Delete(InvoicePhase request)
	{
		if (request == null)
		{
			throw new ArgumentNullException(nameof(request));
		}

		await CheckInvoiceStatus(request.InvoiceId);

		var existingPhase = await Db.SingleByIdAsync<InvoicePhase>(request.Id);
		var phase = existingPhase;
		if (phase == null || phase.InvoiceId != request.InvoiceId)
		{
			return;
		}

		var lineCount = await Db.CountAsync(Db.From<InvoiceLine>().Where(x => x.InvoiceId == phase.InvoiceId && x.PhaseNumber == phase.Number));
		if (lineCount > 0)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.InvoicePhaseDeleteFailHasLinesAttached), MessageEnum.InvoicePhaseDeleteFailHasLinesAttached);
		}

		// The count runs with an update lock inside the transaction, so two deletes cannot both
		// see two phases and leave the invoice with none.
		await CreateTransactionAsync(async () =>
		{
			var sql = Db.WBFrom<InvoicePhase>(WBSqlServerTableHint.UpdateLock).Where(x => x.InvoiceId == phase.InvoiceId);

			var numberOfPhases = await Db.CountAsync(sql);

			if (numberOfPhases <= 1)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.InvoicePhaseDeleteFailCannotDeleteAllPhases), MessageEnum.InvoicePhaseDeleteFailCannotDeleteAllPhases);
			}

			// The message is sent before the delete, inside the transaction.
			SendToChannel("InvoicePhaseUpdated", new { recordId = request.Id, invoiceId = request.InvoiceId, action = "Deleted" });

			await Db.DeleteByIdAsync<InvoicePhase>(request.Id);
		});
	}

	public async Task<List<InvoicePhase>> Post(InvoicePhasesDeleteUnused request)
	{
		_connectionReuser.ReuseConnection();

		await CheckInvoiceStatus(request.InvoiceId);

		await CreateTransactionAsync(async () =>
		{
			// With the left join and the l.Id == null condition, only phases of this invoice that
			// no line refers to are kept, and those are deleted.
			var sqlUnused = Db.From<InvoicePhase>().LeftJoin<InvoiceLine>(
				(p, l) => p.Number == l.PhaseNumber && l.InvoiceId == p.InvoiceId)
				.Where<InvoicePhase, InvoiceLine>((p, l) => p.InvoiceId == request.InvoiceId && l.Id == null);

			await Db.ParameterizeDeleteAsync(sqlUnused, false);

			// If we wound up with zero invoice phases create an empty one to sort that.
			if (!await Db.ExistsAsync<InvoicePhase>(ip => ip.InvoiceId == request.InvoiceId))
			{
				// With no phases left, GetNextPhaseNumber yields 1, so the replacement phase gets
				// number 1.
				var newPhase = await Put(new InvoicePhase { InvoiceId = request.InvoiceId });
			}
		});

		SendToChannel("InvoicePhaseUpdated", new { invoiceId = request.InvoiceId, action = "Deleted" });

		return await Get(new InvoicePhasesRequest { InvoiceId = request.InvoiceId });
	}

	/// <summary>
	/// The number after the highest phase number of the invoice; 1 for an invoice without phases.
	/// </summary>
	private async Task<int> GetNextPhaseNumber(int invoiceId)
	{
		// The maximum is null when the invoice has no phases, giving 0 + 1. Gaps are not reused:
		// numbers 1, 2 and 5 give 6.
		var maxNumber = await Db.ScalarAsync<InvoicePhase, int?>(x => Sql.Max(x.Number), x => x.InvoiceId == invoiceId);
		return maxNumber.GetValueOrDefault() + 1;
	}

	/// <summary>
	/// An invoice is editable only with status exactly 10 and no invoice number assigned. A
	/// non-positive id fails before any lookup.
	/// </summary>
	private async Task CheckInvoiceStatus(int invoiceId)
	{
		if (invoiceId <= 0)
		{
			throw new ArgumentOutOfRangeException("InvoiceId", invoiceId, "InvoiceId must be larger then 0");
		}

		var invoice = await ResolveAsync(new InvoiceRequest { Id = invoiceId });

		if (invoice == null)
		{
			throw MessageException(MessageEnum.InvoiceNotFound);
		}

		if ((invoice.Status != 10) || (invoice.Number != null))
		{
			throw new ArgumentException("The invoice specified is locked for editing", "InvoiceId");
		}
	}

	/// <summary>
	/// Creates a phase row for each phase number that lines use but that has no phase, and rejects
	/// calls that are not in-process.
	/// </summary>
	public async Task<bool> Post(InvoicePhasesAddMissingInternalRequest request)
	{
		if (!Request.IsInProcessRequest())
		{
			throw new WorkBookServerException("This request can only be called internally");
		}

		var existingPhasesQuery = Db.From<InvoicePhase>().Where(ip => ip.InvoiceId == request.InvoiceId);
		existingPhasesQuery.Select(ip => ip.Number);

		var existingPhases = await Db.ColumnDistinctAsync<int>(existingPhasesQuery);

		var linesQuery = Db.From<InvoiceLine>().Where(il => il.PhaseNumber != null && il.InvoiceId == request.InvoiceId);
		linesQuery.Select(il => il.PhaseNumber);

		var linePhases = await Db.ColumnDistinctAsync<int>(linesQuery);
		// Except also removes duplicates. Lines on phases 1, 2 and 4 with phases 1 and 2 present
		// insert phase 4 only.
		var missingPhases = linePhases.Except(existingPhases);

		await Db.InsertAllAsync(missingPhases.Select(x => new InvoicePhase() { InvoiceId = request.InvoiceId, Number = x }));

		return true;
	}
}
