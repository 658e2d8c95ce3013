/*
 * DELETE request removing the staged data for one import Id and an optional UserId; it shares its
 * route with the import data GET, and only the verb tells them apart.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/journal/import/data", "DELETE", Summary = "Deletes the temporarily staged data for a given import and user combination")]
    public class JournalFileImportDataDeleteRequest : IReturn<GenericBoolResponse>
    {
        public int Id { get; set; }
        public int? UserId { get; set; }
    }
}
