/*
 * Runs the GetExpenseTaxLinesAdvanced stored procedure through the injected database connection
 * and maps each returned row to SalesTaxLinesAdvanceVisualization. Besides the connector it keeps
 * no state, so each Execute call is a separate query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Logic.Services.Abstracts.SalesTax; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.CreditorInvoices.Requests; (namespace held by no part)
// using WorkBook.FinanceAdministration.ServiceModel.CreditorInvoices.Responses; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

public class GetExpenseTaxLinesAdvancedExecutor : IGetExpenseTaxLinesAdvancedExecutor {
	private readonly IDbConnector _dbConnector;

	public GetExpenseTaxLinesAdvancedExecutor(IDbConnector dbConnector)
	{
		_dbConnector = dbConnector;
	}

	public async Task<List<SalesTaxLinesAdvanceVisualization>> Execute(int? TaxCodeId, System.DateTime Date, int? ActivityId, decimal? NetAmount, TaxCodeUse UseType, int CompanyId) {
		// The property names of this anonymous object must match the @-placeholders in the SQL
		// text, because OrmLite binds values by name.
		var parameters = new
		{
				taxcodeid = TaxCodeId,
				date = Date,
				aid = ActivityId,
				netAmount = NetAmount,
				useType = (int)UseType,
				compId = CompanyId
		};
		
		// The values go in as bound parameters, not as SQL text. The net amount feeds the
		// procedure's @TotalAmount, and the enum is sent as its integer value.
		var result = await _dbConnector.Db.SqlListAsync<SalesTaxLinesAdvanceVisualization>($"EXEC GetExpenseTaxLinesAdvanced @TaxCodeId = @taxcodeid, @Date = @date, @AID = @aid, @TotalAmount = @netAmount , @UseType = @useType, @CompId = @compId ", parameters);
		return result;
	}
}
