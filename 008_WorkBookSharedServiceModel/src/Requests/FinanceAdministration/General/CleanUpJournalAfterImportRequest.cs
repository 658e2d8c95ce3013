/*
 * Carries a company id and journal number for cleaning up a journal after import, has no route,
 * and returns a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    /// <summary>
    /// Listed in metadata only for localhost and callable only in-process, so it is reached through
    /// internal dispatch and never over HTTP.
    /// </summary>
    [RestrictAttribute(VisibilityTo = RequestAttributes.Localhost, AccessTo = RequestAttributes.InProcess)]
    public class CleanUpJournalAfterImportRequest : IReturn<bool>
    {
        public int CompanyId { get; set; }

        public int JournalNumber { get; set; }
    }
}
