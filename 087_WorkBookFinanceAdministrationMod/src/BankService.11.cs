/*
 * Lists a bank's reconciliations that have no header and at least one elimination row, after an
 * access request for the same company and bank is awaited.
 */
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
		/// Get
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<BankReconciliation>> Get(BankReconciliationsRequest request)
		{
			// Its result is discarded; it only has to finish before the query runs.
			await Get(new BankAccessRequest() { CompanyId = request.CompanyId, BankId = request.BankId });
			var q = Db.From<BankReconciliation>();
			// An inner join drops reconciliations that have no elimination rows.
			q.Join<BankReconciliationElimination>((br, bre) => br.Id == bre.BankReconcileId);
			q.Where<BankReconciliation>(x => x.BankId == request.BankId && x.BankReconcileHeaderId == null);
			// One reconciliation with several eliminations would otherwise be returned once per
			// joined row.
			q.SelectDistinct();

			return await Db.SelectAsync(q);
		}
	}
}
