/*
 * Serves the search sidebar and invoice lookup to authenticated clients in the Employee role. A
 * search calls the stored procedure for the current user, turns a nonzero return code into an
 * error, and copies each row into a GeneralSearchTable. An invoice lookup returns a deferred query
 * that the client can still compose.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.Topbar
{
    // Implements application logic using the SearchSidebarDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class SearchSidebarDomainService : WorkBookDomainService<SearchSidebarDataClassesDataContext>
    {

        public IQueryable<GeneralSearchTable> GetSearchResult(int fieldId, string searchString)
        {
            // The current user's ID is passed as the procedure's UID, so results are scoped per
            // caller rather than chosen by the client.
            var result = DataContext.GeneralSearch(CurrentUser.UserID, fieldId, searchString);
            int returnValue = (int) result.ReturnValue;

            // Zero means success. Any other code goes to ThrowExceptionFromErrorID before any rows
            // are converted.
            if (returnValue != 0)
                ThrowExceptionFromErrorID(returnValue);

            // Rows are copied into a list because the procedure result can be read only once, and
            // each row needs its shape changed into a GeneralSearchTable.
            List<GeneralSearchTable> returnList = new List<GeneralSearchTable>();
            foreach (GeneralSearchResult generalSearchResult in result)
            {
                GeneralSearchTable generalSearchTable = new GeneralSearchTable {
                    RowId = generalSearchResult.RowId,
                    ParentId = ((generalSearchResult.ParentId != null) ? (int)generalSearchResult.ParentId : 0),
                    ParentDescription = generalSearchResult.ParentDescription,
                    ChildId = generalSearchResult.ChildId,
                    ChildDescription = generalSearchResult.ChildDescription,
                    Icon = generalSearchResult.Icon
                };

                returnList.Add(generalSearchTable);
            }

            return returnList.AsQueryable();
        }

        public IQueryable<JobInvoice> GetInvoiceId(string invoiceNumber)
        {
            // This is not executed here. The filter becomes SQL only when the query, possibly
            // extended by the client, is enumerated, and it matches the invoice number exactly.
            return this.DataContext.JobInvoices.Where(job => job.InvoiceNumber == invoiceNumber);
        }
    }
}
