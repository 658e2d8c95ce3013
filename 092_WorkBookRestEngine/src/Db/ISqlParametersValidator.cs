/*
 * Checks values before they go into SQL parameters and reads typed values back out of parameters;
 * ValidateDateTime returns nothing, so it can only signal a bad value by throwing, while the
 * decimal and money checks return a bool.
 */
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Utility;

using System.Data;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Db;

public interface ISqlParametersValidator
{
    void ValidateDateTime(DateTime? DateTime, string Name = "DateTime");
    /// <summary>
    /// Checks several value and name pairs in one call.
    /// </summary>
    void ValidateDateTime(params (DateTime? DateTimes, string Names)[] DataPairs);
    bool ValidateSqlDecimal(decimal? value, int precision, int scale);
    bool ValidateSqlMoney(decimal? value);
    /// <summary>
    /// defaultvalue falls back to default(T), for example 0 for int or null for a reference type.
    /// </summary>
    T ParseDbParameter<T>(IDbDataParameter parm, T defaultvalue = default);
}
