/*
 * Reads system variables, message texts and typed conversions of stored string values.
 * GetSysVariable keeps each value for one hour in the memory cache under a key built from the enum
 * name. On a miss it calls GetSysVariableCore, which reads the SystemVariable row and, for a few
 * variables, falls back to the default in the definition table. The Validate extensions reject
 * enum values that have no named member before any lookup. ConvertSysVariable turns stored strings
 * into bool, DateTime, nullable or other types, using a fixed set of rules.
 */
using System;
using System.Data;
using System.Globalization;
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helpers;

namespace WorkBook.Shared.DataAccess.Helpers
{
    public static class WorkBookExtensions
    {
        public static string GetSysVariable(this IDbConnection connection, SystemVariableEnum systemVariable)
        {
            // Takes the cache from the ServiceStack host container by its own type.
            var memoryCache = HostContext.TryResolve<MemoryAccessCache>();
            return GetSysVariable(connection, memoryCache, systemVariable);
        }

        public static string GetSysVariable(IDbConnection connection, ICacheClient mCache, SystemVariableEnum systemVariable)
        {
            systemVariable.Validate();

            // The key is built from the enum name, e.g. SystemVariable_XERO_DEFAULT_ACCOUNT_NO.
            var cacheValue = mCache.Get<object>($"SystemVariable_{systemVariable}");

            if (cacheValue == null)
            {
                var caseValue = GetSysVariableCore(connection, systemVariable);
                // The value loaded from the database is stored for one hour and returned as is.
                mCache.Add($"SystemVariable_{systemVariable}", caseValue, new TimeSpan(1, 0, 0));
                return caseValue;
            }

            // A cached entry may be a string or a bool, and it is turned back into a string: true
            // becomes "1".
            return ConvertSysVariable<string>(cacheValue);
        }

        public static string GetSysVariableCore(this IDbConnection connection, SystemVariableEnum systemVariable)
        {
            // On a production database this variable always resolves to an empty string without a
            // query, and that empty string is what gets cached.
            if (DatabaseEnvironment.From(connection).IsProduction && systemVariable == SystemVariableEnum.ADMIN_MAILTO__with__DB_ENV)
            {
                return string.Empty;
            }

            // Rows are matched by the enum member name, and a missing row gives null.
            var value = connection.Single<SystemVariable>(x => x.Name == systemVariable.ToString())?.Value;

            // Only the variables named in SystemVariableUseDefault fall back, to the definition
            // row keyed by the enum. All others return their stored value even when it is empty.
            if (SystemVariableUseDefault(systemVariable, value))
            {
                return connection.SingleById<SystemVariablesDefinition>(systemVariable)?.DefaultValue;
            }

            return value;
        }

        /// <summary>
        /// Applies the same fallback rule to a default the caller supplies, without any database
        /// access.
        /// </summary>
        public static string GetSystemVariableValueOrDefault(SystemVariableEnum systemVariable, string value, string defaultValue)
        {
            if (SystemVariableUseDefault(systemVariable, value))
            {
                return defaultValue;
            }

            return value;
        }

