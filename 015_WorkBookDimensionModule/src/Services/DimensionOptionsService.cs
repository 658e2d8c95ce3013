/*
 * Serves selectable values for a configured dimension. One core method turns the dimension's
 * stored structure metadata into a SQL query, filtering by company, active flag, explicit ids and
 * search terms. The plain list, search, sanitize and access endpoints all call that filter method,
 * either directly or through ResolveAsync. The count-info endpoint caches its result in the
 * in-memory cache. The duplicate endpoint reads existing dimension values, copies them to new line
 * ids, passes the copies through the sanitize endpoint and saves them with a POST.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Caching;
using System.Data;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;

namespace WorkBook.Dimension.Module.Services;

/// <summary>
/// ServiceStack rejects unauthenticated callers before any of these handlers run.
/// </summary>
[Authenticate]
public class DimensionOptionsService : WorkBookService
{
    /// <summary>
    /// Maximum number of ranked search results returned by the search endpoint.
    /// </summary>
    private const int _resultsCountLimit = 15;
    /// <summary>
    /// Cache sentinel for a real count of zero; a missing int cache entry reads back as 0, so zero
    /// itself cannot be stored.
    /// </summary>
    private const int NoItems = -1;
    /// <summary>
    /// Dimension id of the company dimension, whose option names get company initials when there is
    /// more than one company.
    /// </summary>
    private const int CompanyDimensionNumber = 13;

    /// <summary>
    /// Copies the request's fields into a filter request without ids or search term, so every
    /// matching option is returned.
    /// </summary>
    public async Task<List<DimensionOption>> Get(DimensionOptionsRequest request)
    {
        var response = await Post(new DimensionOptionsFilterRequest
        {
            DimensionId = request.DimensionId,
            CompanyId = request.CompanyId,
            IgnoreCompanyId = request.IgnoreCompanyId,
            Active = request.Active,
            DisableInactiveParenthesis = request.DisableInactiveParenthesis,
        });
        return response;
    }

    /// <summary>
    /// Reports the approximate option count and how many items the list shows when opened, letting
    /// a client decide between a full list and a search box.
    /// </summary>
    public async Task<DimensionSearchOptionInfo> Get(DimensionOptionsSearchRequestInfo request)
    {
        var response = new DimensionSearchOptionInfo
        {
            ApproxNumberOfItems = await GetExpectedNumberOfItems(request),
            MaxVisibleItems = GetMaxVisibleItemCountInTheListFromSysVar()
        };

        return response;
    }

    /// <summary>
    /// Cache-first lookup: a cached count is returned as is; otherwise the options are loaded once,
    /// counted, and the count is cached.
    /// </summary>
    private async Task<int> GetExpectedNumberOfItems(DimensionOptionsSearchRequestInfo request)
    {
        var cacheKey = GetCacheKey(request);
        var count = GetCachedCount(cacheKey);
        if (count.HasValue) return count.Value;

        var countFromDb = await GetCountFromDb(request);
        SetCachedCount(cacheKey, countFromDb);

        return countFromDb;
    }

    /// <summary>
    /// Loads the full option list just to count it, so the cost grows with the size of the
    /// dimension.
    /// </summary>
    private async Task<int> GetCountFromDb(DimensionOptionsSearchRequestInfo request)
    {
        var items = await Get(new DimensionOptionsRequest
        {
            DimensionId = request.DimensionId,
            CompanyId = request.CompanyId,
            IgnoreCompanyId = request.IgnoreCompanyId,
            Active = request.Active,
            DisableInactiveParenthesis = request.DisableInactiveParenthesis
        });
        return items.Count;
    }

    /// <summary>
    /// Maps the cached int back to a count: a positive value is the count, the NoItems sentinel
    /// means 0, and 0 (missing entry) means a miss and returns null.
    /// </summary>
    private int? GetCachedCount(string cacheKey)
    {
        var cache = (MemoryCacheClient)GetInMemoryCache();

        var value = cache.Get<int>(cacheKey);
        if (value > 0) return value;
        if (value == NoItems) return 0;

        return null;
    }

    /// <summary>
    /// Zero counts are stored as NoItems so that a later read can tell them apart from a miss;
    /// entries expire eight hours after being set.
    /// </summary>
    private void SetCachedCount(string cacheKey, int count)
    {
        var cache = (MemoryCacheClient)GetInMemoryCache();
        cache.Set(cacheKey, count > 0 ? count : NoItems, DateTime.Now.AddHours(8));
    }

    /// <summary>
    /// Every filter field is part of the key, so requests that differ in any flag get separate
    /// cached counts; a null nullable field renders as empty text.
    /// </summary>
    private string GetCacheKey(DimensionOptionsSearchRequestInfo request)
    {
        return $"DimensionInfo+{request.DimensionId}+{request.CompanyId}+{request.IgnoreCompanyId}+{request.Active}+{request.DisableInactiveParenthesis}";
    }

    /// <summary>
    /// Read from a system variable, not from the request.
    /// </summary>
    private int GetMaxVisibleItemCountInTheListFromSysVar()
    {
        return GetSystemVariable<int>(SystemVariableEnum.SearchMaxVisibleItemsWhenOpen);
    }

    /// <summary>
    /// The SQL LIKE filter narrows the rows; they are then ranked by Levenshtein distance between
    /// the search term and the option name. Lower is closer, ties go by name, and only the first 15
    /// are kept. The name may still carry the inactive parentheses unless
    /// DisableInactiveParenthesis is set.
    /// </summary>
    public async Task<List<DimensionSearchOption>> Get(DimensionOptionsSearchRequest request)
    {
        var dimensions = (await Post(new DimensionOptionsFilterRequest
        {
            DimensionId = request.DimensionId,
            CompanyId = request.CompanyId,
            IgnoreCompanyId = request.IgnoreCompanyId,
            Active = request.Active,
            DisableInactiveParenthesis = request.DisableInactiveParenthesis,
            SearchTerm = request.SearchTerm,
        })).Select(x => new DimensionSearchOption
        {
            Id = x.Id,
            Name = x.Name,
            Active = x.Active,
            CompanyId = x.CompanyId,
            Score = DistanceMeasurement.Levenshtein(request.SearchTerm, x.Name)
        });

        return dimensions.OrderBy(rs => rs.Score).ThenBy(rs => rs.Name).Take(_resultsCountLimit).ToList();
    }

    /// <summary>
    /// Core query builder. It validates the request and loads the DimensionStructure row that names
    /// the reference table and columns. It assembles SELECT, JOIN, WHERE and ORDER BY text
    /// containing {Placeholder} tokens, replaces those tokens with dialect-quoted identifiers, and
    /// runs the query with parameters.
    /// </summary>
    public async Task<List<DimensionOption>> Post(DimensionOptionsFilterRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // Ids of zero or below are rejected before any database access.
        if (request.DimensionId <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(request.DimensionId));
        }

        var dimensionStructure = await Db.SingleByIdAsync<DimensionStructure>(request.DimensionId);

        if (dimensionStructure is null)
        {
            throw HttpError.NotFound("Dimension not found");
        }

        // Cross-company dimension values
        var crossCompanyValues = false;
        // Cross-company values need both the dimension's own flag and the structure's permission;
        // when both are set, the request is forced to IgnoreCompanyId, which drops the company
        // join, column and condition below.
        var dimension = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Dimension.Dimension>(request.DimensionId);
        if (dimension != null && dimension.CrossCompanyValuesEnable && dimensionStructure.AllowCrossCompanyValues)
        {
            crossCompanyValues = true;
            request.IgnoreCompanyId = true;
        }

        var dialect = Db.GetDialectProvider();

        var rtn = new List<DimensionOption>();

        List<WorkBookExtensions.SearchTerm> searchTerms = null;
        // Search terms come only from a term of at least two characters, and shorter split-out
        // pieces are dropped. For example, "a bc" keeps only "bc".
        if (!string.IsNullOrEmpty(request.SearchTerm) && request.SearchTerm.Length >= 2)
        {
            // Remove the search terms shorter than 2 characters
            searchTerms = WorkBookExtensions.GetSearchTerms(request.SearchTerm).FindAll(x => x.Term.Length >= 2);
        }

        /*
         * Construct query
         */

        //	Columns
        var columns = new List<string>();

        // Column tokens such as {ReferenceColumnId} stay unresolved until the final Replace chain
        // turns them into quoted names from the structure.
        columns.Add("D.{ReferenceColumnId} AS Id");

        // Reference company
        if (!crossCompanyValues)
        {
            // A company-dependent reference table supplies its own company column; otherwise, if
            // company access is enforced, the company comes from the joined company detail table.
            if (dimensionStructure.CompanyIdColumn != null && dimensionStructure.IsCompanyDependent)
            {
                columns.Add("D.{CompanyIdColumn} AS CompanyId");
            }
            else if (!request.IgnoreCompanyId && dimensionStructure.CompanyAccessEnabled)
            {
                columns.Add("{CompanyId} AS CompanyId".Replace(
                "{CompanyId}", dialect.Column<DimensionDetailCompany>(x => x.CompanyId, true)));
            }
        }

        if (!string.IsNullOrEmpty(dimensionStructure.ReferenceColumnActive))
        {
            columns.Add("D.{ReferenceColumnActive} AS Active");
        }

        /*
         * @formatter:off
         * CASE
         *      WHEN D.[CDimensionActive] = 1 THEN D.[CDimensionName]
         *      ELSE '(' + D.[CDimensionName] + ')'
         * END AS [Name]
         * @formatter:on
         */
        var columnName = "ISNULL(NULLIF(D.{ReferenceColumnDescription}, ''), D.{ReferenceColumnId})";
        // Inactive rows are shown in parentheses unless the caller disables it. The name falls
        // back to the id when the description is null or empty, so an inactive row with id 42 and
        // no description becomes "(42)".
        if (!string.IsNullOrEmpty(dimensionStructure.ReferenceColumnActive) &&
            request.DisableInactiveParenthesis != true)
            columnName = "CASE WHEN {ReferenceColumnActive} = 1 THEN " + columnName + " ELSE '(' + " + columnName + " + ')' END";

        // We use CDimensionDescription if it's there, otherwise we use the CDimensionId
        columns.Add(columnName + " AS Name");

        // The sort column is selected only when the structure defines one.
        if (!string.IsNullOrEmpty(dimensionStructure.SortColumn))
        {
            columns.Add("D.{SortColumn} AS SortIndex");
        }

        var sql = "SELECT " + string.Join(", ", columns);

        //	Table name
        sql += " FROM {ReferenceTable} AS D ";

        //	Company detail table
        if (!request.IgnoreCompanyId && dimensionStructure.CompanyAccessEnabled)
        {
            // The join limits rows to those with a company detail entry for this dimension number,
            // and the WHERE clause below further requires that entry to be enabled.
            sql += "INNER JOIN {DimensionDetailComp} ON D.{ReferenceColumnId} = {DimensionDetailId} AND {DimensionNumber} = @DimensionNumber ".Replace(
                "{DimensionDetailComp}", dialect.Table<DimensionDetailCompany>()).Replace(
                "{DimensionDetailId}", dialect.Column<DimensionDetailCompany>(x => x.DimensionDetailId, true)).Replace(
                    "{DimensionNumber}", dialect.Column<DimensionDetailCompany>(x => x.DimensionNumber, true));
        }

        // Ids
        if (request.Ids is not null && request.Ids.Count > 0)
        {
            // Only ids present in the #Ids table survive this inner join; the matching Ids
            // parameter is added only when ids were given.
            sql += "INNER JOIN #Ids I ON I.IDValue = D.{ReferenceColumnId} ";
        }

        //	Where clause
        var conditions = new List<string>();
        // Dimension ids up to 10 share a detail table keyed by dimension number, so rows must also
        // match @DimensionNumber.
        if (request.DimensionId <= 10)
        {
            conditions.Add("D.{DimensionNumber} = @DimensionNumber".Replace("{DimensionNumber}",
                dialect.Column<DimensionDetail>(x => x.DimensionNumber)));
        }

        // An Active filter is ignored for structures without an active column.
        if (request.Active.HasValue && !string.IsNullOrEmpty(dimensionStructure.ReferenceColumnActive))
        {
            conditions.Add("D.{ReferenceColumnActive} = @Active");
        }

        if (!request.IgnoreCompanyId && dimensionStructure.CompanyAccessEnabled)
        {
            conditions.Add("{Enabled} = 1".Replace("{Enabled}",
                dialect.Column<DimensionDetailCompany>(x => x.Enabled, true)));
        }

        // Reference company
        if (!crossCompanyValues && request.CompanyId.HasValue)
        {
            // Mirrors the company column choice made in the SELECT list, so the filter uses the
            // same source as the returned CompanyId.
            if (dimensionStructure.CompanyIdColumn != null && dimensionStructure.IsCompanyDependent)
            {
                conditions.Add("D.{CompanyIdColumn} = @CompanyId");
            }
            else if (!request.IgnoreCompanyId && dimensionStructure.CompanyAccessEnabled)
            {
                conditions.Add("{CompanyId} = @CompanyId".Replace(
                "{CompanyId}", dialect.Column<DimensionDetailCompany>(x => x.CompanyId, true)));
            }
        }

        // Search condition
        if (searchTerms?.Count > 0)
        {
            // Each term becomes its own parameter, @SearchTerm0, @SearchTerm1 and so on, matched
            // on the description column; any one term matching is enough because the clauses are
            // ORed.
            var conditionsArr = searchTerms.Select((_, i) => "D.{ReferenceColumnDescription} LIKE '%' + @SearchTerm{TermNr} + '%'".Replace("{TermNr}", i.ToString()));
            conditions.Add("(" + conditionsArr.Join(" OR ") + ")");
        }

        var where = "";
        if (conditions.Count > 0)
        {
            where = "WHERE " + string.Join(" AND ", conditions) + " ";
        }

        //	Order by
        var order = new List<string>();
        // Descending on the active bit lists active rows before inactive ones.
        if (!string.IsNullOrEmpty(dimensionStructure.ReferenceColumnActive))
        {
            order.Add("D.{ReferenceColumnActive} DESC");
        }

        // The null fallback 2147483647 is the largest int, so rows without a sort value sort after
        // all others.
        if (!string.IsNullOrEmpty(dimensionStructure.SortColumn))
        {
            // the null values will last in the list
            order.Add("ISNULL(D.{SortColumn}, 2147483647)");
        }

        // Description and then id act as final tie-breakers, giving a fully determined order.
        order.Add("D.{ReferenceColumnDescription}");
        order.Add("D.{ReferenceColumnId}");

        var orderBy = "ORDER BY " + string.Join(", ", order);

        /*
         * Execute query
         */

        var query = (sql + where + orderBy).Replace("{ReferenceColumnId}", dialect.GetQuotedColumnName(dimensionStructure.ReferenceColumnId)).Replace(
                "{CompanyIdColumn}", (dimensionStructure.CompanyIdColumn != null && dimensionStructure.IsCompanyDependent) ? dialect.GetQuotedColumnName(dimensionStructure.CompanyIdColumn) : dialect.GetQuotedValue(null, typeof(int))).Replace(
                "{ReferenceColumnDescription}", dialect.GetQuotedColumnName(dimensionStructure.ReferenceColumnDescription)).Replace(
                "{ReferenceTable}", dialect.GetQuotedTableName(dimensionStructure.ReferenceTable)).Replace(
                "{ReferenceColumnActive}", dialect.GetQuotedColumnName(dimensionStructure.ReferenceColumnActive)).Replace("{SortColumn}", dialect.GetQuotedColumnName(dimensionStructure.SortColumn));

        // The DimensionNumber, Active and CompanyId parameters are always attached, with DBNull
        // for missing values, even when the query text does not use them.
        rtn = await Db.SqlListAsync<DimensionOption>(query, dbCmd =>
        {
            // Add search term parameters
            if (searchTerms?.Count > 0)
            {
                for (var i = 0; i < searchTerms.Count; i++)
                {
                    dbCmd.Parameters.Add(CreateSqlParameter("@SearchTerm" + i, SqlDbType.NVarChar, searchTerms[i].Term, ParameterDirection.Input));
                }
            }

            dbCmd.Parameters.Add(CreateSqlParameter("DimensionNumber", SqlDbType.Int, request.DimensionId,
                ParameterDirection.Input));

            dbCmd.Parameters.Add(CreateSqlParameter("Active", SqlDbType.Bit, (object)request.Active ?? DBNull.Value,
                ParameterDirection.Input));

            dbCmd.Parameters.Add(CreateSqlParameter("CompanyId", SqlDbType.Int, (object)request.CompanyId ?? DBNull.Value,
                ParameterDirection.Input));

            if (request.Ids?.Count > 0)
            {
                dbCmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("Ids", request.Ids));
            }
        });

        // The initials lookup only runs for the company dimension, and only when more than one
        // company exists.
        if (request.DimensionId == CompanyDimensionNumber && await Db.CountAsync<Company>() > 1)
        {
            var companyIds = new HashSet<int>();
            foreach (var dim in rtn)
            {
                // Distinct company ids of the returned rows limit the Company query to the
                // companies actually shown.
                companyIds.Add(dim.CompanyId.Value);
            }

            // Attach the company initials to the company dimension name
            var companySql = Db.From<Company>();
            companySql.WBIn(x => x.Id, companyIds);
            companySql.Select(x => new
            {
                x.Id,
                x.Initials
            });

            var companies = await Db.WBSelectAsync(companySql);
            var companyIdToInitials = new Dictionary<int, Company>();
            foreach (var c in companies)
            {
                companyIdToInitials[c.Id] = c;
            }

            foreach (var dim in rtn)
            {
                if (dim.CompanyId.HasValue && companyIdToInitials.ContainsKey(dim.CompanyId.Value))
                {
                    // A company with initials "AB" turns the name "Sales" into "AB Sales"; rows
                    // whose company was not found keep their name.
                    dim.Name = companyIdToInitials[dim.CompanyId.Value].Initials + " " + dim.Name;
                }
            }
        }

        return rtn;
    }

    /// <summary>
    /// Sanitizes a flat list: any value the current filter would not return, by company and active
    /// flag, is set to null in place, and the same list is returned.
    /// </summary>
    public async Task<List<DimensionValueData>> Get(DimensionValueSanitizeRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Values is null)
        {
            throw new ArgumentNullException("Data");
        }

        // Grouping by dimension number lets each dimension be checked with one filter query.
        var grouped = request.Values.GroupBy(x => x.Number);
        var filtered = await FilterDimensionValues(request.CompanyId, request.Active, grouped);

        // We map the new values for this response
        foreach (var value in request.Values)
        {
            if (!filtered.Contains((value.Number, value.Value)))
            {
                value.Value = null;
            }
        }

        return request.Values;
    }

    /// <summary>
    /// Same sanitizing as the flat version, applied to every Data entry of every value set; the
    /// entries are modified in place.
    /// </summary>
    public async Task<List<DimensionValue>> Get(DimensionValuesSanitizeRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Values is null)
        {
            throw new ArgumentNullException("Data");
        }

        var grouped = request.Values.SelectMany(x => x.Data).GroupBy(x => x.Number);
        var filtered = await FilterDimensionValues(request.CompanyId, request.Active, grouped);

        // We map the new values for this response
        foreach (var value in request.Values)
        {
            foreach (var data in value.Data)
            {
                if (!filtered.Contains((data.Number, data.Value)))
                {
                    data.Value = null;
                }
            }
        }

        return request.Values;
    }

    /// <summary>
    /// Returns the (dimension number, id) pairs the filter accepts. Suppose dimension 3 holds
    /// values 7 and 9 and only 7 is returned; then only (3, 7) is added and callers null out 9.
    /// Null values are never added, so they stay null.
    /// </summary>
    private async Task<HashSet<(int, int?)>> FilterDimensionValues(int? companyId, bool? active, IEnumerable<IGrouping<int, DimensionValueData>> grouped)
    {
        var filtered = new HashSet<(int, int?)>();

        foreach (var group in grouped)
        {
            // We load the values we don't get them all on every request.
            var values = group.Where(x => x.Value.HasValue);
            // Groups with only null values skip the database entirely.
            if (values.Any())
            {
                var request = new DimensionOptionsFilterRequest();
                request.DimensionId = group.Key;
                request.Ids = values.Select(x => x.Value.Value).ToList();
                request.Active = active;
                request.CompanyId = companyId;
                // Without a company id, company restrictions are ignored rather than matching a
                // null company.
                request.IgnoreCompanyId = !companyId.HasValue;
                var options = await Post(request);
                foreach (var opt in options)
                {
                    filtered.Add((group.Key, opt.Id));
                }
            }
        }

        return filtered;
    }

    /// <summary>
    /// Checks one value through the POST filter for the given company. If nothing comes back, it
    /// throws a localized message with the dimension name, or "Value" if the name is null,
    /// substituted for the placeholder.
    /// </summary>
    public async Task<bool> Get(DimensionOptionAccessRequest request)
    {
        var options = await ResolveAsync(
            new DimensionOptionsFilterRequest
            {
                DimensionId = request.DimensionId,
                CompanyId = request.CompanyId,
                Ids = new List<int> { request.DimensionDetailId }
            }, "POST");
        if (!options.Any())
        {
            string name = await Db.ScalarAsync<string>("SELECT dbo.GetDimensionName(@DimNum)", new { DimNum = request.DimensionId });
            throw new WorkBookMessageException(GetMessage(MessageEnum.NoAccessToWrongCompanyInApi)
                .Replace("¤T1¤", name ?? "Value"), MessageEnum.NoAccessToWrongCompanyInApi);
        }

        return true;
    }

    /// <summary>
    /// Copies dimension values from source lines to target lines. LineIdDictionary maps each source
    /// line id to its target ids. The target line type defaults to the source type. The copies are
    /// sanitized for the company with active values only, then saved.
    /// </summary>
    public async Task<bool> Post(DimensionValuesDuplicateInternalRequest request)
    {
        /*
         * Check this request is only called internally
         */
        request.ToLineType ??= request.FromLineType;
        // Only in-process calls from other services are accepted; external HTTP calls are
        // rejected.
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request can only be called internally");
        }

        /*
         * Get
         */
        var requests = request.LineIdDictionary.Keys.Select(x => new DimensionValuesRequest
        {
            Id = x,
            Key = request.FromLineType
        }).ToArray();

        // One batched GET loads the stored values of every source line under the source line type.
        var values = await ResolveAsync<List<DimensionValue>>(requests, "GET");

        /*
         * Set
         */
        var copies = new List<DimensionValue>();
        foreach (var value in values)
        {
            // One source value is copied to every target line id as a separate object with its own
            // Id and Key; all targets share the same Data.
            foreach (var id in request.LineIdDictionary[value.Id])
            {
                // Each target gets its own copy carrying the target id and line type.
                var copy = value.CreateCopy();
                copy.Id = id;
                copy.Key = request.ToLineType.Value;
                copies.Add(copy);

                // Overrides are keyed by dimension number and are written into the source value's
                // Data entries.
                if (request.DimensionValueOverride is not null && request.DimensionValueOverride.Any())
                {
                    foreach (var dim in value.Data)
                    {
                        if (request.DimensionValueOverride.ContainsKey(dim.Number))
                        {
                            dim.Value = request.DimensionValueOverride[dim.Number];
                        }
                    }
                }
            }
        }

        // Clean-up
        values = await Get(new DimensionValuesSanitizeRequest
        {
            CompanyId = request.CompanyId,
            Active = true,
            Values = copies
        });

        /*
         * Save values
         */
        await ResolveAsync(values.ToArray(), "POST");
        // Returns true once the save call has completed; failures surface as exceptions from the
        // calls above.
        return true;
    }
}
