/*
 * Recomputes the HasRates flag of sales tax codes: inside one transaction it finds which given
 * codes join to at least one rate row, then writes true or false to each code.
 */
namespace WorkBook.FinanceAdministration.Module.Services;

using ServiceStack;
using ServiceStack.OrmLite;
using Shared.DataAccess.Extensions;
using Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;

public partial class SalesTaxService : WorkBookService {
	public async Task PostHasRatePatchAsync(IEnumerable<int> ids) {
		// Empty input returns before any query or transaction.
		if (ids.Count() == 0) {
			return;
		}

		// Duplicates must go, because ToDictionary throws on a repeated key.
		ids = ids.Distinct();
		// The query is only built here; it runs inside the transaction.
		var expr = this.Db.WBFrom<SalesTaxCodeRate>(ServiceStack.OrmLite.SqlServer.SqlServerTableHint.Serializable)
				.Join<SalesTaxCodeRate, SalesTaxCodeDTO>((x, y) => x.TaxCodeId == y.Id)
				.WBIn<SalesTaxCodeRate, SalesTaxCodeDTO>(x => x.Id, ids)
				.Select<SalesTaxCodeDTO>(x => x.Id)
				.GroupBy<SalesTaxCodeDTO>(x => x.Id);

		await this.CreateTransactionAsync(async () =>
		{
			var salesTaxCodesToUpdate = await this.Db.WBSelectAsync<SalesTaxCodeRate, int>(expr);
			// Ids 3 and 5, with rates only under 3, give {3: true, 5: false}.
			var taxCodeIdHasRatesList = ids.ToDictionary(x => x, x => salesTaxCodesToUpdate.Contains(x));

			// Each code gets its own update, so codes without rates are reset to false.
			foreach (var taxCodeHasRates in taxCodeIdHasRatesList) {
				await this.Db.UpdateOnlyFieldsAsync(new SalesTaxCodeDTO() {
					HasRates = taxCodeHasRates.Value
				}, x => new {
					x.HasRates
				}, x => x.Id == taxCodeHasRates.Key);
			}
		});
	}
}
