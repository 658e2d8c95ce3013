using System.Data;

namespace WorkBook.Shared.DataAccess.Validation;

/// <summary>
/// The extension form of <see cref="SqlParametersValidator"/>'s methods, as the services call them on the value itself
/// (<c>idParam.ParseDbParameter&lt;int&gt;()</c>, <c>amount.ValidateSqlMoney()</c>, <c>amount.ValidateSqlDecimal(18, 2)</c>);
/// each hands on to the static method of the same name.
/// </summary>
public static class SqlParameterExtensions
{
    public static T ParseDbParameter<T>(this IDbDataParameter parm, T defaultvalue = default) =>
        SqlParametersValidator.ParseDbParameter(parm, defaultvalue);

    public static bool ValidateSqlDecimal(this decimal? value, int precision, int scale) =>
        SqlParametersValidator.ValidateSqlDecimal(value, precision, scale);

    public static bool ValidateSqlMoney(this decimal? value) =>
        SqlParametersValidator.ValidateSqlMoney(value);
}
