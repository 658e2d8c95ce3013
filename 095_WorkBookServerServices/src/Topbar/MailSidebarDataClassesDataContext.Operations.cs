// The tables and functions of the mail sidebar that the client's MailSidebarDomainContext reaches through
// MailSidebarDomainService and the first part of this data context did not map.
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Topbar
{
    public partial class MailSidebarDataClassesDataContext
    {
        public Table<JobContact> JobContacts
        {
            get { return this.GetTable<JobContact>(); }
        }

        public Table<ConversationReference> ConversationReferences
        {
            get { return this.GetTable<ConversationReference>(); }
        }

        /// <summary>The job's resources with their mail addresses.</summary>
        [Function(Name = "dbo.GetJobResourceEmailList", IsComposable = true)]
        public IQueryable<GetJobResourceEmailListResult> GetJobResourceEmailList([Parameter(Name = "JobId", DbType = "Int")] int? jobId)
        {
            return this.CreateMethodCallQuery<GetJobResourceEmailListResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), jobId);
        }

        /// <summary>The address that an invoice is mailed to.</summary>
        [Function(Name = "dbo.GetInvoiceEmailRecipient", IsComposable = true)]
        public string GetInvoiceEmailRecipient([Parameter(Name = "InvoiceId", DbType = "Int")] int? invoiceId)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), invoiceId).ReturnValue;
        }
    }
}
