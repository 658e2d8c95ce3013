using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;

namespace WorkBook.RestEngine.Extensions.JournalEntryImport;

/// <summary>
/// Written from its caller (087 GeneralLedgerEntryImportService): runs an import step, and when it fails clears the
/// rows the user has staged under the import (the DELETE of JournalFileImportDataDeleteRequest) before the error goes on.
/// </summary>
public static class JournalEntryImportExtensions
{
    public static async Task<T> JournalImportActionAndCleanupOnError<T>(this WorkBookService service, Func<Task<T>> action, int importId)
    {
        try
        {
            return await action();
        }
        catch
        {
            await service.ResolveAsync<GenericBoolResponse>(new JournalFileImportDataDeleteRequest { Id = importId }, "DELETE");
            throw;
        }
    }
}
