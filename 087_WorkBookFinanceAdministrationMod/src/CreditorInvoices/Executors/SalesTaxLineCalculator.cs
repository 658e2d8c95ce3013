/*
 * Computes sales tax lines by passing one or more input rows to the GetSalesTaxLines stored
 * procedure and reading the results back within the same database command. The two single-row
 * methods each build one SalesTaxLineInputData and differ only in whether the amount is marked as
 * net or as total. GetSalesTaxLines instead takes a set of rows built by the caller. All three go
 * through GetSalesTaxLinesInternal, and each caller fixes the result row type there.
 */
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

public class SalesTaxLineCalculator : ISalesTaxLineCalculator
{
    private readonly IDbConnector _dbConnector;

    private const string GetSalesTaxLinesCommandText =
        "EXEC GetSalesTaxLines @InputData\r\n" +
        "DELETE SalesTaxLineOutputData OUTPUT DELETED.* WHERE [session_id] = @@SPID";

    public SalesTaxLineCalculator(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public Task<List<SalesTaxLinesAdvanceVisualization>> GetSalesTaxLinesBasedOnNetAmount(
        int taxCodeId,
        DateTime date,
        int? activityId,
        decimal? netAmount,
        TaxCodeUse useType,
        int companyId)
    {
        // The amount is passed through as given, including null, and is flagged as a net figure so
        // the procedure treats it as the pre-tax base.
        IEnumerable<SalesTaxLineInputData> inputData = new[]
        {
            new SalesTaxLineInputData
            {
                TaxCodeId = taxCodeId,
                Date = date,
                ActivityId = activityId,
                Amount = netAmount,
                BasedOnAmount = BasedOnAmount.Net,
                UseType = useType,
                CompanyId = companyId
            }
        };

        return GetSalesTaxLinesInternal<SalesTaxLinesAdvanceVisualization>(inputData);
    }

    public Task<List<SalesTaxLinesAdvanceVisualization>> GetSalesTaxLinesBasedOnTotalAmount(
        int taxCodeId,
        DateTime date,
        int? activityId,
        decimal? totalAmount,
        TaxCodeUse useType,
        int companyId)
    {
        IEnumerable<SalesTaxLineInputData> inputData = new[]
        {
            new SalesTaxLineInputData
            {
                TaxCodeId = taxCodeId,
                Date = date,
                ActivityId = activityId,
                Amount = totalAmount,
                BasedOnAmount = BasedOnAmount.Total,
                UseType = useType,
                CompanyId = companyId
            }
        };

        return GetSalesTaxLinesInternal<SalesTaxLinesAdvanceVisualization>(inputData);
    }

    public Task<List<SalesTaxLinesWithReferenceIdVisualization>> GetSalesTaxLines(
        IEnumerable<SalesTaxLineInputData> inputData)
    {
        return GetSalesTaxLinesInternal<SalesTaxLinesWithReferenceIdVisualization>(inputData);
    }

    /// <summary>
    /// T must derive from SalesTaxLinesAdvanceVisualization, and ConvertToListAsync maps the
    /// columns of the deleted rows onto T. This lets each public caller choose the plain shape or
    /// the shape with a reference id.
    /// </summary>
    private async Task<List<T>> GetSalesTaxLinesInternal<T>(
        IEnumerable<SalesTaxLineInputData> inputData)
        where T : SalesTaxLinesAdvanceVisualization
    {
        // The whole input sequence becomes one parameter named InputData, which matches @InputData
        // in the command text.
        SqlParameter param = WBIds.CreateSalesTaxLineInputDataSqlParameter("InputData", inputData);

        return await _dbConnector.Db.Exec(async dbCmd =>
        {
            dbCmd.CommandText = GetSalesTaxLinesCommandText;
            dbCmd.Parameters.Add(param);
            return await dbCmd.ConvertToListAsync<T>();
        });
    }
}
