/*
 * Serves a report's parameter definitions and the values a user has stored for them, and saves new
 * values sent as string pairs. The parameter list comes from the stored rows plus hidden extra
 * rows, and both the value read and the value update walk that list. Scalar values live in
 * properties of one ReportParameterData row, matched by each parameter's ControlSource.
 * Multi-value parameters live as id rows in a separate list table. The row for a report and user
 * is fetched or created first, and its layout and watermark are checked before it is saved.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
// using WorkBook.Report.Module.Exceptions; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Queries; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.Constants;

namespace WorkBook.Report.Module.Services;

[Authenticate]
[RequiredRole("Employee")]
public partial class ReportParameterService : WorkBookService
{
    /// <summary>
    /// Control sources that Get appends to every report's parameter list as hidden rows, so their
    /// values on ReportParameterData are read and written like any stored parameter.
    /// </summary>
    private static readonly IReadOnlyList<string> HiddenParameters = new[]
        {
            "LCID",
            "LayoutId",
            "WatermarkId",
            "CurrencyId",
            "IncludeFrontpage",
            "FontName"
        }
        .ToList()
        .AsReadOnly();

    /// <summary>
    /// The query of the report parameter rows, which the callers narrow by report or by parameter id. No file of the
    /// first commit declares it; written from its callers.
    /// </summary>
    private SqlExpression<ReportParameter> GetReportParameterRow()
    {
        return Db.From<ReportParameter>();
    }

    /// <summary>
    /// Checks the id and the caller's access, loads the report's stored parameters, then appends
    /// hidden rows that the value read and update loops also walk.
    /// </summary>
    public async Task<List<ReportParameter>> Get(ReportParametersRequet request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Id <= 0)
        {
            throw new ArgumentOutOfRangeException("Id", request.Id, "Report Id must be larger then 0");
        }

        await ValidateReportAccess(request.Id);

        var sql = GetReportParameterRow();
        sql.Where(x => x.ReportId == request.Id);

        var reportParameters = await Db.SelectAsync(sql);

        // For each parameter whose ControlSource starts with "Date", a hidden "Flex" companion is
        // added, e.g. "DateFrom" gives "FlexDateFrom". ToList snapshots the rows first, because
        // adding to the list while lazily filtering that same list would throw during enumeration.
        reportParameters.AddRange(
            reportParameters.ToList()
                .Where(x => x.ControlSource.StartsWith("Date"))
                .Select(x => new ReportParameter
                {
                    ReportId = request.Id,
                    Hidden = true,
                    ControlSource = "Flex" + x.ControlSource,
                    Name = "Flex" + x.ControlSource
                }));

        reportParameters.AddRange(HiddenParameters.Select(x => new ReportParameter
        {
            ReportId = request.Id,
            Hidden = true,
            ControlSource = x,
            Name = x
        }));

        return reportParameters;
    }

    /// <summary>
    /// Returns the user's stored row for the report, or inserts one. A null userId skips the
    /// lookup, so every call with it inserts a new row not tied to any user. A row without a layout
    /// gets the database default and is saved again.
    /// </summary>
    public static ReportParameterData GetOrCreateReportParameterDataForUser(IDbConnection db, int reportId,
        int? userId)
    {
        ReportParameterData? reportParameterData = null;

        if (userId.HasValue)
        {
            reportParameterData = db.Single(
                db.From<ReportParameterData>()
                    .Where(x => x.ReportId == reportId && x.UserId == userId)
            );
        }

        if (reportParameterData == null)
        {
            reportParameterData = new ReportParameterData
            {
                ReportId = reportId,
                UserId = userId,
                UpdateDate = DateTime.UtcNow
            };

            // Insert with selectIdentity set to true returns the new identity as a long, which is
            // narrowed to the int key.
            reportParameterData.Id = (int)db.Insert(reportParameterData, true);
        }

        if (!reportParameterData.LayoutId.HasValue)
        {
            reportParameterData.LayoutId =
                db.Scalar<int>("select dbo.GetDefaultReportLayout(@ReportId, null, null)", new { reportId });

            // A default layout of zero or less is rejected before anything is written back, so a
            // saved row never holds such a layout id.
            if (reportParameterData.LayoutId <= 0)
            {
                throw new InvalidOperationException(
                    "GetDefaultReportLayout return an invalid LayoutId: {0}".Fmt(reportParameterData.LayoutId));
            }

            db.Update(reportParameterData);
        }

        return reportParameterData;
    }

    /// <summary>
    /// Returns null when no parameter has the id; the access check runs only for a found row,
    /// against the report that owns it.
    /// </summary>
    public async Task<ReportParameter?> Get(ReportParameterRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Id <= 0)
        {
            throw new ArgumentOutOfRangeException("Id", request.Id, "Report Parameter Id must be larger then 0");
        }

        var sql = GetReportParameterRow();
        sql.Where(x => x.Id == request.Id);

        var reportParameter = await Db.SingleAsync(sql);
        if (reportParameter is not null)
        {
            await ValidateReportAccess(reportParameter.ReportId);
        }

        return reportParameter;
    }

    /// <summary>
    /// Gets the current report parameter values for the specified report and current user
    /// </summary>
    /// <returns>(ControlSource, Value) pairs</returns>
    public async Task<Dictionary<string, object?>> Get(ReportParameterValuesRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // Resolving the report both confirms it exists and goes through the same access rules the
        // other requests use.
        var report = await ResolveAsync<ReportVirtualizedVisualization>(new ReportRequest { Id = request.Id });

        if (report is null)
        {
            throw new Exception("Invalid report Id");
        }

        var reportParameterData = GetOrCreateReportParameterDataForUser(Db, request.Id, UserSession.UserId);

        // With NameNoControl set, results are keyed by Name, falling back to ControlSource when
        // Name is null; otherwise by ControlSource.
        Func<ReportParameter, string> keySelector = request.NameNoControl.GetValueOrDefault()
            ? (ReportParameter parm) => parm.Name ?? parm.ControlSource
            : (ReportParameter parm) => parm.ControlSource;

        return await GetReportParameterValues(reportParameterData, keySelector);
    }

    public async Task<Dictionary<string, object>> Get(ReportParameterValuesByReportParameterDataIdInternalRequest request)
    {
        // Only in-process calls pass, so this request takes a row id directly instead of looking
        // the row up by report and user.
        if (!base.Request.IsInProcessRequest()) throw new WorkBookServerException("This request is made for internal use only");

        var reportParameterData = Db.SingleById<ReportParameterData>(request.Id);
        if (reportParameterData is null) throw new ArgumentException("Invalid report parameter id");

        var userSession = await GetUserSessionAsync();
        // A row with no user passes, since the missing user id defaults to the session's own; a
        // row owned by a different user is refused.
        if (reportParameterData.UserId.GetValueOrDefault(userSession.UserId) != userSession.UserId) throw new InvalidOperationException("Report parameter data belongs to another user");

        return await GetReportParameterValues(reportParameterData, x => x.Name);
    }

    /// <summary>
    /// Builds the value dictionary from the parameter list that Get returns, so hidden rows are
    /// included and every key comes from keySelector. Two parameters that map to the same key make
    /// Dictionary.Add throw.
    /// </summary>
    private async Task<Dictionary<string, object?>> GetReportParameterValues(ReportParameterData reportParameterData, Func<ReportParameter, string> keySelector)
    {
        var reportParameters =
            await Get(new ReportParametersRequet { Id = reportParameterData.ReportId });

        // For report ids 348, 4 and 351, the watermark and layout are taken from the job price,
        // purchase order or invoice whose id is in FormCtlValueId1, but only when that row has
        // both set. The change stays in memory and is not saved here.
        switch (reportParameterData.ReportId)
        {
            case 348:
                {
                    var jobPrice = await Db.SingleAsync(
                        Db.From<JobPrice>()
                            .Where(x => x.Id == reportParameterData.FormCtlValueId1)
                            .Select(x => new
                            {
                                x.ReportWatermarkId,
                                x.ReportLayoutId
                            }));

                    if (jobPrice is not null && jobPrice.ReportWatermarkId.HasValue && jobPrice.ReportLayoutId.HasValue)
                    {
                        reportParameterData.WatermarkId = jobPrice.ReportWatermarkId;
                        reportParameterData.LayoutId = jobPrice.ReportLayoutId;
                    }

                    break;
                }
            case 4:
                {
                    var jobPurchaseOrder = await Db.SingleAsync(
                        Db.From<PurchaseOrder>()
                            .Where(x => x.Id == reportParameterData.FormCtlValueId1)
                            .Select(x => new
                            {
                                x.ReportWatermarkId,
                                x.ReportLayoutId
                            }));

                    if (jobPurchaseOrder is not null && jobPurchaseOrder.ReportWatermarkId.HasValue && jobPurchaseOrder.ReportLayoutId.HasValue)
                    {
                        reportParameterData.WatermarkId = jobPurchaseOrder.ReportWatermarkId;
                        reportParameterData.LayoutId = jobPurchaseOrder.ReportLayoutId;
                    }

                    break;
                }
            case 351:
                {
                    var jobInvoice = await Db.SingleAsync(
                        Db.From<Invoice>()
                            .Where(x => x.Id == reportParameterData.FormCtlValueId1)
                            .Select(x => new
                            {
                                x.ReportWatermarkId,
                                x.ReportLayoutId
                            }));

                    if (jobInvoice is not null && jobInvoice.ReportWatermarkId.HasValue && jobInvoice.ReportLayoutId.HasValue)
                    {
                        reportParameterData.WatermarkId = jobInvoice.ReportWatermarkId;
                        reportParameterData.LayoutId = jobInvoice.ReportLayoutId;
                    }
                    break;
                }
        }

        var dict = new Dictionary<string, object?>();

        foreach (var reportParameter in reportParameters)
        {
            // Parameters whose ControlSource starts with FormRecord or ListMulti keep their values
            // as rows in the list table, matched on the parameter's Name. They come back as a list
            // of distinct ids.
            if (reportParameter.ControlSource.StartsWith("FormRecord") ||
                reportParameter.ControlSource.StartsWith("ListMulti"))
            {
                var reportParameterDataListsQry =
                    Db.From<ReportParameterDataList>()
                        .Where(x => x.ReportParameterDataId == reportParameterData.Id &&
                                x.ReferenceType == reportParameter.Name)
                        .SelectDistinct(x => x.ValueId);

                dict.Add(keySelector(reportParameter), await Db.ColumnAsync<int>(reportParameterDataListsQry));
            }
            else
            {
                // Every other parameter is read from the ReportParameterData property named by its
                // ControlSource.
                PropertyInfo? pInfo = reportParameterData.GetType()
                    .GetProperty(reportParameter.ControlSource);

                dict.Add(keySelector(reportParameter), pInfo!.GetValue(reportParameterData));
            }
        }
        
        return dict;
    }

    /// <summary>
    /// The request is itself a string dictionary of ControlSource to value, so its keys are read
    /// the same way as the parameter values.
    /// </summary>
    public async Task<int> Post(ReportParameterValuesUpdateRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.ContainsKey("Id"))
        {
            // Reporting have bug that send Id in URL, convert it to int
            var id = 0;
            // If the Id text does not parse, id stays 0 and the range check below rejects the
            // request.
            int.TryParse(request["Id"], out id);

            request.Id = id;
        }

        if (request.Id <= 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidReportIdForParameterValuesPost), MessageEnum.InvalidReportIdForParameterValuesPost);
        }

        // A temporary record passes a null user, so GetOrCreate inserts a fresh row for this post
        // and its id is returned. When AllParameters is absent it counts as true.
        var reportParameterData = GetOrCreateReportParameterDataForUser(
            Db, request.Id, request.TemporaryRecord ? null : UserSession.UserId);

        return await UpdateReportParameterData(reportParameterData, request, request.AllParameters ?? true);
    }

    /// <summary>
    /// In-process only. It updates just the keys present in the request and leaves every other
    /// parameter of the row as it was.
    /// </summary>
    public async Task<int> Post(ReportParameterValuesUpdateByReportParameterDataIdInternalRequest request)
    {
        if (!base.Request.IsInProcessRequest()) throw new WorkBookServerException("This request is made for internal use only");

        var reportParameterData = Db.SingleById<ReportParameterData>(request.Id);
        if (reportParameterData is null) throw new ArgumentException("Invalid report parameter id");

        var userSession = await GetUserSessionAsync();
        if (reportParameterData.UserId.GetValueOrDefault(userSession.UserId) != userSession.UserId) throw new InvalidOperationException("Report parameter data belongs to another user");

        return await UpdateReportParameterData(reportParameterData, request, false);
    }

    /// <summary>
    /// Writes the given values into the row and its list rows, applies ActiveCompId, checks layout
    /// and watermark, then saves the row in one update and returns its id. When allParameters is
    /// true, a parameter missing from the input is cleared: list parameters lose all their rows and
    /// scalar properties become null.
    /// </summary>
    private async Task<int> UpdateReportParameterData(ReportParameterData reportParameterData, Dictionary<string, string?> parameterValues,
        bool allParameters)
    {
        var report =
            await ResolveAsync<ReportVirtualizedVisualization>(new ReportRequest { Id = reportParameterData.ReportId });

        var reportParameters =
            await Get(new ReportParametersRequet { Id = reportParameterData.ReportId });

        foreach (var rp in reportParameters)
        {
            if (!allParameters && !parameterValues.ContainsKey(rp.ControlSource))
            {
                continue;
            }

            if (rp.ControlSource.StartsWith("FormRecord") ||
                rp.ControlSource.StartsWith("ListMulti"))
            {
                List<int> values;

                if (parameterValues.ContainsKey(rp.ControlSource) &&
                    !parameterValues[rp.ControlSource].IsNullOrEmpty())
                {
                    // Accepts a JSON-like list; e.g. "[3, 5,,7]" loses its brackets, splits on
                    // commas dropping empty parts, and each trimmed part becomes an int, giving 3,
                    // 5 and 7.
                    values = parameterValues[rp.ControlSource]!.Trim('[', ']')
                        .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(x => x.Trim().ToInt()).ToList();
                }
                else
                {
                    values = new List<int>();
                }

                await Db.Exec(async command =>
                    {
                        // The old rows for this row id and parameter name are deleted and the new
                        // ids inserted in one command, so an empty list leaves no rows.
                        command.CommandText = @"DELETE RepParmDataList WHERE RepParmDataId = @RepParmDataId AND RefType = @RefType
                                                INSERT INTO RepParmDataList (RepParmDataId, RefType, ValueId)
                                                SELECT @RepParmDataId, @RefType, I.IDValue FROM #@Ids AS I";
                        // The ids go in as the parameter built by WBIds, which the insert reads as
                        // the table #@Ids.
                        var idsParameter = WBIds.CreateUniqueIdsSqlParameter("@Ids", values);
                        command.Parameters.Add(idsParameter);

                        var reportParameterDataIdParameter = new SqlParameter
                        {
                            ParameterName = "RepParmDataId",
                            DbType = DbType.Int32,
                            Value = reportParameterData.Id
                        };
                        command.Parameters.Add(reportParameterDataIdParameter);

                        var refTypeParameter = new SqlParameter
                        {
                            ParameterName = "RefType",
                            DbType = DbType.String,
                            Value = rp.Name
                        };
                        command.Parameters.Add(refTypeParameter);


                        await command.ExecNonQueryAsync();
                    }
                );
            }
            else
            {
                PropertyInfo? pInfo =
                    reportParameterData.GetType()
                        .GetProperty(rp.ControlSource);

                object? value = parameterValues.GetValueOrDefault(rp.ControlSource);

                // Dates, nullable or not, are parsed with ServiceStack's JSON serializer. Blank or
                // whitespace text becomes null for every type.
                if ((Nullable.GetUnderlyingType(pInfo!.PropertyType) ?? pInfo.PropertyType) == typeof(DateTime))
                {
                    if (!string.IsNullOrWhiteSpace(value as string))
                        value = JsonSerializer.DeserializeFromString<DateTime?>((string)value);
                    else value = null;
                }
                else
                {
                    // Other types use Convert.ChangeType with the invariant culture, so "1.5"
                    // becomes 1.5 for a decimal property whatever the server culture.
                    if (string.IsNullOrWhiteSpace(value as string)) value = null;
                    else value = Convert.ChangeType(value, Nullable.GetUnderlyingType(pInfo.PropertyType) ?? pInfo.PropertyType, CultureInfo.InvariantCulture);
                }

                pInfo.SetValue(reportParameterData, value);
            }
        }
        // ActiveCompId is applied after the loop whenever it is present and parses; unparseable
        // text leaves the current value.
        if (parameterValues.ContainsKey("ActiveCompId"))
        {
            var activeCompId = 0;
            if (int.TryParse(parameterValues["ActiveCompId"], out activeCompId))
            {
                reportParameterData.ActiveCompId = activeCompId;
            }
        }

        // Layout checks run only when the report has layouts enabled. An unknown layout id throws,
        // and so does an inactive layout.
        if (reportParameterData.LayoutId is not null && report.LayoutEnabled)
        {
            var layout =
                await ResolveAsync<ReportLayout>(new ReportLayoutRequest { Id = reportParameterData.LayoutId.Value });
            if (layout is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReportLayoutNotValid), MessageEnum.ReportLayoutNotValid);
            }

            // A layout belonging to another report is dropped rather than rejected, but the active
            // check below still looks at that layout.
            if (layout.ReportId != reportParameterData.ReportId)
            {
                reportParameterData.LayoutId = null;
            }

            if (!layout.Active)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReportLayoutInactive), MessageEnum.ReportLayoutInactive);
            }
        }

        // Only the watermark's existence is checked, and only when the report has watermarks
        // enabled.
        if (reportParameterData.WatermarkId is not null && report.WatermarkEnabled)
        {
            var watermark =
                await ResolveAsync<ReportWatermark>(new ReportWatermarkRequest
                {
                    Id = reportParameterData.WatermarkId.Value
                });
            if (watermark is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReportWatermarkNotValid), MessageEnum.ReportWatermarkNotValid);
            }
        }

        await Db.UpdateAsync(reportParameterData);

        return reportParameterData.Id;
    }

    /// <summary>
    /// A report that does not resolve for the current caller is answered with HTTP 403 Forbidden.
    /// </summary>
    private async Task ValidateReportAccess(int reportId)
    {
        var report = await ResolveAsync<ReportVirtualizedVisualization>(new ReportRequest { Id = reportId });

        if (report is null)
        {
            throw HttpError.Forbidden("You do not have access to the report");
        }
    }
}
