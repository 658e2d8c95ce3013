/*
 * Builds a mail draft from a flat finance DTO and creates it with a PUT through the resolver
 * inside the in-process executor, returning the draft the resolver sends back.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;

namespace WorkBook.FinanceAdministration.Logic.External;

/// <summary>
/// Flat input for MailDraftCreate; the reference fields are nullable, so a draft can be created
/// without them.
/// </summary>
public class FinanceMailDraftDto
{
    public int ResourceId { get; set; }
    public string Subject { get; set; }
    public string To { get; set; }
    public string From { get; set; }
    public string CC { get; set; }
    public int? ReferenceType { get; set; }
    public int? ReferenceId { get; set; }
    public int? ReferenceSubId { get; set; }
    public bool IncludeSignature { get; set; }
}

public class FinanceMailDraftService : IFinanceMailDraftService
{
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly PelreTiaResolver _workBookResolver;

    public FinanceMailDraftService(IRunInProcessExecutor runInProcessExecutor, PelreTiaResolver workBookResolver)
    {
        _runInProcessExecutor = runInProcessExecutor;
        _workBookResolver = workBookResolver;
    }

    public async Task<MailDraft> MailDraftCreate(FinanceMailDraftDto dto)
    {
        // Receives the resolver result from inside the executor lambda through the closure, and is
        // returned once the awaited executor call has completed.
        MailDraft mailDraft = null;

        await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            // IncludeSignature travels on the request itself rather than inside the MailDraft,
            // while subject, addresses, resource and reference fields are copied from the DTO into
            // the draft.
            var result = await _workBookResolver.ResolveAsync<MailDraft>(new MailDraftCreateRequest
            {
                Draft = new MailDraft
                {
                    Subject = dto.Subject,
                    ResourceId = dto.ResourceId,
                    To = dto.To,
                    From = dto.From,
                    CC = dto.CC,
                    ReferenceType = dto.ReferenceType,
                    ReferenceId = dto.ReferenceId
                },
                IncludeSignature = dto.IncludeSignature
            }, HttpMethods.Put);

            mailDraft = result;
        });

        return mailDraft;
    }
}
