using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.FinanceAdministration.Logic.External;

/// <summary>
/// Service for creating draft emails
/// </summary>
public interface IFinanceMailDraftService
{
    /// <summary>
    /// Creates and returns a draft mail.
    /// </summary>
    Task<MailDraft> MailDraftCreate(FinanceMailDraftDto dto);
}
