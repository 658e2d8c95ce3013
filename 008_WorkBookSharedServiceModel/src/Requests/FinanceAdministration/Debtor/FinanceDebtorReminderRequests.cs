/*
 * Groups the request DTOs for debtor reminders, which nest three levels deep: a reminder, its
 * reminder operations, and the invoices under each operation. A separate set covers reminder texts
 * and their per-language translations. Single records are read by an Id path segment, and lists by
 * a query filter such as CompanyId or DebtorReminderId. Edits go through PATCH requests that carry
 * a string dictionary instead of typed fields. Sending mail and creating an operation are POST
 * actions, and the create request answers with the parent DebtorReminder rather than the new
 * operation.
 */
#region

using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

#endregion

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    #region Debtor Reminder

    /// <summary>
    /// Shares its route with the delete request below. ServiceStack picks the DTO by HTTP verb, and
    /// the {Id} segment binds to Id.
    /// </summary>
    [Route("/finance/debtor/reminder/{Id}", "GET", Summary = "Get a single debtor reminders")]
    public class FinanceDebtorReminderRequest : IReturn<DebtorReminder>
    {
        [ApiMember(Description = "Id of the debtor reminder", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Lists the reminders of one company, with CompanyId read from the query string.
    /// </summary>
    [Route("/finance/debtor/reminders", "GET", Summary = "Get a list of all the debtor reminders")]
    public class FinanceDebtorRemindersRequest : IReturn<List<DebtorReminder>>
    {
        [ApiMember(Description = "the selected CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Answers with the same DebtorReminder type that the GET returns.
    /// </summary>
    [Route("/finance/debtor/reminder/{Id}", "DELETE", Summary = "Delete debtor reminders")]
    public class FinanceDebtorReminderDeleteRequest : IReturn<DebtorReminder>
    {
        [ApiMember(Description = "Id of the debtor reminder", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Approval is a separate POST on a sub-path of the reminder, not a field change through PATCH.
    /// </summary>
    [Route("/finance/debtor/reminder/{Id}/approve", "POST", Summary = "Approve debtor reminders")]
    public class FinanceDebtorReminderApproveRequest : IReturn<DebtorReminder>
    {
        [ApiMember(Description = "Id of the debtor reminder", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    #region Debtor Reminder Operation    

    /// <summary>
    /// Reads one operation by its own id, not by the id of its reminder.
    /// </summary>
    [Route("/finance/debtor/reminder/operation/{Id}", "GET", Summary = "Get a single reminder operation")]
    public class FinanceDebtorReminderOperationRequest : IReturn<DebtorReminderOperation>
    {
        [ApiMember(Description = "the reminder operation id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Only DebtorReminderId is required, and as a plain int it binds as 0 when missing. DebtorId
    /// and HasReminder are nullable, so a client can leave them out.
    /// </summary>
    [Route("/finance/debtor/reminder/operations", "GET", Summary = "Get a list of all the reminder operations")]
    public class FinanceDebtorReminderOperationsRequest : IReturn<List<DebtorReminderOperation>>
    {
        [ApiMember(Description = "the selected DebtorReminderId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int DebtorReminderId { get; set; }
        [ApiMember(Description = "the selected DebtorId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? DebtorId { get; set; }
        [ApiMember(Description = "Should there only be shown those that have a reminder grater then 0", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? HasReminder { get; set; }
    }

    /// <summary>
    /// Patch holds changes as string-to-string pairs, so numbers, dates and booleans travel as
    /// text. The route has no Id segment and the class has no other field, so if the target
    /// operation's id is needed it can only come from the dictionary.
    /// </summary>
    [Route("/finance/debtor/reminder/operation", "PATCH", Summary = "Updates reminder operation")]
    public class FinanceDebtorReminderOperationPatchRequest : IReturn<DebtorReminderOperation>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Every field except CompanyId is nullable, so a client can send any subset of them. The
    /// response type is DebtorReminder, not DebtorReminderOperation.
    /// </summary>
    [Route("/finance/debtor/reminder/operation/create", "POST", Summary = "Create a new debtor reminder operation")]
    public class FinanceDebtorReminderCreateNewOperationRequest : IReturn<DebtorReminder>
    {
        [ApiMember(Description = "CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int CompanyId { get; set; }
        [ApiMember(Description = "DebtorId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? DebtorId { get; set; }
        /// <summary>
        /// Documented as a date-time string and bound to a nullable DateTime.
        /// </summary>
        [ApiMember(Description = "the selected date", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "body")]
        public DateTime? ReminderDate { get; set; }
        [ApiMember(Description = "ArpAccountGroupId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? ArpAccountGroupId { get; set; }
        [ApiMember(Description = "ArpGroupId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? ArpGroupId { get; set; }
        [ApiMember(Description = "MinDaysFromLastOperation", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? MinDaysFromLastOperation { get; set; }
        /// <summary>
        /// DueDaysFrom and DueDaysTo are separate nullable fields, so either one can be omitted on
        /// its own.
        /// </summary>
        [ApiMember(Description = "DueDaysFrom", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? DueDaysFrom { get; set; }
        [ApiMember(Description = "DueDaysTo", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? DueDaysTo { get; set; }
        [ApiMember(Description = "MinDaysFromLastOperation", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? MinTotalDebtorDueAmount { get; set; }
        [ApiMember(Description = "MinDaysFromLastOperation", IsRequired = false, DataType = "boolean", ParameterType = "body")]
        public bool? IncludeBlockedDebtors { get; set; }
    }

    #region Debtor Reminder Operation Invoice

    /// <summary>
    /// Reads one invoice of an operation by the invoice's own id.
    /// </summary>
    [Route("/finance/debtor/reminder/operation/invoice/{Id}", "GET", Summary = "Get a single reminder operation invoice")]
    public class FinanceDebtorReminderOperationInvoiceRequest : IReturn<DebtorReminderOperationInvoice>
    {
        [ApiMember(Description = "the reminder operation invoice id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// DebtorReminderId and DebtorId are plain ints, so a missing value binds as 0.
    /// OperationInclude is nullable, unlike the two ids.
    /// </summary>
    [Route("/finance/debtor/reminder/operation/invoices", "GET", Summary = "Get a list of all the reminder operation invoices")]
    public class FinanceDebtorReminderOperationInvoicesRequest : IReturn<List<DebtorReminderOperationInvoice>>
    {
        [ApiMember(Description = "the selected DebtorReminderId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int DebtorReminderId { get; set; }
        [ApiMember(Description = "the selected DebtorId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int DebtorId { get; set; }
        [ApiMember(Description = "Operation include", IsRequired = true, DataType = "boolean", ParameterType = "query")]
        public bool? OperationInclude { get; set; }
    }
    
    /// <summary>
    /// Follows the same string-dictionary pattern as the operation patch, so any invoice id is
    /// available only inside the dictionary.
    /// </summary>
    [Route("/finance/debtor/reminder/operation/invoice", "PATCH", Summary = "Updates reminder operation")]
    public class FinanceDebtorReminderOperationInvoicePatchRequest : IReturn<DebtorReminderOperationInvoice>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    #endregion Debtor Reminder Operation Invoice

    #endregion Debtor Reminder Operation

    #region Send Reminder

    /// <summary>
    /// IReturnVoid gives the client no response body for the send.
    /// </summary>
    [Route("/finance/debtor/reminder/operation/send/mail", "POST", Summary = "Send a debtor reminder")]
    public class FinanceDebtorReminderOperationSendMailRequest : IReturnVoid
    {
        [ApiMember(Description = "the selected DebtorReminderId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int Id { get; set; }
        [ApiMember(Description = "if set this will be the only debtor mails will the send for", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? DebtorId { get; set; }
        /// <summary>
        /// The options from here down carry no API documentation. The nullable flags and the layout
        /// id can each be omitted, and the three strings default to null.
        /// </summary>
        public bool? IncludeInvoiceList { get; set; }
        public int? InvoiceListLayoutId { get; set; }
        public bool? IncludeInvoices { get; set; }
        public bool? IncludeMySignature { get; set; }
        public bool? ccToMySelf { get; set; }
        public string TestMail { get; set; }
        public string FromEmail { get; set; }
    }

    #endregion Send Reminder

    #endregion Debtor Reminder

    #region Debtor Reminder Text

    /// <summary>
    /// Reads a single reminder text by id, while its translations are requested through the
    /// language requests below.
    /// </summary>
    [Route("/finance/debtor/reminders/text/{Id}", "GET", Summary = "Get a single debtor reminders text")]
    public class FinanceDebtorRemindersTextRequest : IReturn<DebtorReminderText>
    {
        [ApiMember(Description = "the selected debtor reminder text id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Lists texts per company, following the same pattern as the reminder list above.
    /// </summary>
    [Route("/finance/debtor/reminders/texts", "GET", Summary = "Get a list of all the debtor reminders text")]
    public class FinanceDebtorRemindersTextsRequest : IReturn<List<DebtorReminderText>>
    {
        [ApiMember(Description = "the selected CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Uses the same string-dictionary patch, with no id in the route.
    /// </summary>
    [Route("/finance/debtor/reminders/text", "PATCH", Summary = "Updates debtor reminders text")]
    public class FinanceDebtorRemindersTextPatchRequest : IReturn<DebtorReminderText>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    #region Debtor Reminder Text Language

    /// <summary>
    /// Only Id appears in the route. DebtorGroupId does not, so on a GET it binds from the query
    /// string.
    /// </summary>
    [Route("/finance/debtor/reminders/text/visulizaion/language/{Id}", "GET", Summary = "Get a single translation for debtor reminders text")]
    public class FinanceDebtorRemindersTextLanguageVisulizaionRequest : IReturn<DebtorReminderTextLanguageVisulizaion>
    {
        [ApiMember(Description = "the selected reminder text translation id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>The debtor group whose translation is read (087's DebtorService filters on it).</summary>
        public int DebtorGroupId { get; set; }
    }

    /// <summary>
    /// Differs from the single-read route only by lacking the {Id} segment, so DebtorReminderTextId
    /// and DebtorGroupId both bind from the query string.
    /// </summary>
    [Route("/finance/debtor/reminders/text/visulizaion/language/", "GET", Summary = "Get a list of all the translations for debtor reminders text")]
    public class FinanceDebtorRemindersTextLanguagesVisulizaionRequest : IReturn<List<DebtorReminderTextLanguageVisulizaion>>
    {
        [ApiMember(Description = "the selected reminder text id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int DebtorReminderTextId { get; set; }

        /// <summary>The debtor group whose translations are listed (087's DebtorService filters on it).</summary>
        public int DebtorGroupId { get; set; }
    }

    /// <summary>
    /// Uses POST with the translation id in the path and the three texts in the body. It answers
    /// with DebtorReminderTextLanguage, not the visualization type returned by the reads.
    /// </summary>
    [Route("/finance/debtor/reminders/text/language/{Id}", "POST", Summary = "Update a translation for debtor reminders text")]
    public class FinanceDebtorRemindersTextLanguageUpdageRequest : IReturn<DebtorReminderTextLanguage>
    {
        [ApiMember(Description = "the selected reminder text translation id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
        [ApiMember(Description = "The new translation for the reminder subject", IsRequired = false, DataType = "string", ParameterType = "body")]
        public string ReminderSubject { get; set; }
        [ApiMember(Description = "The new translation for the reminder body", IsRequired = false, DataType = "string", ParameterType = "body")]
        public string ReminderBody { get; set; }
        [ApiMember(Description = "The new translation for the report reminder description text", IsRequired = false, DataType = "string", ParameterType = "body")]
        public string ReportReminderDescriptionText { get; set; }
    }

    #endregion reminder text language

    #endregion Debtor Reminder Text
}
