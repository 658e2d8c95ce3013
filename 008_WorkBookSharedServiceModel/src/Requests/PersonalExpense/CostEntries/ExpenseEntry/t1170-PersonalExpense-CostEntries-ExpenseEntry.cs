/*
 * Declares the request DTOs for expense entry imports: reading, patching, adding and deleting
 * import specifications and their scripts, looking up script routines, and managing credit cards
 * mapped to employees. The file also covers permission checks and filling an entry from a purchase
 * order. Each class binds a ServiceStack route and verb to a response type through IReturn, and
 * several classes share one path that only the HTTP verb tells apart. Updates go through PATCH
 * DTOs that carry a string-to-string Patch dictionary, while additions go through PUT DTOs with
 * typed fields. Response types come from the general ledger and expense entry DTO namespaces.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
#region

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

#endregion

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// GET, PATCH, PUT and one DELETE DTO share this path, so ServiceStack picks the DTO by verb.
    /// The id is a query value here, not a path segment.
    /// </summary>
    [Route("/personalexpense/expenseentry/import/specification", "GET")]
    public class ExpenseEntryImportSpecificationRequest : IReturn<FinanceJournalFileImportSpecification>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Declares no id property, so any key naming the specification to change can only travel
    /// inside the Patch dictionary, as strings.
    /// </summary>
    [Route("/personalexpense/expenseentry/import/specification", "PATCH")]
    public class ExpenseEntryImportSpecificationPatchRequest : IReturn<FinanceJournalFileImportSpecification>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/specification", "PUT", Summary = "Adds a new specification method")]
    public class ExpenseEntryImportSpecificationPutRequest : IReturn<FinanceJournalFileImportSpecification>
    {
        /// <summary>
        /// ImportName and FileTypeId are optional and may stay null, while ImportTypeId is a plain
        /// int that binds as 0 when omitted.
        /// </summary>
        [ApiMember(Name = "ImportName", Description = "the name of the new specification", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string ImportName { get; set; }

        [ApiMember(Name = "ImportTypeId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ImportTypeId { get; set; }

        [ApiMember(Name = "FileTypeId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? FileTypeId { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/specification/scripts", "GET")]
    public class ExpenseEntryImportSpecificationScriptsRequest : IReturn<List<FinanceJournalFileImportScript>>
    {
        /// <summary>
        /// Stays null when the query leaves it out. What an unfiltered request returns depends on
        /// the handling service.
        /// </summary>
        public int? ImportId { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/specification/script", "GET")]
    public class ExpenseEntryImportSpecificationScriptRequest : IReturn<FinanceJournalFileImportScript>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/specification/script", "PATCH")]
    public class ExpenseEntryImportSpecificationScriptPatchRequest : IReturn<FinanceJournalFileImportScript>
    {
        /// <summary>
        /// Like the specification patch, this has no id property, so the target script can only be
        /// named inside Patch.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/specification", "DELETE")]
    public class ExpenseEntryImportSpecificationScriptDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Uses the script path, so it does not share a PUT endpoint with
    /// ExpenseEntryImportSpecificationPutRequest.
    /// </summary>
    [Route("/personalexpense/expenseentry/import/specification/script", "PUT", Summary = "Adds a new specification script")]
    public class ExpenseEntryImportSpecificationScriptPutRequest : IReturn<FinanceJournalFileImportScript>
    {
        /// <summary>
        /// ScriptId is nullable, so a PUT without it still binds. ImportId and ScriptType are plain
        /// ints that bind as 0 when omitted.
        /// </summary>
        [ApiMember(Name = "ScriptId", Description = "Id of specification script", IsRequired = false)]
        public int? ScriptId { get; set; }

        [ApiMember(Name = "Parameter", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Parameter { get; set; }

        [ApiMember(Name = "ScriptType", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ScriptType { get; set; }

        [ApiMember(Name = "FieldNumber", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? FieldNumber { get; set; }

        [ApiMember(Name = "SequenceNumber", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? SequenceNumber { get; set; }

        [ApiMember(Name = "ImportId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ImportId { get; set; }
    }

    /// <summary>
    /// An empty DTO: the route and IReturn alone define the call, which lists ImportDataRoutines
    /// with no filter at all.
    /// </summary>
    [Route("/personalexpense/expenseentry/import/specification/script/routines", "GET")]
    public class ExpenseEntryImportSpecificationScriptRoutinesRequest : IReturn<List<ImportDataRoutines>>
    {
    }

    [Route("/personalexpense/expenseentry/import/specification/script/routine", "GET")]
    public class ExpenseEntryImportSpecificationScriptRoutineRequest : IReturn<ImportDataRoutines>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// CompanyId is a plain int, so an omitted value binds as 0. The import and employee filters
    /// stay null when omitted.
    /// </summary>
    [Route("/personalexpense/expenseentry/import/mapped/cards", "GET", Summary = "Gets the mapped cards")]
    public class ExpenseEntryImportMappedCardsRequest : IReturn<List<EmployeeCreditCard>>
    {
        [ApiMember(Name = "ExpenseEntryImportId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ExpenseEntryImportId { get; set; }

        [ApiMember(ParameterType = "query", IsRequired = false, Description = "Filter by employee id")]
        public int? EmployeeId { get; set; }

        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Same path as the PATCH and PUT card DTOs below; the verb alone selects this one.
    /// </summary>
    [Route("/personalexpense/expenseentry/import/mapped/card", Verbs = "GET", Summary = "Gets a single mapped card based on Id")]
    public class ExpenseEntryImportMappedCardRequest : IReturn<EmployeeCreditCard>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/mapped/card", Verbs = "PATCH", Summary = "patch mapped card")]
    public class ExpenseEntryImportMappedCardPatchRequest : IReturn<EmployeeCreditCard>
    {
        /// <summary>
        /// No id property, so the card to change is named only through the Patch entries.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// A POST on its own remap path, declaring a bool response instead of returning a card.
    /// </summary>
    [Route("/personalexpense/expenseentry/import/mapped/card/remap", Verbs = "POST", Summary = "Remaps cards based on Id")]
    public class ExpenseEntryImportMappedCardReMapRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/mapped/card", Verbs = "PUT", Summary = "add a new mapped card")]
    public class ExpenseEntryImportMappedCardPutRequest : IReturn<EmployeeCreditCard>
    {
        /// <summary>
        /// Held as a string, so leading zeros and long digit runs pass through binding unchanged.
        /// </summary>
        [ApiMember(Name = "CardNumber", Description = "the card number", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public string CardNumber { get; set; }

        [ApiMember(Description = "The card name")]
        public string CardName { get; set; }

        [ApiMember(Description = "The card holder name")]
        public string CardHolderName { get; set; }

        /// <summary>
        /// EmployeeId and FinanceAccountId are nullable, so a request can leave the employee and
        /// the account unset.
        /// </summary>
        [ApiMember(Description = "The Id of Employee")]
        public int? EmployeeId { get; set; }

        [ApiMember(Description = "The Id of Creditor Account")]
        public int? FinanceAccountId { get; set; }

        [ApiMember(Description = "Comment for import")]
        public string Comment { get; set; }

        /// <summary>
        /// The only non-nullable field in this DTO, so it is 0 when omitted.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id of Company", IsRequired = true, ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/mapped/card/remap", Verbs = "DELETE", Summary = "Delete card based on Id")]
    public class ExpenseEntryImportMappedCardDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns bare resource ids rather than resource objects. Active is nullable, so leaving it
    /// out sends no active filter value.
    /// </summary>
    [Route("/personalexpense/expenseentry/allowed/employees", "GET", Summary = "Get a list of resource ids that the current user are allowed to see in the expense time entry module.")]
    public class ExpenseEntryAllowedEmployeesListRequest : IReturn<List<int>>
    {
        [ApiMember(Name = "Active", Description = "Filter on active.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Here the id is a path segment bound from {Id}, and the bool result lets a client check one
    /// resource without fetching the whole allowed list.
    /// </summary>
    [Route("/personalexpense/expenseentry/allowed/employee/{Id}", "GET", Summary = "Check if current user is allowed to make an expense entry for a specific resource")]
    public class ExpenseEntryAllowedCheckResourceRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "Path", Description = "Resource Id to check", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The response type is namespace-qualified because this file's namespace ends in ExpenseEntry.
    /// Name lookup would find that namespace before the imported DTO class, so a bare ExpenseEntry
    /// would not name the class.
    /// </summary>
    [Route("/personalexpense/expenseentry/fillfrompurchaseorder", "POST", Summary = "Fills out expense entry information based on a purchase order in status 40 or 70.")]
    public class ExpenseEntryFillEntryPurchaseOrder : IReturn<DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>
    {
        /// <summary>
        /// Both ids are plain ints, so either one binds as 0 if the query leaves it out.
        /// </summary>
        [ApiMember(Name = "ExpenseEntryId", ParameterType = "Query", Description = "Expense entry to update", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ExpenseEntryId { get; set; }

        [ApiMember(Name = "PurchaseOrderId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int PurchaseOrderId { get; set; }
    }
}
