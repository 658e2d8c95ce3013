using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Validation;
using Xunit;

namespace WorkBook.Tests.SharedDataAccess;

/// <summary>
/// 013's SQL parameter checks (SqlParametersValidator), which the data parts and module services run before they write:
/// a decimal fits when its integer digits fit precision minus scale, money must lie in SQL Server's money range, and an
/// output parameter reads DBNull as the default and converts its value independently of the thread's culture.
/// </summary>
public class SqlParametersValidatorTests
{
    [Fact]
    public void Decimals_must_fit_their_column_and_money_the_money_range()
    {
        Assert.True(SqlParametersValidator.ValidateSqlDecimal(999.99m, 5, 2));
        Assert.False(SqlParametersValidator.ValidateSqlDecimal(1000m, 5, 2));
        Assert.False(SqlParametersValidator.ValidateSqlDecimal(-1000m, 5, 2));
        Assert.True(SqlParametersValidator.ValidateSqlDecimal(null, 5, 2));
        Assert.Throws<ArgumentOutOfRangeException>(() => SqlParametersValidator.ValidateSqlDecimal(1m, 5, 6));
        Assert.True(SqlParametersValidator.ValidateSqlMoney(922337203685477.5807m));
        Assert.False(SqlParametersValidator.ValidateSqlMoney(922337203685478m));
        Assert.False(SqlParametersValidator.ValidateSqlMoney(-922337203685478m));
    }

    [Fact]
    public void An_output_parameter_reads_null_as_the_default_and_converts_whatever_the_culture()
    {
        var culture = Thread.CurrentThread.CurrentCulture;
        try
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("da-DK");
            var empty = new SqlParameter("@RecId", SqlDbType.Int) { Direction = ParameterDirection.Output, Value = DBNull.Value };

            Assert.Null(SqlParametersValidator.ParseDbParameter<int?>(empty));
            Assert.Equal(7, SqlParametersValidator.ParseDbParameter(empty, 7));
            Assert.Equal(1.5m, SqlParametersValidator.ParseDbParameter<decimal?>(new SqlParameter("@Rate", SqlDbType.NVarChar) { Value = "1.5" }));
            Assert.Equal(42, SqlParametersValidator.ParseDbParameter<int?>(new SqlParameter("@Id", SqlDbType.BigInt) { Value = 42L }));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }
}
