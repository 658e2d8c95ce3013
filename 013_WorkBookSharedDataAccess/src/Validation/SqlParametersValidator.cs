using ServiceStack.FluentValidation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Shared.DataAccess.Validation;
public static class SqlParametersValidator
{
    /// <summary>
    /// Used to read the value of an Db parameter and handle it according to its type
    /// </summary>
    /// <typeparam name="T">Type of the Output</typeparam>
    /// <param name="parm">Parmeter to extract from the DB</param>
    /// <param name="defaultvalue">Default value if the parm is null</param>
    public static T ParseDbParameter<T>(IDbDataParameter parm, T defaultvalue = default)
    {
        // Nullable targets are unwrapped so Convert.ChangeType gets the underlying type, e.g. int?
        // becomes int.
        Type outputtype = typeof(T);

        Type nullableType = Nullable.GetUnderlyingType(outputtype) ?? outputtype;
        outputtype = nullableType;

        if (parm.Value == null || DBNull.Value.Equals(parm.Value))
        {
            // A default equal to default(T) adds nothing, so both branches return the same value
            // in that case.
            if (defaultvalue != null && !defaultvalue.Equals(default(T)))
                return defaultvalue;
            return default(T);
        }

        // Invariant culture keeps string values such as "1.5" parsing the same on every server
        // locale.
        return (T)Convert.ChangeType(parm.Value, outputtype, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Checks that the date fits the SQL datetime range. Throws a ValidationException if it does not
    /// </summary>
    /// <param name="DateTime">Date to check; NULL is valid</param>
    /// <param name="Name">Used in the error list to express what value is incorrect</param>
    public static void ValidateDateTime(DateTime? DateTime, string Name = "DateTime")
    {
        ValidateDateTime((DateTime, Name));
    }
    /// <summary>
    /// Collects every invalid name before throwing, so one exception lists all bad dates at once.
    /// </summary>
    public static void ValidateDateTime(params (DateTime? Time, string Name)[] DataPairs)
    {
        List<string> error = [];

        foreach (var tuple in DataPairs)
        {
            // A null Name is reported as "DateTime".
            if (!IsValidSqlDateTime(tuple.Time))           
                error.Add(tuple.Name ?? "DateTime");
        }

        if (error.Count > 0)
            throw new ValidationException("Invalid dates", error.Select(name => new ServiceStack.FluentValidation.Results.ValidationFailure(name, "Invalid date")).ToList());
    }

    /// <summary>
    /// Checks if the given DateTime is null or within the SQL datetime range
    /// </summary>
    /// <param name="dateTime">Date to check</param>
    public static bool IsValidSqlDateTime(DateTime? dateTime)
    {
        if (dateTime == null)
            return true;
        // SqlDateTime covers 1753-01-01 to 9999-12-31; DateTime.MinValue fails here.
        return dateTime.Value >= SqlDateTime.MinValue.Value && dateTime.Value <= SqlDateTime.MaxValue.Value;
    }
    /// <summary>
    /// Checks if the given value fits a SQL decimal with the given precision and scale.
    /// It returns true if the value is null
    /// </summary>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public static bool ValidateSqlDecimal(decimal? value, int precision, int scale)
    {
        // SQL Server decimal precision is limited to 1..38; zero passes this check.
        if (precision < 0 || precision > 38)
        {
            throw new ArgumentOutOfRangeException(nameof(precision));
        }

        if (scale < 0 || scale > precision)
        {
            throw new ArgumentOutOfRangeException(nameof(scale));

        }
        if (value == null)
            return true;

        // Builds the largest value of the given shape, e.g. precision 5, scale 2 gives 999.99;
        // values with more fractional digits than scale are not rejected.
        var max_value = SqlDecimal.Parse($"{"".PadRight(precision - scale, '9')}.{"".PadRight(scale, '9')}");

        if (value.Value > max_value || value.Value < -max_value)
            return false;

        return true;
    }

    /// <summary>
    /// Check if the given value is between the valid values for sql money
    /// It returns true if the value is null
    /// </summary>
    /// <param name="value">Value to check</param>
    public static bool ValidateSqlMoney(decimal? value)
    {
        if (value == null)
            return true;
        // SqlMoney holds about plus or minus 922 trillion with four decimals; extra fractional
        // digits are not checked.
        if (value > SqlMoney.MaxValue.Value || value < SqlMoney.MinValue.Value)
            return false;
        return true;
    }

}
