/*
 * Serves read-only lookups of data exports and their parameters, and shapes those parameters for
 * display. The export list returns only active rows. A parameter lookup first checks that the
 * named export exists before filtering by it. The visualization request goes through the parameter
 * list and, for AutoComplete parameters, through the options request. Stored values are then
 * normalised per control type, and any control type outside the four handled ones stops the whole
 * request with an exception.
 */
using System.Globalization;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Databoards;
using WorkBook.Shared.ServiceModel.DTO.Export;
using WorkBook.Shared.ServiceModel.Requests.Databoards;
using WorkBook.Shared.ServiceModel.Requests.Export;

namespace WorkBook.GeneralExport.Module.Services;

/// <summary>
/// ServiceStack rejects unauthenticated callers, and the caller must also hold the role named "2".
/// </summary>
[Authenticate]
[RequiredRole("2")]
public class DataExportService : WorkBookService
{
    public async Task<List<DataExport>> Get(DataExportsRequest request)
    {
        // Filters on IsActive so inactive exports are left out of the list.
        var exportExp = Db.From<DataExport>()
                               .Where(x => x.IsActive == true);
        var export = await Db.SelectAsync(exportExp);
        return export;
    }

    public async Task<DataExport> Get(DataExportRequest request)
    {
        var databoard = await Db.SingleByIdAsync<DataExport>(request.Id);
        return databoard;
    }

    public async Task<List<DataExportParameter>> Get(DataExportParametersRequest request)
    {
        var parametersExp = Db.From<DataExportParameter>();

        if (request.ExportId is not null)
        {
            // The existence check reuses the single-export lookup, which does not look at
            // IsActive, so an inactive export still passes. A null ExportId skips the check and
            // returns every parameter of every export.
            var data = await Get(new DataExportRequest { Id = request.ExportId.Value });
            if (data is null)
                throw MessageException(Shared.Constants.MessageEnum.FailedToGetDataExport);

            parametersExp.Where(x => x.ExportId == request.ExportId.Value);
        }

        var parameters = await Db.SelectAsync(parametersExp);
        return parameters;
    }

    public async Task<DataExportParameter> Get(DataExportParameterRequest request)
    {
        var parameter = await Db.SingleByIdAsync<DataExportParameter>(request.Id);
        return parameter;
    }

    /// <summary>
    /// Runs the parameter's list row source (its own SQL) read-only for the options of an AutoComplete
    /// or CheckList parameter; a parameter without one has no options.
    /// </summary>
    public async Task<List<DataboardParameterOptionVisualization>> Get(DataExportParameterOptionsRequest request)
    {
        // Matches on the export and parameter pair. OrmLite's SingleAsync gives null when nothing
        // matches, and that becomes an empty option list.
        var parameter = await Db.SingleAsync<DataExportParameter>(x => x.ExportId == request.ExportId && x.ParameterId == request.ParameterId);
        if (parameter == null) return new List<DataboardParameterOptionVisualization>();

        return Db.getParameterOptions(parameter.ListRowsource, activeCompanyId: request.CompanyId, interfaceId: UserSession.InterfaceLCID);
    }

    public async Task<List<DataExportParameterVisualization>> Get(DataExportParametersVisualizationRequest request)
    {
        List<DataExportParameterVisualization> data = new List<DataExportParameterVisualization>();

        var parameters = await Get(new DataExportParametersRequest { ExportId = request.Id });
        DataExportParameterVisualization vis;
        foreach (var param in parameters)
        {
            vis = param.ConvertTo<DataExportParameterVisualization>();

            if (vis.ControlType == "AutoComplete")
            {
                vis.ParameterOptions = await ResolveAsync<List<DataboardParameterOptionVisualization>>
                    (new DataExportParameterOptionsRequest
                    {
                        ExportId = vis.ExportId,
                        ParameterId = vis.ParameterId,
                        CompanyId = request.CompanyId
                    });

                // The value is kept only if it parses as an int whose string form equals an option
                // Id. For example, "7" with an option "7" is kept, while "abc" or an id not among
                // the options is cleared.
                if (!(int.TryParse(vis.ParameterValue, out var parsedValue)
                    && vis.ParameterOptions.Any(x => x.Id == parsedValue.ToString())))
                {
                    vis.ParameterValue = null;
                }
            }
            else if (vis.ControlType == "Date")
            {
                // Dates are stored as yyyyMMdd text, and null or unparseable values are cleared.
                if (vis.ParameterValue != null && DateTime.TryParseExact(vis.ParameterValue, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                {
                    var datTemp = GetServiceStackTime(date);
                    // Keeps the string from GetServiceStackTime minus its first and last
                    // character.
                    vis.ParameterValue = datTemp[1..^1];
                }
                else
                {
                    vis.ParameterValue = null;
                }
            }
            else if (vis.ControlType == "Check")
            {
                if (vis.ParameterValue != null)
                {
                    // Only "1" becomes "true" and any other stored value becomes "false", because
                    // bool.ToString gives "True" or "False". Null is left as null.
                    vis.ParameterValue = (vis.ParameterValue == "1").ToString().ToLower();
                }
            }
            else if (vis.ControlType != "Textbox")
            {
                // Textbox values pass through unchanged, while any other unlisted control type
                // aborts the whole list rather than skipping that one parameter.
                throw new NotImplementedException("Unhandled control type " + vis.ControlType);
            }
            data.Add(vis);
        }
        return data;
    }
}
