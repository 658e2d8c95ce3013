/*
 * Reads and writes report parameter values, creates report links, and attaches a report to an
 * existing mail draft. Each operation sends one request through the resolver inside the in-process
 * executor. Results produced inside the executor lambda are handed out through captured locals.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.FinanceAdministration.Logic.External;

public class FinanceReportService : IFinanceReportService
{
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly PelreTiaResolver _workBookResolver;

    public FinanceReportService(IRunInProcessExecutor runInProcessExecutor, PelreTiaResolver workBookResolver)
    {
        _runInProcessExecutor = runInProcessExecutor;
        _workBookResolver = workBookResolver;
    }

    public async Task<Dictionary<string, object>> GetReportParameterValues(int reportId)
    {
        // Begins as an empty dictionary and is replaced by the resolver result inside the lambda
        // before it is returned.
        Dictionary<string, object> parameters = new Dictionary<string, object>();

        await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            parameters = await _workBookResolver.ResolveAsync<Dictionary<string, object>>(new ReportParameterValuesRequest { Id = reportId });
        });

        return parameters;
    }

    public async Task UpdateReportParameterValues(int reportId, Dictionary<string, string> parameters)
    {
        await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            var data = new ReportParameterValuesUpdateRequest
            {
                Id = reportId
            };

            // Copies each key/value pair onto the request object through its own Add method; an
            // empty input sends a request that carries only the report id.
            foreach(var parameter in parameters)
            {
                data.Add(parameter.Key, parameter.Value);
            }

            await _workBookResolver.ResolveAsync<int>(data, HttpMethods.Post);
        });
    }

    public async Task<ReportLink> CreateReportLink(int reportId, string currentUser)
    {
        ReportLink link = null;

        await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            // The link description appends the currentUser text to a fixed phrase, e.g. "user1"
            // gives "...send debtor email dialog user1".
            var result = await _workBookResolver.ResolveAsync<ReportLink>(new ReportLinkCreateFromData { ReportId = reportId, Description = $"Link generated from the send debtor email dialog {currentUser}" }, HttpMethods.Post);

            link = result;
        });

        return link;
    }

    public async Task CreateReportAsDraftMailAttachment(int reportId, int mailDraftId)
    {
        await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            await _workBookResolver.ResolveAsync(new ReportToDraftAttachmentRequest { Id = reportId, DraftId = mailDraftId }, HttpMethods.Post);
        });
    }
}
