// The address that the client's MailSiderbarDomainContext calls (the mail attachment uploader): the mail sidebar's
// drafts, attachments and templates under the context's own (misspelt) name. Its operations and its
// inserts, updates and deletes of MailDraft, MailAttachment and MailTemplate are the mail sidebar's, so the service
// is MailSidebarDomainService served at this address.
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Topbar
{
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication()]
    public class MailSiderbarDomainService : MailSidebarDomainService
    {
    }
}
