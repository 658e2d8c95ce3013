/*
 * Lists subscription invoices calculated by a stored procedure for the current user and, unless
 * only previewing, asks the storage provider for each returned invoice's job directories.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using WorkBook.Server.Services.StorageProvider;
    using File = System.IO.File;
    using System.Net.Mail;
    using System.IO;
    using System.Data.Linq;
    using WorkBook.Server.Services.FinanceAdministrator.Domain;


    public partial class SubscriptionDomainService
    {
        /// <summary>
        /// One storage provider instance per domain service instance, reused for every job in the
        /// loop below.
        /// </summary>
        private StorageProviderService storageProviderService = new StorageProviderService(false);

        [Query()]
        public IQueryable<SP_SubsListInvoice> ListInvoice(Int32 subsID,  DateTime calcDate, Int32 subsCustId, bool previewOnly, DateTime? invoiceDate) {
            // A calculation date in year 1, as with default(DateTime), yields null rather than an
            // empty query.
            if (calcDate.Year == 1) {
                return null;
            }

            var invociec = (Int32)InvoiceCreditNoteType.Invoice; 
            // ToArray runs the procedure once, so the loop and the returned query share the same
            // rows; a missing invoice date falls back to calcDate.
            SP_SubsListInvoice[] results = this.DataContext.SubsListInvoices(CurrentUser.UserID, subsID, calcDate, invociec, previewOnly,subsCustId, invoiceDate ?? calcDate).ToArray();

            if (!previewOnly) {
                //create the dir for the created invoices
            foreach(var spInv in results.Where(x=>x.JobId != null)){
                try {
                
                    // Any exception here is discarded, and the loop moves on to the next job id.
                    storageProviderService.GetDirectoriesForJobId(spInv.JobId.Value, false, true, false);
                } catch {
                           
                }

            }
            }


         
            return results.AsQueryable<SP_SubsListInvoice>();

        }
    }
}
