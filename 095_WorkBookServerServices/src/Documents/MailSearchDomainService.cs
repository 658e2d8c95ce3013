/*
 * Builds a search over imported mails for authenticated users in the Employee role, keeping only
 * mails linked to an archive record. Search reads its optional criteria one by one, and each one
 * that is given adds a Where clause, so all given criteria must match together. Null or
 * whitespace-only text criteria and null dates add no filter. Each mail's attachments are loaded
 * in the same query. The query is returned without running, so the caller can still add to it.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
// using WorkBook.Utility.Collections; (namespace held by no part)
using MailBee.Mime;

namespace WorkBook.Server.Services.Documents {
    [RequiresAuthentication, RequiresRole("Employee")]
    [EnableClientAccess()]
    public class MailSearchDomainService : WorkBookDomainService<MailImportDataClassesDataContext> {

        public IQueryable<MailImport> Search(string resource, string job, string pipeline, string subject, string to, string from, DateTime? periodFrom, DateTime? periodTo) {

            // LINQ to SQL allows LoadOptions to be set only before the context runs its first
            // query, so this must stay ahead of any query on DataContext.
            DataLoadOptions dlo = new DataLoadOptions();
            dlo.LoadWith<MailImport>(r => r.MailImportAttachments);
            DataContext.LoadOptions = dlo;

            IQueryable<MailImport> query = DataContext.MailImports.AsQueryable();

            // Mails missing either reference field never appear in any search result.
            query = query.Where(x => x.ArchivedRefId != null && x.ArchivedRefType != null);

            if (!String.IsNullOrWhiteSpace(resource)) {
                // The resource name is looked up through the relation that matches the reference
                // type. For example, a mail archived to a job matches only through the job's
                // RessProjekter.Ress name.
                query = query.Where(
                    import => 
                        import.ArchivedRefType == (int)EmailReferenceTypeEnum.Job && import.ArchiveJob.RessProjekter.Ress.RessNavn.Contains(resource)
                        || import.ArchivedRefType == (int)EmailReferenceTypeEnum.Resource && import.ArchiveResource.RessNavn.Contains(resource)
                        || import.ArchivedRefType == (int)EmailReferenceTypeEnum.Pipelinedetail && import.ArchivePipeline.Ress.RessNavn.Contains(resource)
                );
            }
            if (!string.IsNullOrWhiteSpace(job)) {
                // This filter also limits results to job-archived mails, and the pipeline filter
                // limits them to pipeline mails, so giving both criteria returns nothing.
                query = query.Where(x => x.ArchivedRefType == (int)EmailReferenceTypeEnum.Job && x.ArchiveJob.JobNavn.Contains(job));
            }
            if (!String.IsNullOrWhiteSpace(pipeline)) {
                query = query.Where(x => x.ArchivedRefType == (int)EmailReferenceTypeEnum.Pipelinedetail && x.ArchivePipeline.Title.Contains(pipeline));
            }
            if (!String.IsNullOrWhiteSpace(subject)) {
                query = query.Where(x => x.MailSubject.Contains(subject));
            }
            if (!String.IsNullOrWhiteSpace(to)) {
                query = query.Where(x => x.MailToDisplay.Contains(to));
            }
            if (!String.IsNullOrWhiteSpace(from)) {
                query = query.Where(x => x.MailFromDisplay.Contains(from));
            }
            // Both bounds are strict, so a mail received exactly at periodFrom or periodTo is left
            // out.
            if (periodFrom != null) {
                query = query.Where(x => x.MailDateReceived > periodFrom.Value);
            }
            if (periodTo != null) {
                query = query.Where(x => x.MailDateReceived < periodTo.Value);
            }
            return query;
        }
    }
}
