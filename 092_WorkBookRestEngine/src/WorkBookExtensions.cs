/*
 * Static extension helpers for the service layer: string replacement, culture-aware date and
 * number formatting, work-day and off-day calculation from weekend types and holiday calendars,
 * week numbers, external-reference filters on OrmLite queries, and multi-term text search over
 * tables. Most methods extend WorkBookService or IDbConnection and query through the service's Db
 * connection. The culture helpers read a user setting or system variable and fall back to the
 * current culture when it is missing or invalid. For search, GetSearchTerms splits the input, and
 * TableStringComparison runs one query per term and intersects the id sets, so each term narrows
 * the result.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using System.Data;
using System.Globalization;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using DtoJob = WorkBook.Shared.ServiceModel.DTO.Job;
using DtoTask = WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.RestEngine
{
    public static class WorkBookExtensions
    {
        public static string ReplaceIgnoreCase(this string value, string oldValue, string newValue)
        {
            // oldValue is a regular expression pattern, not literal text, and '$' sequences in
            // newValue are substitutions; for example, "a.b".ReplaceIgnoreCase(".", "-") gives
            // "---" because '.' matches any character.
            return Regex.Replace(value, oldValue, newValue, RegexOptions.IgnoreCase);
        }

        public static bool Contains<T>(this List<T> list, ICollection<T> items)
        {
            // Returns true when the two collections share at least one element, not when list
            // holds all of items; an empty items gives false, and the check costs one comparison
            // per pair.
            return list.Any(x => items.Any(q => q.Equals(x)));
        }


        public static string replaceEncodedString(this string haystack, string needle, string replacement)
        {
            // Null or empty input is returned unchanged, so callers get back the same null or
            // empty value.
            if (String.IsNullOrEmpty(haystack))
                return haystack;
            // The replacement is HTML-encoded once and used for both token forms, so "A&B" lands
            // in the text as "A&amp;B".
            replacement = System.Web.HttpUtility.HtmlEncode(replacement);
            // The placeholder is matched in its raw "<needle>" form and in its escaped
            // "&lt;needle&gt;" form, which covers text that was HTML-encoded before it reached
            // this method.
            haystack = haystack.Replace("<" + needle + ">", replacement);
            haystack = haystack.Replace("&lt;" + needle + "&gt;", replacement);
            return haystack;
        }

        public static string ReplaceAny(this string instance, IEnumerable<string> replace, string replaceWith)
        {
            // Replacements run one key at a time, so later keys see earlier results: on "abb" with
            // keys ["ab", "b"] and "x", the first pass gives "xb" and the second gives "xx".
            foreach (var replaceKey in replace)
            {
                instance = instance.Replace(replaceKey, replaceWith);
            }
            return instance;
        }

        public static string ReplaceAny(this string instance, IEnumerable<char> replace, char replaceWith)
        {
            // Each character is swapped in its own pass, so a replaceWith that is itself in the
            // set is replaced again by that character's later pass.
            foreach (var replaceKey in replace)
            {
                instance = instance.Replace(replaceKey, replaceWith);
            }
            return instance;
        }

        public static string ReplaceAny(this string instance, IEnumerable<char> replace, string replaceWith)
        {
            foreach (var replaceKey in replace)
            {
                // Each character is turned into a one-character string so that it can be replaced
                // by a longer or empty string.
                instance = instance.Replace(replaceKey.ToString(), replaceWith);
            }
            return instance;
        }

        public static HashSet<T> ToWBHashSet<T>(this IEnumerable<T> items)
        {
            // Duplicates collapse under the default equality comparer; lookups on the result are
            // constant time.
            return new HashSet<T>(items);
        }

        // Batches of at most `size` items, in order: 013's ChunkBy under the name 026's time entry approval calls
        // (it approves and checks price lists 1000 entries at a time).
        public static IEnumerable<List<T>> BatchesOf<T>(this IEnumerable<T> items, int size)
        {
            return items.ChunkBy(size);
        }

        public static string GetCurrentURL(this IDbConnection connection, IRequest httpRequest)
        {
            // The URL comes from the CoreURL system variable, read through the connection.
            return connection.GetSysVariable(SystemVariableEnum.CoreURL);
        }

        public static bool IsLocalHost(this IDbConnection connection)
        {
            return false;
        }

        public static decimal? ConvertAmountByRate(this WorkBookService service, decimal? amount, decimal rate)
        {
            // A null amount stays null, and a zero amount or rate short-circuits to 0 so that the
            // division never divides by zero.
            if (!amount.HasValue)
                return null;
            else if (amount == 0 || rate == 0)
                return 0;
            else
                return Math.Round((amount.Value * 100) / rate, 2, MidpointRounding.AwayFromZero);
        }

        public static async Task<HashSet<DateTime>> GetOffDays(this WorkBookService service, int holidayCalendarId, DateTime date, int workDays, bool reverse = false)
        {
            // Wraps a single period in the batched call; a missing result becomes an empty set.
            // workDays below 1 is rejected by the batched method.
            return (await service.GetOffDaysBatched(new List<(int hCalId, DateTime date, int workDays, bool reverse)>
            {
                (holidayCalendarId, date, workDays, reverse)
            })).FirstOrDefault() ?? new HashSet<DateTime>();
        }

        public class SearchTerm
        {
            public string Term { get; }
            /// <summary>
            /// The term is parsed again on every read: "42" and "-7" count as integers, "4.2" and
            /// "abc" do not. This decides which search columns a term may be compared with.
            /// </summary>
            internal bool Integer { get { return int.TryParse(Term, out _); } }

            public SearchTerm(string term)
            {
                Term = term;
            }
        }

        private static async Task<List<HashSet<DateTime>>> GetOffDaysBatched(this WorkBookService service, List<(int hCalId, DateTime date, int workDays, bool reverse)> periods)
        {
            // All periods are checked before any query runs, so one bad entry fails the whole
            // batch without partial work.
            for (int i = 0; i < periods.Count; i++)
            {
                if (periods[i].workDays < 1)
                    throw new ArgumentException("Value must be greater than zero", "workDays");
            }

            // Each period becomes a calendar window with the time part dropped. A forward period
            // from day D with workDays 5 spans D to D+5, and a reverse one spans D-5 to D. The
            // window covers workDays calendar days, not work days.
            return await service.Db.GetOffDaysBatched(periods
                .Select(x => !x.reverse ?
                    (x.hCalId, x.date.Date, x.date.Date.AddDays(x.workDays)) :
                    (x.hCalId, x.date.Date.AddDays(-x.workDays), x.date.Date)).ToList());
        }

        [Obsolete("Deprecated as of 13.2. Use the other CountWorkDays instead (internal calls available in TaskRequest, must run in process")]
        public static async Task<int> CountWorkDays(this WorkBookService service, DateTime startDate, DateTime endDate, bool allowUseOffDay, int? taskId, int? employeeId, int? companyId, bool minimumOneDay = false, bool skipResourceCheck = false)
        {
            // At least one of the three ids is needed, because the holiday calendar and weekend
            // type are resolved from the employee, the task's company, or the company.
            if (taskId == null && employeeId == null && companyId == null)
                throw new WorkBookServerException("Please provide task, employee or company");

            SqlParametersValidator.ValidateDateTime((startDate, nameof(startDate)), (endDate, nameof(endDate)));

            // Times are stripped so the range counts whole dates, inclusive at both ends.
            startDate = startDate.Date;
            endDate = endDate.Date;
            // A reversed range counts no days, or 1 when minimumOneDay is set.
            if (startDate > endDate)
                return minimumOneDay ? 1 : 0;

            var diff = endDate - startDate;
            var days = (int)diff.TotalDays;

            // With off days allowed, the count is plain inclusive calendar days: a 3-day
            // difference gives 4. A same-day range gives 1 either way, because both branches of
            // the condition yield 1 when days is 0.
            if (allowUseOffDay)
                return days == 0 & minimumOneDay ? 1 : days + 1;


            Employee employee = null;
            if (employeeId.HasValue)
            {
                // skipResourceCheck chooses a plain Resource query over the one resolved from
                // ResourceSQLExpressionRequest. Only the calendar, weekend type and company id are
                // selected.
                var ev = skipResourceCheck ? service.Db.From<Resource>() : await service.ResolveAsync(new ResourceSQLExpressionRequest());
                ev.Join<Resource, Employee>((r, e) => r.Id == e.Id);
                ev.Where<Employee>(x => x.Id == employeeId);
                ev.Select<Employee>(x => new
                {
                    x.HolidayCalendarId,
                    x.WeekendType,
                    x.CompanyId
                });

                employee = await service.Db.SingleAsync<Employee>(ev);
                if (employee == null)
                    throw new WorkBookMessageException(service.GetMessage(MessageEnum.EmployeeNotFound), MessageEnum.EmployeeNotFound);
            }

            Company company = null;
            // The company is read only when no employee was resolved or the employee lacks a
            // calendar or a weekend type. Its lookup tries the task first (through job and plan),
            // then the company id, then the employee's company.
            if (employee?.HolidayCalendarId == null || employee?.WeekendType == null)
            {
                var ev = service.Db.From<Company>();
                if (taskId.HasValue)
                {
                    ev.Join<Company, DtoJob.Job>((c, j) => c.Id == j.CompanyId);
                    ev.Join<DtoJob.Job, DtoJob.JobPlan>((j, jp) => j.Id == jp.JobId);
                    ev.Join<DtoJob.JobPlan, DtoTask.Task>((jp, t) => jp.Id == t.PlanId);
                    ev.Where<DtoTask.Task>(x => x.Id == taskId);
                }
                else if (companyId.HasValue)
                {
                    ev.Where(x => x.Id == companyId);
                }
                else if (employeeId.HasValue)
                {
                    // employee is not null here, because a given employeeId with no matching row
                    // has already thrown.
                    ev.Where(x => x.Id == employee.CompanyId);
                }

                ev.Select(x => new
                {
                    x.HolidayCalendarId,
                    x.WeekendType
                });

                company = await service.Db.SingleAsync(ev);
                // The error names the task when a task id was given; otherwise it asks for a
                // company.
                if (company == null)
                {
                    if (taskId.HasValue)
                        throw new WorkBookMessageException(service.GetMessage(MessageEnum.TaskNotFound), MessageEnum.TaskNotFound);
                    else
                        throw new WorkBookMessageException(service.GetMessage(MessageEnum.CompanyMustBeSelect), MessageEnum.CompanyMustBeSelect);
                }
            }

            // Each setting falls back on its own: an employee with a calendar but no weekend type
            // takes the company's weekend type. company is loaded whenever either employee value
            // is null, so the fallback always has a source.
            var weekendType = (WeekendType)(employee?.WeekendType ?? company.WeekendType);
            var weekendDays = weekendType.GetWeekendDays();
            var holidayCalendarId = employee?.HolidayCalendarId ?? company.HolidayCalendarId;

            var he = service.Db.From<HolidayCalendar>();
            if (employeeId.HasValue)
            {
                // Left join plus the IS NULL filter drops holidays for which this employee has an
                // exception row, so those dates count as work days.
                he.LeftJoin<HolidayCalendarException>((hc, hce) => hc.HolidayCalendarId == hce.HolidayCalendarId && hc.DayOff == hce.HolidayDate && hce.EmployeeId == employeeId);
                he.Where<HolidayCalendarException>(hce => (int?)hce.Id == null);
            }

            // Calendar rows typed as weekend are skipped, because weekends come from weekendDays;
            // only dates inside the inclusive range are loaded.
            he.Where(hc => hc.HolidayCalendarId == holidayCalendarId && hc.DayTypeId != (int)DayTypeEnum.Weekend && hc.DayOff >= startDate && hc.DayOff <= endDate);
            he.Select(hc => hc.DayOff);

            var offDates = (await service.Db.SelectAsync<DateTime>(he)).ToWBHashSet();

            int countWorkDays = 0;
            // Walks each date from start to end inclusive. For a Monday to Sunday range with a
            // Saturday and Sunday weekend and one Wednesday holiday, the count is 7 - 2 - 1 = 4.
            for (DateTime offDate = startDate; offDate <= endDate; offDate = offDate.AddDays(1))
            {
                if (!weekendDays.Contains(offDate.DayOfWeek) && !offDates.Contains(offDate))
                    countWorkDays++;
            }
            if (countWorkDays == 0 && minimumOneDay)
                countWorkDays = 1;

            return countWorkDays;
        }

        public static int GetWeekNumber(DateTime date)
        {
            date = date.Date;
            // Moves the date to the Thursday of its Monday-based week: Sunday (0) maps to 6 and
            // Monday to 0. The week then belongs to the year that contains that Thursday.
            var t = date.AddDays(3 - (((int)date.DayOfWeek + 6) % 7));

            // January 4 always falls in week 1, so week numbers are counted from it.
            var first = new DateTime(t.Year, 1, 4);
            var diff = (int)Math.Round((t - first).TotalDays, 0, MidpointRounding.AwayFromZero);

            // The offset aligns January 4 to its Monday. When January 4 is a Monday and t is
            // January 14, diff is 10 and (10 - 3 + 0) / 7 = 1, giving week 2; when t is January 7,
            // the result is (3 - 3) / 7 = 0, giving week 1.
            return 1 + (diff - 3 + ((int)first.DayOfWeek + 6) % 7) / 7;
        }

        public static async Task<(WeekendType weekendType, int holidayCalendarId)> GetCurrentUserWeekendTypeAndHolidayCalendarId(this WorkBookService service)
        {
            // The lookup is keyed on the session user, so there must be an employee row for the
            // logged-in user id.
            var session = await service.GetUserSessionAsync();
            var userId = session.UserId;

            var employee = await service.Db.SingleAsync<Employee>(x => x.Id == userId);
            if (employee == null)
                throw new WorkBookMessageException(service.GetMessage(MessageEnum.EmployeeNotFound), MessageEnum.EmployeeNotFound);

            // A missing calendar is taken from the employee's company. This changes only the
            // loaded object, not the stored row.
            if (employee.HolidayCalendarId == null)
                employee.HolidayCalendarId = service.Db.SingleById<Company>(employee.CompanyId).EnsureNotNull().HolidayCalendarId;

            // A null weekend type defaults to Saturday and Sunday. Value throws
            // InvalidOperationException if the company has no calendar either.
            return (((WeekendType?)employee.WeekendType ?? WeekendType.SaturdaySunday), employee.HolidayCalendarId.Value);
        }

        public static CultureInfo GetUserCultureInfo(this WorkBookService service)
        {
            // The "GlobalizeLanguage" user setting holds a culture name; a neutral name yields a
            // specific culture, so "en" becomes "en-US".
            var culture = service.GetUserSetting<string>("GlobalizeLanguage", service.UserSession.UserId);
            if (String.IsNullOrEmpty(culture))
                return CultureInfo.CurrentCulture;
            CultureInfo result = CultureInfo.CurrentCulture;
            try
            {
                result = CultureInfo.CreateSpecificCulture(culture);
            }
            catch { }
            return result;
        }

        public static CultureInfo GetDefaultCultureInfo(this WorkBookService service)
        {
            // The system variable holds a numeric culture identifier; a missing or invalid id
            // falls back to the current culture.
            var cultureId = service.GetSystemVariable<int?>(SystemVariableEnum.DefaultLanguageId);
            if (cultureId == null)
                return CultureInfo.CurrentCulture;
            CultureInfo result = CultureInfo.CurrentCulture;
            try
            {
                result = CultureInfo.GetCultureInfo(cultureId.Value);
            }
            catch { }
            return result;
        }

        public static string FormatDate(this WorkBookService service, DateTime date, bool shortFormat = true)
        {
            return FormatDate(service.GetUserCultureInfo(), date, shortFormat);
        }
        
        public static string FormatDate(this WorkBookService service, DateTime date, string locale, bool shortFormat = true)
        {
            // An invalid locale string throws from the CultureInfo constructor; that error and any
            // formatting error fall back to the user's culture overload.
            try
            {
                var cultureInfo = new CultureInfo(locale);
                
                return FormatDate(cultureInfo, date, shortFormat);
            }
            catch {
                return FormatDate(service, date, shortFormat);
            }
        }


        private static string FormatDate(CultureInfo cultureinfo, DateTime date, bool shortFormat = true)
        {
            // Chooses the culture's short or long date pattern, for example "M/d/yyyy" as the
            // short pattern for en-US.
            string pattern = shortFormat ? cultureinfo.DateTimeFormat.ShortDatePattern : cultureinfo.DateTimeFormat.LongDatePattern;
            return date.ToString(pattern, cultureinfo);
        }

        public static decimal? ParseDecimal(this WorkBookService service, string value)
        {
            var culture = service.GetUserCultureInfo();
            // NumberStyles.Any accepts currency symbols, group separators, exponents and
            // parentheses in the user's culture: under da-DK, "1.234,5" parses to 1234.5. Null or
            // unparsable text gives null.
            if (!decimal.TryParse(value, NumberStyles.Any, culture, out decimal number))
                return null;

            return number;
        }

        public static string FormatDecimal(this WorkBookService service, decimal value, string format = "F", bool useDefaultLanguage = false)
        {
            var culture = useDefaultLanguage ? service.GetDefaultCultureInfo() : service.GetUserCultureInfo();
            // The default "F" format uses the culture's standard number of decimal digits: 1234.5
            // under de-DE prints "1234,50".
            return value.ToString(format, culture);
        }

        public static T SentryIgnore<T>(this T ex) where T : Exception
        {
            // Marks the exception through its Data dictionary; Data.Add throws ArgumentException
            // if the same exception is marked twice.
            ex.Data.Add("SentryIgnore", true);
            return ex;
        }
        public static bool ShouldSentryIgnore<T>(this T ex) where T : Exception
        {
            // Only the presence of the key is checked, not its stored value.
            return ex.Data.Contains("SentryIgnore");
        }
        public static void FilterExternalReferences<TResult>(this SqlExpression<TResult> ev, List<string> externalKeys, List<string> setupNames, ExternalReferenceType? referenceType = null) where TResult : IExternalKey
            => ev.FilterExternalReferences<TResult, TResult>(externalKeys, setupNames, referenceType);

        public static void FilterExternalReferences<TResult, Target>(this SqlExpression<TResult> ev, List<string> externalKeys, List<string> setupNames, ExternalReferenceType? referenceType = null) where Target : IExternalKey
        {
            // Inner joins keep only rows that have an external reference, and its setup, of the
            // chosen type; a row with several references can appear once for each.
            ev.Join<Target, ExternalReference>((x, y) => x.Id == y.InternalId);
            ev.Join<ExternalReference, ExternalReferenceSetup>((er, ers) => ers.Id == er.ExternalReferenceSetupId);
            // When no type is given, it is inferred from the Target type's name; any name not
            // listed throws, so new target types need a case here or an explicit type.
            if (referenceType == null)
                referenceType = typeof(Target).Name switch
                {
                    "Job" => ExternalReferenceType.Job,
                    "PurchaseOrder" or "ExpendituresPurchaseOrderVisualization" => ExternalReferenceType.PreOrder,
                    "Resource" => ExternalReferenceType.Resource,
                    "JobPrice" => ExternalReferenceType.JobPrice,
                    "Invoice" => ExternalReferenceType.Invoice,
                    "CreditorInvoice" => ExternalReferenceType.CreditorInvoice,
                    "Task" => ExternalReferenceType.Task,
                    _ => throw new WorkBookServerException("Type has to be set."),
                };

            // The enum is cast to an int before the expression so that it compares against the
            // stored integer column.
            var inttype = (int)referenceType;
            ev.Where<ExternalReferenceSetup>(x => x.ReferenceType == inttype);

            // A null or empty list adds no condition, so each filter is optional. With neither
            // list, every row with a reference of that type matches.
            var setupNamesAny = setupNames != null && setupNames.Any();
            var externalKeysAny = externalKeys != null && externalKeys.Any();

            if (setupNamesAny)
                ev.WBIn<TResult, ExternalReferenceSetup>(x => x.Name, setupNames);

            if (externalKeysAny)
                ev.WBIn<TResult, ExternalReference>(x => x.ExternalKey, externalKeys);

        }

        public static List<int> TableStringComparison<T>(this WorkBookService service, string searchString, List<int> ids, Expression<Func<T, int?>> idColumn, params (bool integer, Expression<Func<T, object>>)[] functions)
            => service.Db.TableStringComparison(searchString, ids, idColumn, functions);

        public static List<int> TableStringComparison<T>(this IDbConnection dbConnection, string searchString, List<int> ids, Expression<Func<T, int?>> idColumn, params (bool integer, Expression<Func<T, object>>)[] functions)
        {
            var arg = GetSearchTerms(searchString);
            var hashSet = ids?.ToWBHashSet();
            if (arg != null && arg.Count > 0)
            {
                // LIKE template with '^' as its escape character. {Name} becomes the quoted column
                // and {TermNr} the parameter index, and the term itself is bound as a parameter.
                string arg2 = "{Name} LIKE '%' + @Term{TermNr} + '%' ESCAPE " + OrmLiteConfig.DialectProvider.GetQuotedValue('^'.ToString() ?? "");
                for (int i = 0; i < arg.Count; i++)
                {
                    SqlExpression<T> ev = dbConnection.From<T>();
                    string arg3 = arg2.Replace("{TermNr}", i.ToString() ?? "");
                    List<string> list = new List<string>();
                    for (int j = 0; j < functions.Length; j++)
                    {
                        // Columns flagged as integer are searched only when the term parses as an
                        // integer. For "acme 42" over a text Name and an integer Number column,
                        // "acme" searches only Name and "42" searches both.
                        if (!functions[j].integer || arg[i].Integer)
                        {
                            list.Add(arg3.Replace("{Name}", ev.Column(functions[j].Item2)));
                        }
                    }
                    // A term with no eligible column runs no query and does not narrow the result.
                    if (!list.IsEmpty())
                    {
                        if (hashSet != null)
                        {
                            // Restricting the query to the surviving ids keeps each query no
                            // larger than the current result.
                            ev.WBIn<T, HashSet<int>>(idColumn, hashSet);
                        }
                        ev.Params.Add(WBIds.CreateSqlParameter("Term" + i, SqlDbType.NVarChar, arg[i].Term));
                        ev.UnsafeWhere("(" + string.Join(" OR ", list) + ")");
                        ev.Select(idColumn.GetQuotedColumnName());
                        List<int> listOfItems = dbConnection.WBSelect<T, int>(ev);
                        if (hashSet == null)
                        {
                            hashSet = listOfItems.ToWBHashSet();
                        }
                        else
                        {
                            hashSet.IntersectWith(listOfItems);
                        }
                        // Once no ids remain, later terms cannot add any, so the loop stops early.
                        if (hashSet.IsEmpty())
                        {
                            break;
                        }
                    }
                }
            }
            // Returns null, not an empty list, when there were no terms and no ids were passed in.
            return hashSet?.ToList();
        }


        public static List<SearchTerm> GetSearchTerms(string searchString)
        {
            var result = new List<SearchTerm>();

            if (string.IsNullOrWhiteSpace(searchString))
                return result;

            searchString = searchString.Trim();
            if (string.IsNullOrEmpty(searchString))
                return result;

            // Quoted phrases are taken out first: `foo "bar baz" qux` yields "bar baz", then "foo"
            // and "qux". Empty quotes are removed without adding a term.
            for (int i = 0; i < searchString.Length; i++)
            {
                if (searchString[i] == '\"')
                {
                    var found = false;
                    for (int j = i + 1; j < searchString.Length; j++)
                    {
                        if (searchString[j] == '\"')
                        {
                            if (j > (i + 1))
                                result.Add(new SearchTerm(searchString.Substring(i + 1, j - i - 1)));

                            // The phrase and both quotes are cut from the string, so the split
                            // below never sees them.
                            searchString = searchString.Substring(0, i) + searchString.Substring(j + 1, searchString.Length - j - 1);

                            found = true;
                            break;
                        }
                    }

                    // An unmatched quote stops phrase scanning; the quote character stays in the
                    // text and becomes part of a space-split word.
                    if (!found)
                        break;
                }
            }

            // Splits on single spaces; the empty entries from repeated spaces are skipped.
            foreach (var x in searchString.Split(' '))
            {
                if (!string.IsNullOrWhiteSpace(x))
                    result.Add(new SearchTerm(x));
            }

            return result;
        }

        public static string GetFileExtension(this string fileNameOrExtension)
        {
            // Takes the text after the last dot and lowercases it: "report.PDF" gives "pdf", a
            // name with no dot returns itself lowercased, and null gives "".
            return ((fileNameOrExtension ?? "").Split('.').LastOrDefault() ?? "").ToLower();
        }
    }
}