        private static bool SystemVariableUseDefault(SystemVariableEnum systemVariable, string value)
        {
            systemVariable.Validate();

            // A non-empty value is never replaced by a default.
            var useDefault = value.IsNullOrEmpty();
            if (!useDefault)
            {
                return false;
            }

            switch (systemVariable)
            {
                case SystemVariableEnum.XERO_DEFAULT_ACCOUNT_NO:
                case SystemVariableEnum.XERO_GET_SHARED_INFORMATION_UPDATED_DATETIME:
                    {
                        // These system variables fall back to their default value when empty
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        public static string GetMessage(this IDbConnection connection, MessageEnum messageId)
        {
            return GetMessage(connection, messageId, null);
        }

        public static string GetMessage(this IDbConnection connection, MessageEnum messageId, int? LCID)
        {
            messageId.Validate();
            // A null LCID is passed to dbo.GetMsgTxt as NULL, while zero or negative values are
            // rejected before the query.
            if (LCID != null && LCID <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(LCID), LCID, "LCID must be larger than 0");
            }
            
            return connection.Scalar<string>("SELECT dbo.GetMsgTxt(@messageId, @LCID)",
                new
                {
                    messageId ,
                    LCID
                });
        }

        /// <summary>
        /// Enum.IsDefined rejects integers cast to the enum that match no named member, and flag
        /// combinations.
        /// </summary>
        public static void Validate(this WBEnumsEnum id)
        {
            if (!Enum.IsDefined(typeof(WBEnumsEnum), id))
            {
                throw new WorkBookServerException("Invalid or non-existent WorkBook Enum id: " + id.ToString());
            }
        }

        public static void Validate(this SystemVariableEnum id)
        {
            if (!Enum.IsDefined(typeof(SystemVariableEnum), id))
            {
                throw new WorkBookServerException("Invalid or non-existent system variable id: " + id.ToString());
            }
        }

        public static void Validate(this CompanyVariableEnum id)
        {
            if (!Enum.IsDefined(typeof(CompanyVariableEnum), id))
            {
                throw new WorkBookServerException("Invalid or non-existent company variable id: " + id.ToString());
            }
        }

        public static void Validate(this MessageEnum id)
        {
            if (!Enum.IsDefined(typeof(MessageEnum), id))
            {
                throw new WorkBookServerException("Invalid or non-existent message id: " + id.ToString());
            }
        }

        private static T ConvertSysVariable<T>(object systemVariable)
        {
            if (systemVariable is string str)
            {
                // The cache could have a string in it
                return ConvertSysVariable<T>(str);
            }

            // A bool asked for as a type other than string falls through to ConvertTo.
            if (systemVariable is bool b)
            {
                // Or a boolean
                if (typeof(T) == typeof(string))
                {
                    return (T)(object)(b ? "1" : "0");
                }
            }

            // Maybe it needs conversion
            return systemVariable.ConvertTo<T>();
        }

        public static TResult ConvertSysVariable<TResult>(this string systemVariable)
        {
            // The nullable check must come first, because Nullable<T> is also a value type: an
            // empty value for int? gives null, while for int it throws.
            if (typeof(TResult).IsNullableType() && string.IsNullOrEmpty(systemVariable))
            {
                return default;
            }

            if (typeof(TResult).IsValueType && string.IsNullOrEmpty(systemVariable))
            {
                throw new EmptyValueTypeSystemVariable();
            }

            if (typeof(TResult) == typeof(bool) || typeof(TResult) == typeof(bool?))
            {
                // Only the exact text "1" is true, so "true" or "yes" give false.
                return (TResult)(object)(systemVariable == "1");
            }

            if (typeof(TResult) == typeof(DateTime) || typeof(TResult) == typeof(DateTime?))
            {
                // Both DateTime and DateTime? go to the exact-format parser.
                return systemVariable.ParseStringDateTime<TResult>();
            }

            // Parses with invariant culture, so "3.5" becomes 3.5 as a decimal whatever the thread
            // culture. A nullable target is unwrapped because Convert.ChangeType cannot produce
            // Nullable<T>.
            return (TResult)Convert.ChangeType(systemVariable, Nullable.GetUnderlyingType(typeof(TResult)) ?? typeof(TResult), CultureInfo.InvariantCulture);
        }

        private static T ParseStringDateTime<T>(this string input)
        {
            if (typeof(T) == typeof(DateTime?) && input == null)
            {
                return default;
            }

            // Year-first forms come before day-first ones, and a value matching none of them
            // throws InvalidDateTimeSystemVariable.
            string[] formats = { "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd", "dd-MM-yyyy", "dd/MM/yyyy" };

            if (DateTime.TryParseExact(input, formats, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out var d))
            {
                DateTime? dn = d;
                if (typeof(T) == typeof(DateTime?))
                {
                    return (T)(object)dn;
                }

                return (T)(object)d;
            }

            throw new InvalidDateTimeSystemVariable();

        }
    }
}
