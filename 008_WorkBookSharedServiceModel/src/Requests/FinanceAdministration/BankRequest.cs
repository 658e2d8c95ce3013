/*
 * Defines the ServiceStack request contracts for bank setup and bank reconciliation in finance.
 * Each class is a plain DTO: its Route attribute maps an HTTP path and verb to it, and its
 * IReturn<T> marker tells typed clients which response type to deserialize. Values in braces in a
 * route fill the property of the same name. Properties that are not in the route are bound from
 * the query string or the request body. Many of the types share the CompanyId and BankId path
 * pair, which scopes the operation to one bank in one company. ApiMember attributes only feed the
 * generated API metadata and do not change how values bind.
 */
using System;
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// No Verbs are listed, so ServiceStack accepts any HTTP method on this path. Both ids come
    /// from the URL, and the bool reply is the whole result.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/access", Summary = "Used to check if user has access to finance and that bankId is existing on selected company")]

    public class BankAccessRequest : IReturn<bool>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int BankId { get; set; }
    }

    /// <summary>
    /// The route cannot match without the {Id} segment, so Id is always supplied on this path.
    /// </summary>
    [Route("/finance/bank/{Id}", Verbs = "GET", Summary = "Get the bank based on bank id")]
    public class BankRequest : IReturn<Bank>  
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = false, Description = "Bank id.", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Patch is the only property, so both the bank to update and its new values have to be encoded
    /// in that dictionary.
    /// </summary>
    [RetryOnDeadlock]
    [Route("/finance/bank", "PATCH", Summary = "Save data to bank")]
    public class BankPatchRequest : IReturn<Bank>
    {
        /// <summary>
        /// Every value is a string, so numeric, date or boolean values arrive as text and must be
        /// converted by the handler. If no Patch is sent, the property stays null.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The {id} placeholder binds to Id because ServiceStack matches route variables to properties
    /// without regard to case.
    /// </summary>
    [RetryOnDeadlock]
    [Route("/finance/bank/{id}", "Delete", Summary = "Delete data to bank")]
    public class BankDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Most filters are nullable, where null means the caller gave no value and false is a real
    /// value. All is not nullable, so it reads as false whenever the caller leaves it out.
    /// </summary>
    [Route("/finance/banks", "GET", Summary = "Get a list of all banks")]
    public class BanksRequest : IReturn<List<Bank>>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query")]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "UseAsCreditor", DataType = "boolean", IsRequired = false, ParameterType = "Query")]
        public bool? UseAsCreditor { get; set; }

        [ApiMember(Name = "All", DataType = "boolean", IsRequired = false, Description = "Filter on all active and Use as Creditor value if false", ParameterType = "Query")]
        public bool All { get; set; }

        [ApiMember(Name = "Reconsiliation", DataType = "boolean", IsRequired = false, Description = "Filter on reconsiliation field", ParameterType = "Query")]
        public bool? Reconsiliation { get; set; }

        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = false, Description = "Filter on active status of bank", ParameterType = "Query")]
        public bool? Active { get; set; }

        /// <summary>
        /// HasCurrency and HasAccount have no ApiMember, so they are left out of the generated API
        /// docs. They still bind from the query string like the documented filters.
        /// </summary>
        public bool? HasCurrency { get; set; }

        public bool? HasAccount { get; set; }

    }

    /// <summary>
    /// Every property is nullable or a list, so the request can be sent with no values at all. Ids
    /// can be given as a comma-separated query value such as Ids=1,2,3.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/visualization/bank", "GET", Summary = "Get a list of all banksvisualization")]
    public class BanksVisualizationRequest : IReturn<List<BankVisualization>>
    {
        [ApiMember(Name = "Ids", DataType = "array", IsRequired = false, Description = "Return only items with ids in provided list", ParameterType = "query")]
        public List<int> Ids { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Show banks only for this company", ParameterType = "query")]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "UseAsCreditor", DataType = "boolean", IsRequired = false, Description = "Filter on banks used as creditor", ParameterType = "query")]
        public bool? UseAsCreditor { get; set; }

        [ApiMember(Name = "Reconsiliation", DataType = "boolean", IsRequired = false, Description = "Show only banks with reconsilation set to  true/false if not set show all", ParameterType = "query")]
        public bool? Reconsiliation { get; set; }

        // if true only show active banks, if false only show inactive banks and if null show both
        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = false, Description = "Show only active/inactive banks if not set show all", ParameterType = "query")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Id has no ApiMember, so it is absent from the generated docs, but it is still bound from the
    /// {Id} segment that the route requires.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{Id}/headers", "GET", Summary = "Get a list of all bank reconciliation headers based on bank id")]
    public class BankReconciliationHeadersRequest : IReturn<List<BankReconciliationHeader>>
    {
        public int Id { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Shares its path with the headers GET above and is told apart only by the DELETE verb. The
    /// reply is typed as GenericBoolResponse rather than a bare bool.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{Id}/headers", Verbs = "DELETE", Summary = "Deletes a bank reconciliation header based on bank id")]
    public class BankReconciliationHeaderDeleteRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Bank reconciliation header id", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// No Verbs are listed, so any method reaches this path. Both ids come from the URL.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/reconcilations", Summary = "Get a list of bank reconcilations based on bank id")]
    public class BankReconciliationsRequest : IReturn<List<BankReconciliation>>
    {
        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int BankId { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// The reply is a single decimal for the bank named by the {Id} segment. With no Verbs listed,
    /// any method is accepted.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{Id}/balance", Summary = "Get bank balance")]
    public class ReconcileBalanceRequest : IReturn<decimal>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Error is nullable: when it is left out, no value is passed to filter on. When it is true or
    /// false, that value is available to narrow the list.
    /// </summary>
    [Route("/finance/bank/statement/import/{ABRBankStatementImportId}", Verbs = "GET", Summary = "Get list of ABR imported data")]
    public class ABRImportsDataRequest : IReturn<List<ABRImportData>>
    {
        [ApiMember(Name = "ABRBankStatementImportId", DataType = "integer", Format = "int32", Description = "ABR bank statement import Id", IsRequired = true, ParameterType = "Path")]
        public int ABRBankStatementImportId { get; set; }

        [ApiMember(Name = "Error", DataType = "boolean", Description = "If set filters on error", IsRequired = false, ParameterType = "Query")]
        public bool? Error { get; set; }
    }

    /// <summary>
    /// As with the bank PATCH, the row to change and its new values travel only inside the
    /// string-valued Patch dictionary.
    /// </summary>
    [Route("/finance/bank/importdata", "PATCH", Summary = "Update record of Abr import data")]
    public class ABRImportDataPatchRequest : IReturn<ABRImportData>
    {
        [ApiMember(Name = "Patch", ParameterType = "Body", Description = "Patch fields", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Both values come from the path, so a call looks like
    /// /finance/bank/importdata/42/status/true. The {Exlude} segment must be true or false to bind
    /// to the bool.
    /// </summary>
    [Route("/finance/bank/importdata/{Id}/status/{Exlude}", "POST", Summary = "Used for manually exclude record of Abr import data")]
    public class ABRReconciliationChangeStatusRequest : IReturn<ABRImportData>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Id of Abr import data record you with to update", IsRequired = true, ParameterType = "Path")]
        public int Id { get; set; }

        [ApiMember(Name = "Exlude", DataType = "boolean", Description = "Defines if record is manually exculded or not", IsRequired = true, ParameterType = "Path")]
        public bool Exlude { get; set; }
    }

    /// <summary>
    /// Uses the same dictionary-only patch shape as the other PATCH requests, with every value sent
    /// as a string.
    /// </summary>
    [Route("/finance/bank/reconciliation", "PATCH", Summary = "Save data to BankReconciliation")]
    public class BankReconciliationPatchRequest : IReturn<BankReconciliation>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// A POST scoped to one bank in one company. CurrentDate is the only value outside the path,
    /// and it may be omitted.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/approve", "POST", Summary = "Run eliminations")]
    public class ABRApproveReconciliationRequest : IReturn<bool>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int BankId { get; set; }

        /// <summary>
        /// For example, shortly after midnight in a UTC+2 zone the client is already on the next
        /// day, while a server clock on UTC is still on the previous one. Without this value, a
        /// record dated today on the client would look future-dated.
        /// </summary>
        [ApiMember(Name = "CurrentDate", Description = "Used to check if reconciling records in the future. Necessary due to time zone differences. Will fall back to current date server time.", IsRequired = false, ParameterType = "body")]
        public DateTime? CurrentDate { get; set; }
    }

    /// <summary>
    /// CompanyId, BankId and Id all come from the path.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/elimination/{Id}", "DELETE", Summary = "Remove elimination based on id")]
    public class BankEliminationDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int BankId { get; set; }
        /// <summary>
        /// Id has no ApiMember, so it is missing from the generated docs, but it is still bound
        /// from the {Id} segment.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// CompanyId and BankId come from the path. ReconciliationDetailsId is not in the route, so it
    /// is read from the POST body or query string.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/automatch", "POST", Summary = "Try to auto match posts")]
    public class AutoBankABRMatchRequest : IReturn<bool>
    {
    [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int BankId { get; set; }
        /// <summary>
        /// Not nullable, so when the caller omits it the value binds as 0.
        /// </summary>
        public int ReconciliationDetailsId { get; set; }
    }

    /// <summary>
    /// The route has no path variables, so all four values travel in the PUT body. The reply is
    /// typed as FinancePosting.
    /// </summary>
    [Route("/finance/bank/entry", "PUT", Summary = "Generate and finalize a journal entry for the imported bank transaction")]
    public class BankReconciliationImportJournalizeSingleEntry : IReturn<FinancePosting>
    {
        [ApiMember(Name = "ABRImportDataId", DataType = "integer", Format = "int32", Description = "Bank transaction import Id", IsRequired = true, ParameterType = "body")]
        public int ABRImportDataId { get; set; }

        [ApiMember(Name = "AccountId", DataType = "integer", Format = "int32", Description = "Finance account to post against", IsRequired = true, ParameterType = "body")]
        public int AccountId { get; set; }

        [ApiMember(Name = "Text", DataType = "string", Description = "posting text", IsRequired = true, ParameterType = "body")]
        public string Text { get; set; }

        /// <summary>
        /// JSON object keys are always strings, so the integer keys arrive as numeric strings such
        /// as "3" and are converted to int during deserialization. A key that is not a whole number
        /// cannot be converted.
        /// </summary>
        [ApiMember(Name = "Dimensions", DataType = "Dictionary<int, int>", Description = "Dimensions to post with journal entyr", IsRequired = true, ParameterType = "body")]
        public Dictionary<int, int> Dimensions { get; set; }
    }

    /// <summary>
    /// Description, Amount and UntilDate are outside the route and therefore come from the POST
    /// body. Each is nullable, so each is null when omitted.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/entry", "POST", Summary = "Manual - Non-reconciled entries to statement")]
    public class BankReconciliationHeaderAddRequest : IReturn<bool>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int BankId { get; set; }
        public string Description { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? UntilDate { get; set; }

        /// <summary>
        /// Not nullable, so omitting it is the same as sending false.
        /// </summary>
        [ApiMember(Name = "ResetABR", DataType = "boolean", Description = "Reset ABR of the entries which are before the UntilDate and not Reconciled", IsRequired = false, ParameterType = "body")]
        public bool ResetABR { get; set; }
    }

    /// <summary>
    /// All three ids come from the path, with Id naming the reconciliation entry within the given
    /// bank and company.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/entry/{Id}", "DELETE", Summary = "Delete bank reconciliation entry based on id")]
    public class BankReconciliationDeleteEntryRequest : IReturn<bool>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int BankId { get; set; }

        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Bank Reconciliation Id", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Carries the same fields as BankReconciliationHeaderAddRequest, except that CurrentDate takes
    /// the place of ResetABR. It posts to the finalize path instead of the entry path.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/finalize", "POST", Summary = "Finalize eliminated record")]
    public class ABRBankReconciliationHeaderAddRequest : IReturn<bool>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "BankId", IsRequired = true, ParameterType = "path")]
        public int BankId { get; set; }
        public string Description { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? UntilDate { get; set; }

        /// <summary>
        /// Plays the same role as CurrentDate on the approve request. It is optional and null when
        /// the client sends none.
        /// </summary>
        [ApiMember(Name = "CurrentDate", Description = "Used to check if reconciling records in the future. Necessary due to time zone differences. Will fall back to current date server time.", IsRequired = false, ParameterType = "body")]
        public DateTime? CurrentDate { get; set; }
    }

    /// <summary>
    /// Both ids are required path values, scoping the returned import list to one bank of one
    /// company.
    /// </summary>
    [Route("/finance/{CompanyId}/bank/{BankId}/imports", "GET", Summary = "Returns list of Bank statement import")]
    public class ABRBankStatementImportsRequest : IReturn<List<ABRBankStatementImport>>
    {
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "CompanyId of bank statement import",
            IsRequired = true,
            ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", Description = "Bank Id of bank statement import",
            IsRequired = true,
            ParameterType = "path")]
        public int BankId { get; set; }
    }

    /// <summary>
    /// The route has no {Id} placeholder, so Id is read from the POST body or query string.
    /// </summary>
    [Route("/finance/bank/import", "POST", Summary = "Updates BankStatementStartingBalance of bank import")]
    public class ABRBankStatementImportUpdateBalanceRequest : IReturn<ABRBankStatementImport>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Id of ABRBankStatementImport", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Not nullable, so an omitted value binds as 0 and cannot be told apart from an explicit
        /// zero balance.
        /// </summary>
        [ApiMember(Name = "BankStatementStartingBalance", DataType = "number", Format = "double", Description = "Updates BankStatementStartingBalance of AbrBankStaementImport", IsRequired = false, ParameterType = "Body")]
        public decimal BankStatementStartingBalance { get; set; }
    }

    /// <summary>
    /// Deletes by the {Id} segment, and the bool reply is the only outcome reported.
    /// </summary>
    [Route("/finance/bank/import/{Id}", "Delete", Summary = "Deletes single bank import")]
    public class ABRBankStatementImportDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Id of bank import you wish to delete", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }
}
