using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine.ServiceTools;
using ServiceStack;

namespace WorkBook.RestEngine.Db
{
public class SqlParametersValidator : ISqlParametersValidator
{
private IMessageProvider _messageProvider;

public SqlParametersValidator(IMessageProvider messageProvider)
{
_messageProvider = messageProvider;
}

public T ParseDbParameter<T>(IDbDataParameter parm, T defaultvalue = default(T))
{
var type = typeof(T);
type = Nullable.GetUnderlyingType(type) ?? type;

if (parm.Value == null || parm.Value.Equals(DBNull.Value))
{
// A null or DBNull value returns the default argument, or default(T) when none was given.
return defaultvalue != null && !defaultvalue.Equals(default(T)) ? defaultvalue : default(T);
}

// Converts the value to the underlying type of a nullable T with the invariant culture;
// incompatible values throw.
return (T)Convert.ChangeType(parm.Value, type, CultureInfo.InvariantCulture);
}

public void ValidateDateTime(DateTime? DateTime, string Name = "DateTime")
{
ValidateDateTime((DateTime, Name));
}

/// <summary>
/// Collects every out-of-range name first, then throws once. Nulls pass. The SQL datetime range
/// begins at 1753-01-01, so DateTime.MinValue fails.
/// </summary>
public void ValidateDateTime(params (DateTime? DateTimes, string Names)[] DataPairs)
{
List<string> errors = new List<string>();

foreach (var dataPair in DataPairs)
{
if(dataPair.DateTimes.HasValue && ((dataPair.DateTimes.Value < SqlDateTime.MinValue.Value) || (dataPair.DateTimes.Value > SqlDateTime.MaxValue.Value)))
{
errors.Add(dataPair.Names ?? "DateTime");
}
}

if (errors.Count > 0)
{
throw new WorkBookServerException(_messageProvider.GetMessage(MessageEnum.SQL_INVALID_DATETIME) + Environment.NewLine + errors.Join(", "));
}
}

/// <summary>
/// Method to validate if value of type decimal is compatible with SQL Server Decimal type
/// </summary>
/// <param name="value">decimal value that need tpp be validated</param>
/// <param name="precision">scale <= precision <= 38</param>
/// <param name="scale">0 <= scale <= precision</param>
/// <returns></returns>
public bool ValidateSqlDecimal(decimal? value, int precision, int scale)
{
// Only 0..38 is accepted, which is SQL Server's maximum decimal precision.
if (precision < 0 || precision > 38)
{ throw new ArgumentOutOfRangeException(nameof(precision)); }

if (scale < 0 || scale > precision)
{ throw new ArgumentOutOfRangeException(nameof(scale)); }

if (!value.HasValue)
{ return true; }

// Prepare SqlDecimal parameters ranges from [original range] to [0]
var minSqlDecimal = 0 - SqlDecimal.Parse("".PadRight(precision - scale, '9') + "." + "".PadRight(scale, '9'));
// Prepare SqlDecimal parameters ranges from [original range] to [0]
var maxSqlDecimal = 0 + SqlDecimal.Parse("".PadRight(precision - scale, '9') + "." + "".PadRight(scale, '9'));

// according to https://msdn.microsoft.com/en-us/library/a3bw8kda.aspx SqlDecimal MinValue/MaxValue parameters is DEPENDING ON THE PRECISION AND SCALE!
SqlDecimal decValue1 = (SqlDecimal)value.Value;

if (decValue1 > maxSqlDecimal || decValue1 < minSqlDecimal)
{ return false; }
return true;
}

/// <summary>
/// Validate value of type decimal to be compatible with fixed money accounting type in Database
/// </summary>
/// <param name="value"></param>
/// <returns></returns>
public bool ValidateSqlMoney(decimal? value)
{
// Null counts as valid.
if (!value.HasValue)
{ return true; }

decimal decValue1 = value.Value;
// Compares against SqlMoney's limits, about ±922337203685477.5808.
if (decValue1 > SqlMoney.MaxValue.Value || decValue1 < SqlMoney.MinValue.Value)
{ return false; }
return true;
}
}
}
