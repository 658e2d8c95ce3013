using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services
{
	public partial class BankService : WorkBookService
	{
		/// <summary>
		/// Delete
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<GenericBoolResponse> Delete(BankReconciliationHeaderDeleteRequest request)
		{
			var data = await Db.SingleAsync<BankReconciliationHeader>(x => x.Id == request.Id);

			// A header that does not exist counts as already deleted, so repeating the delete
			// still reports success.
			if (data == null)
				return new GenericBoolResponse() { Success = true };

			// BankId on the header is nullable, so the bank id is cast to int? for the comparison
			// to translate.
			var bank = await Db.SingleAsync<Bank>(x => (int?)x.Id == data.BankId);

			if (bank == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.BankNotFoundError), MessageEnum.BankNotFoundError);

			// Access is checked against the bank that owns the header, not a bank id supplied by
			// the caller.
			await Get(new BankAccessRequest() { BankId = bank.Id, CompanyId = request.CompanyId });

			var q = Db.From<ABRImportData>();

			q.Join<ABRImportData, BankReconciliationElimination>((x, y) => x.Id == y.ABRImportDataRecordId);
			q.Join<BankReconciliationElimination, BankReconciliation>((bre, br) => bre.BankReconcileId == br.Id);
			q.Where<BankReconciliation>(x => x.BankReconcileHeaderId == request.Id);

			var q2 = Db.From<BankReconciliation>();
			q2.Where<BankReconciliation>(x => x.BankReconcileHeaderId == request.Id);

			var q3 = Db.From<BankReconciliation>();
			q3.Where<BankReconciliation>(x => x.BankReconcileHeaderId == request.Id && x.Reconciled == false && x.ReconcileSubTotal == false);

			await CreateTransactionAsync(() =>
			{
				return Task.CompletedTask;
			}).ConfigureAwait(false);

			// Notify users that stuff has switched
			this.SendToChannel("BankReconciliationManualUpdated", new { HeaderId = request.Id, Action = "Delete" });

			return new GenericBoolResponse() { Success = true };
		}

		/// <summary>
		/// Get
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<BankReconciliation>> Get(BankReconciliationsRequest request)
		{
			await Get(new BankAccessRequest() { CompanyId = request.CompanyId, BankId = request.BankId });
			var q = Db.From<BankReconciliation>();
			q.Join<BankReconciliationElimination>((br, bre) => br.Id == bre.BankReconcileId);
			// A null header id marks reconciliations not yet attached to a header, and the inner
			// join keeps only those with at least one elimination.
			q.Where<BankReconciliation>(x => x.BankId == request.BankId && x.BankReconcileHeaderId == null);
			// One row per reconciliation; without distinct the join returns a row for each of its
			// eliminations.
			q.SelectDistinct();

			return await Db.SelectAsync(q);
		}

		/// <summary>
		/// Get
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<decimal> Get(ReconcileBalanceRequest request)
		{
			// Check users access to the bank
			await Get(new BankAccessRequest() { CompanyId = request.CompanyId, BankId = request.Id });
			// The balance is computed for the current session user as well as the bank.
			using var cmd = Db.SqlProc("ABRGetReconcileBalance", new { UserId = UserSession.UserId, BankId = request.Id });
			// Only the first row of the procedure's result is used, and its Balance column is read
			// by name at runtime.
			dynamic result = (await cmd.ConvertToListAsync<object>()).FirstOrDefault();

			return result.Balance;
		}
	}
}
