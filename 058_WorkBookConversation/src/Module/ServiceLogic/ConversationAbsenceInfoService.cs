/*
 * Builds the absence text shown when a resource is mentioned on a date, and sets a support ticket
 * to a configured status when its author replies. For a mention, a registered vacation on that
 * date is looked up first. Only when there is none is an absence request checked. The absence id
 * found is turned into an absence code, whose description or the closed-for-input message becomes
 * the visible text. The ticket update passes a chain of early exits on missing input,
 * configuration and authorship before sending a patch through the resolver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using WorkBook.Conversation;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Conversation.Module.ServiceLogic;

public class ConversationAbsenceInfoService : IConversationAbsenceInfoService
{
    private PelreTiaResolver _workBookResolver;
    private IMessageProvider _messageProvider;
    private IConfigurationFromDbGetter _configurationFromDb;
    private readonly IConversationDbContext _dbContext;
    private readonly IRunInProcessExecutor _runInProcessExecutor;

    public ConversationAbsenceInfoService(IConversationDbContext dbContext, PelreTiaResolver workBookResolver,
        IMessageProvider messageProvider, IConfigurationFromDbGetter configurationFromDb,
        IRunInProcessExecutor runInProcessExecutor)
    {
        _dbContext = dbContext;
        _workBookResolver = workBookResolver;
        _messageProvider = messageProvider;
        _configurationFromDb = configurationFromDb;
        _runInProcessExecutor = runInProcessExecutor;
    }

    public async Task<MentionInformationVisualtization> GetMentioningAbsenceInfo(MentionInformationRequest request)
    {
        var vacations = await GetResourceVacations(request);

        var vacationRestriction = new MentionInformationVisualtization
        {
            ResourceId = request.ResourceId,
        };

        // Only the first vacation counts. An empty list leaves absenceId null, which triggers the
        // request lookup below.
        int? absenceId = vacations.FirstOrDefault()?.AbsenceId;
        int? requestAbsenceId = null;
        if (absenceId is null)
        {
            requestAbsenceId = await GetResourceVacationRequestAbsenceId(request);
        }

        (int AbsenceId, bool IsRequest)? absenceResult = null;

        // A registered vacation takes precedence over a request. When neither exists,
        // absenceResult stays null and ResourceVacationDescription is left unset.
        if (absenceId is not null) absenceResult = (absenceId.Value, false);
        else if (requestAbsenceId is not null) absenceResult = (requestAbsenceId.Value, true);

        if (absenceResult is not null)
        {
            var absenceCode = await BuildAbsenceCode(absenceResult.Value.AbsenceId);

            // When the company's CLOSED_FOR_INPUT_ON variable is true, the closed-for-input
            // message replaces the code's own description.
            var description = _configurationFromDb.GetCompanyVariable<bool>(absenceCode.CompanyId, CompanyVariableEnum.CLOSED_FOR_INPUT_ON)
                ? _messageProvider.GetMessage(MessageEnum.CLOSED_FOR_INPUT)
                : absenceCode.Description;

            if (absenceResult.Value.IsRequest)
            {
                // For example, a description "Holiday" becomes "Holiday" followed by a space and
                // the vacation-request message, marking that the absence is only requested.
                description += $" {_messageProvider.GetMessage(MessageEnum.VACATION_REQUEST)}";
            }

            vacationRestriction.ResourceVacationDescription = description;
        }

        return vacationRestriction;
    }

    private async Task<List<ResourceVacation>> GetResourceVacations(MentionInformationRequest request)
    {
        // The same date is used as Start and End, so the vacations returned are the undeleted ones
        // for that single day.
        var result = await _workBookResolver.ResolveAsync<List<ResourceVacation>>(new ResourceVacationRequest
        {
            Id = request.ResourceId,
            Start = request.Date,
            End = request.Date,
            Deleted = false
        });

        return result;
    }

    private async Task<int?> GetResourceVacationRequestAbsenceId(MentionInformationRequest request)
    {
        // The absence request lookup runs through the in-process executor and yields the first
        // request's AbsenceId, or null when the collection is empty.
        return await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            var response = await _workBookResolver.ResolveAsync<IReadOnlyCollection<AbsenceRequestInfo>>(new AbsenceRequestInfoRequest
            {
                ResourceId = request.ResourceId,
                Date = request.Date!.Value
            });
            return response.FirstOrDefault()?.AbsenceId;
        });
    }

    private async Task<AbsenceCode> BuildAbsenceCode(int absenceId)
    {
        AbsenceCode absenceCode;
        // Positive ids are resolved as stored absence codes. Zero or negative ids are built in
        // memory as a closed-for-input entry instead.
        if (absenceId > 0)
        {
            absenceCode = await _workBookResolver.ResolveAsync<AbsenceCode>(new AbsenceCodeRequest
            {
                Id = absenceId
            });
        }
        else
        {
            absenceCode = new AbsenceCode
            {
                Id = absenceId,
                CompanyId = absenceId * -1,
                Description = _messageProvider.GetMessage(MessageEnum.CLOSED_FOR_INPUT),
                DayTypeId = 11,
                Blocked = false
            };
        }

        return absenceCode;
    }

    public async Task SetSupportTicketStatusWhenAuthorReplies(int? resourceId, bool? skipAuthorStatusCheck, int? referenceId)
    {
        //Fields required is ResourceId, ReferenceId and add skipAuthorStatusCheck because of strange updates when one author replies while another is looking in the view.
        if (resourceId == null) return;
        if (referenceId == null) return;
        // A true skip flag stops the update. Null or false lets it continue.
        if (skipAuthorStatusCheck is not null && skipAuthorStatusCheck == true) return;

        var sys_ticketStatus = _configurationFromDb.GetSystemVariable<int?>(SystemVariableEnum.SUPPORT_TICKET_STATUS_ID__SYS);
        // Without a configured system ticket status there is nothing to set, so the method ends.
        if (sys_ticketStatus is null) return;

        var by_ticketStatus = _configurationFromDb.GetSystemVariable<int?>(SystemVariableEnum.SUPPORT_TICKET_STATUS_WHEN_AUTHOR_REPLY__BY_CID);
        // When the system status equals the value of the by-company status variable, no patch is
        // sent.
        if (sys_ticketStatus == by_ticketStatus) return;

        //Only want to execute when an author writes a message
        if (await _dbContext.IsAuthorOnTicket(resourceId, referenceId) == false) return;

        //update ticket status
        var patch = new Dictionary<string, string>
        {
            { "Id", referenceId.Value.ToString() },
            { "TicketStatusId", sys_ticketStatus.ToString()! }
        };
        // The patch carries both Id and TicketStatusId as strings and is sent to the resolver with
        // the "PATCH" method.
        await _workBookResolver.DelayedResolve(new TaskPatchInternalRequest() { Patch = patch }, "PATCH");
    }
}

/// <summary>
/// Exposes the mention absence lookup and the author-reply ticket status update implemented above.
/// </summary>
public interface IConversationAbsenceInfoService
{
    Task<MentionInformationVisualtization> GetMentioningAbsenceInfo(MentionInformationRequest request);
    Task SetSupportTicketStatusWhenAuthorReplies(int? resourceId, bool? skipAuthorStatusCheck, int? referenceId);
}
