/*
 * Declares four search requests: a general search over several areas, a briefing-content search, a
 * finance-element search and a document search. Each is a ServiceStack DTO whose routes and
 * IReturn type fix the URL, the verb and the reply. The general and finance searches both answer
 * with a list of ints, while the briefing and document searches return their own DTO lists.
 * Nullable members let a caller leave a filter unset, which stays distinct from false or a zero
 * date.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading.Tasks;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// All six routes bind to this same DTO and none has a placeholder, so the path chosen sets no
    /// member, and Id has to be sent in the request itself.
    /// </summary>
    [Route("/search", "POST")]
    [Route("/search/task", "POST")]
    [Route("/search/conversation", "POST")]
    [Route("/search/job", "POST")]
    [Route("/search/resource", "POST")]
    [Route("/search/resourceprofile", "POST")]
    public class MainSearchRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Id arrives as 0 when omitted, which the description lists as the conversation area.
        /// </summary>
        [ApiMember(Description = "Area Id to search on. 0 = Conversation, 1 = Task, 2 = Jobs", IsRequired = true, DataType = "integer", Format = "int32", ParameterType="body")]
        public int Id { get; set; }

        [ApiMember(Description = "String to search after", IsRequired = false, DataType = "string", ParameterType="body")]
        public string SearchString { get; set; }

        /// <summary>
        /// ShowOpen and ShowClosed are separate nullable flags, so a caller can ask for both,
        /// either or neither, or leave one unset.
        /// </summary>
        [ApiMember(Description = "Is the object open/active", IsRequired = false, DataType = "boolean", ParameterType="body")]
        public bool? ShowOpen { get; set; }

        [ApiMember(Description = "Is the object closed/inactive", IsRequired = false, DataType = "boolean", ParameterType="body")]
        public bool? ShowClosed { get; set; }

        /// <summary>
        /// Both ends of the period are nullable, so either end can be left open.
        /// </summary>
        [ApiMember(Description = "The start period for the search", IsRequired = false, DataType = "string", Format = "date-time", ParameterType="body")]
        public DateTime? FromDate { get; set; }

        [ApiMember(Description = "The end period for the search", IsRequired = false, DataType = "string", Format = "date-time", ParameterType="body")]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Example: "12_34,12_35" holds two pairs, parent 12 with child 34 and parent 12 with child
        /// 35; a null or empty string carries no pairs.
        /// </summary>
        [ApiMember(Description = "The format is '<parentId>_<childId>,<parentId>_<childId>", IsRequired = false, DataType = "string", ParameterType="body")]
        public string Extended { get; set; }

        [ApiMember(Description = "Include non-active resources.", IsRequired = false, DataType = "boolean", ParameterType="body")]
        public bool? ShowNonActiveResources { get; set; }

        /// <summary>
        /// Unlike the other flags, EmailRequired is a plain bool, so omitting it means false and
        /// there is no unset state.
        /// </summary>
        [ApiMember(Description = "Get only resources that have a email.")]
        public bool EmailRequired { get; set; }
    }

    /// <summary>
    /// Two period shapes sit side by side: FromDate is a nullable DateTime, while From and To are
    /// free text that binding does not parse as dates.
    /// </summary>
    [Route("/search/briefingcontent", "GET")]
    public class BriefingContentSearchRequest : IReturn<List<BriefingContentSearch>>
    {
        [ApiMember(Description = "String to search after.", IsRequired = false, DataType = "string", ParameterType="body")]
        public string SearchString { get; set; }

        [ApiMember(Description = "Show only the open jobs and task.", IsRequired = false, DataType = "boolean", ParameterType="body")]
        public bool? ShowOpen { get; set; }

        [ApiMember(Description = "Include job briefings for the search.", IsRequired = false, DataType = "boolean", ParameterType="body")]
        public bool? IncludeJobBriefings { get; set; }

        [ApiMember(Description = "Include task briefings for the search.", IsRequired = false, DataType = "boolean", ParameterType="body")]
        public bool? IncludeTaskBriefings { get; set; }

        [ApiMember(Description = "The start period for the search.", IsRequired = false, DataType = "string", Format = "date-time", ParameterType="body")]
        public DateTime? FromDate { get; set; }   

        /// <summary>
        /// The members 061's handler (SearchService) reads: markets as an XML list of ID elements (their jobs are
        /// searched), the period as date texts, the jobs and the roles (markets) to search, and how the roles must
        /// stand on a job.
        /// </summary>
        [ApiMember(Description = "Markets to search the jobs of, as XML (//ID elements).", IsRequired = false, DataType = "string", ParameterType="body")]
        public string MarketXMLStr { get; set; }

        [ApiMember(Description = "The start of the period (jobs confirmed or edited since).", IsRequired = false, DataType = "string", ParameterType="body")]
        public string From { get; set; }

        [ApiMember(Description = "The end of the period.", IsRequired = false, DataType = "string", ParameterType="body")]
        public string To { get; set; }

        /// <summary>
        /// JobIds and RoleIds start as empty arrays, so a request that omits them holds empty
        /// arrays instead of null.
        /// </summary>
        [ApiMember(Description = "The jobs to search.", IsRequired = false, DataType = "array", ParameterType="body")]
        public int[] JobIds { get; set; } = [];

        [ApiMember(Description = "The roles to search the jobs on.", IsRequired = false, DataType = "array", ParameterType="body")]
        public int[] RoleIds { get; set; } = [];

        /// <summary>
        /// As enum members without a nullable wrapper, NumberOfUserRolesOnJob and RoleBatch take
        /// the enum's zero value when omitted.
        /// </summary>
        [ApiMember(Description = "How the roles must stand on a job.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType="body")]
        public UniqueRoleType NumberOfUserRolesOnJob { get; set; }

        [ApiMember(Description = "The department batch of the roles.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType="body")]
        public FinanceDepartmentType RoleBatch { get; set; }
    }

    /// <summary>
    /// Implements the external-reference filter interface, so code written against that interface
    /// can take this request directly; the typed reply is a list of ints.
    /// </summary>
    [Route("/search/financeelement", "GET", Summary = "Global search for a finance element (debtors/creditors/vouchers/journals).")]
    public class FinanceElementSearchRequest : DTO.ExternalReference.IExternalReferenceFilter, IReturn<List<int>>
    {
        [ApiMember(Name = "SearchString", Description = "String to search after.", IsRequired = false, DataType = "string", ParameterType = "body")]
        public string SearchString { get; set; }

        /// <summary>
        /// Source is a plain int and arrives as 0 when omitted, which lies outside the listed codes
        /// 1 to 6.
        /// </summary>
        [ApiMember(Name = "Source", Description = "Source of search (1.debtor/2.creditor/3.Debtor invoice/4.Creditor voucher/5.Voucher/6.Journal)", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int Source { get; set; }

        /// <summary>
        /// Uses the same pair format as the general search, e.g. "5_9" for parent 5 with child 9.
        /// </summary>
        [ApiMember(Name = "Extended", Description = "The format is '<parentId>_<childId>,<parentId>_<childId>", IsRequired = false, DataType = "string", ParameterType = "body")]
        public string Extended { get; set; }

        /// <summary>
        /// ExternalKeys and SetupNames both stay null when omitted; the descriptions limit them to
        /// the debtor and creditor sources, codes 1 and 2.
        /// </summary>
        [ApiMember(Name = "ExternalKeys", IsRequired = false, Description = "Filter on external reference keys. (Only for debtor/creditor)", DataType = "array", ParameterType = "body")]
        public List<string> ExternalKeys { get; set; }

        [ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names. (Only for debtor/creditor)", DataType = "array", ParameterType = "body")]
        public List<string> SetupNames { get; set; }
    }

    /// <summary>
    /// Declares the document search, replying with a list of Document DTOs from the
    /// documents-storage model.
    /// </summary>
    [Route("/search/documents", "GET", Summary = "Global search for documents (title/content).")]
    public class DocumentsSearchRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.Document>>
    {
        [ApiMember(Name = "SearchString", Description = "String to search after a document.", IsRequired = true, DataType = "string", ParameterType = "body")]
        public string SearchString { get; set; }

        /// <summary>
        /// Unlike the other Extended members, this one is a list of file-type strings such as "pdf"
        /// or "jpg", not parent_child pairs.
        /// </summary>
        [ApiMember(Name = "Extended", Description = "Extended filter for document search(pdf,jpg,etc).", IsRequired = false, DataType = "String[]", ParameterType = "body")]
        public List<string> Extended { get; set; }

        /// <summary>
        /// FileTitle and FileContent are nullable, so a caller can leave either unset, which stays
        /// distinct from false.
        /// </summary>
        [ApiMember(Name = "FileTitle", Description = "Search documents by title.", IsRequired = false, DataType = "boolean", ParameterType = "body")]
        public bool? FileTitle { get; set; }

        [ApiMember(Name = "FileContent", Description = "Search documents by content.", IsRequired = false, DataType = "boolean", ParameterType = "body")]
        public bool? FileContent { get; set; }
    }
}
