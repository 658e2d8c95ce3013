/*
 * Checks that LeftJoinToActivityVat adds a left join to ActVat under the given alias. The join is
 * on the two given columns and on a ManuallyCorrectionCode of 0, with names quoted by the dialect
 * in use.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using Xunit;

namespace WorkBook.Tests.FinanceAdministrationDataAccess;

public class SqlExpressionExtensionTests
{
    [Fact]
    public void LeftJoinToActivityVatJoinsOnTheGivenColumnsAndLeavesOutManuallyCorrectedRows()
    {
        // The expected text is built from the same dialect, so its quoting matches whatever
        // provider OrmLiteConfig holds.
        var dialect = OrmLiteConfig.DialectProvider;
        var expression = dialect.SqlExpression<Company>();

        expression.LeftJoinToActivityVat("av", "c.ActVatId", "c.CompID");

        var table = dialect.GetQuotedTableName("ActVat");
        var sql = expression.ToSelectStatement();
        Assert.Contains($"LEFT JOIN {table} av ON c.ActVatId = av.{dialect.GetQuotedColumnName("ActVatId")}"
                        + $" AND c.CompID = av.{dialect.GetQuotedColumnName("CompId")}"
                        + $" AND av.{dialect.GetQuotedColumnName("ManuallyCorrectionCode")} = 0", sql);
    }
}
