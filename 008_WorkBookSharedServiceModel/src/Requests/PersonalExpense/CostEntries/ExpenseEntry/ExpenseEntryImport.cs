/*
 * Request DTOs for expense entry imports: listing imports per company, reading or deleting one
 * import, reading import history, and reading or patching import details. Further requests rescan,
 * park, transfer or reject details, update a detail's file and list import specifications. Paths
 * come in singular and plural forms. Several classes share one path and differ only by HTTP verb,
 * such as the import GET and DELETE or the detail GET and PATCH. The bulk actions take lists of
 * detail ids and return a bool.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;


namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/expenseentry/imports", HttpMethods.Get)]
    public class ExpenseEntryImportsRequest : IReturn<List<ExpenseEntryImport>>
    {
        /// <summary>
        /// CompanyId is a plain int, so an omitted value binds as 0 even though it is marked as
        /// required.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Shares its path with ExpenseEntryImportDeleteRequest, and ServiceStack tells the two apart
    /// by verb, so a GET is never bound to the delete request.
    /// </summary>
    [Route("/personalexpense/expenseentry/import", HttpMethods.Get)]
    public class ExpenseEntryImportRequest : IReturn<ExpenseEntryImport>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        // The company whose finance access 029's ExpenseEntryService checks before it returns the import.
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int CompanyId { get; set; }
    }

    [Route("/personalexpense/expenseentry/import", HttpMethods.Delete)]
    public class ExpenseEntryImportDeleteRequest : IReturn<Boolean>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Has no properties, so the request carries no filter or paging values.
    /// </summary>
    [Route("/personalexpense/expenseentry/import/historys", HttpMethods.Get, Summary = "Gets the history of the importet records")]
    public class ExpenseEntryImportHistorysRequest : IReturn<List<ExpenseEntryImportHistory>>
	{
    }

    [Route("/personalexpense/expenseentry/import/history", HttpMethods.Get, Summary = "Gets the history of the importet records")]
    public class ExpenseEntryImportHistoryRequest : IReturn<ExpenseEntryImportHistory>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/details", HttpMethods.Get)]
    public class ExpenseEntryImportDetailsRequest : IReturn<List<ExpenseEntryImportDetail>>
    {
        [ApiMember(Name = "ExpenseEntryImportId", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ExpenseEntryImportId { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/detail", HttpMethods.Get)]
    public class ExpenseEntryImportDetailRequest : IReturn<ExpenseEntryImportDetail>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

	 /// <summary>
	 /// Patch maps field names to string values. This class has no separate Id property, so the
	 /// dictionary is the only place a detail id can travel.
	 /// </summary>
	 [Route("/personalexpense/expenseentry/import/detail", HttpMethods.Patch)]
	 public class ExpenseEntryImportDetailPatchRequest : IReturn<ExpenseEntryImportDetail>
	 {
		 public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
	 }

	/// <summary>
	/// Both ids are plain ints, so either one left out binds as 0.
	/// </summary>
	[Route("/personalexpense/expenseentry/import/detail/rescan", HttpMethods.Post, Summary = "Rescrans the import detail to get the newest values")]
	 public class ExpenseEntryImportDetailRescanRequest : IReturn<bool>
	 {
        [ApiMember(Name = "CompanyId", Description = "the current company", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
		[ApiMember(Name = "ExpenseId", Description = "the expense Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
		public int ExpenseId { get; set; }
	 }

	[Route("/personalexpense/expenseentry/import/detail/parking", HttpMethods.Post, Summary = "Park the the selected import detail")]
    public class ExpenseEntryImportDetailParkingRequest : IReturn<bool>
    {
        /// <summary>
        /// ServiceStack reads a list from comma-separated query values: ImportDetailIds=4,7,9 gives
        /// a list of three ids.
        /// </summary>
        [ApiMember(Name = "ImportDetailIds", Description = "list of expenseids", ParameterType = "query", DataType = " List<int>", IsRequired = true)]
        public List<int> ImportDetailIds { get; set; }
        /// <summary>
        /// Parking is a plain bool, so leaving it out binds false.
        /// </summary>
        [ApiMember(Name = "Parking", Description = "parking true or false", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool Parking { get; set; }
        [ApiMember(Name = "Message", Description = "parking message", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Message { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/detail/transfer", HttpMethods.Post, Summary = "transfers the the selected import detail")]
    public class ExpenseEntryImportDetailTransferRequest : IReturn<bool>
    {
        [ApiMember(Name = "ImportDetailIds", Description = "list of expenseids", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> ImportDetailIds { get; set; }       
        /// <summary>
        /// ImportId is nullable, so a transfer can be requested without naming the import.
        /// </summary>
        [ApiMember(Name = "ImportId", Description = "the expense Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ImportId { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/detail/reject", HttpMethods.Post, Summary = "rejects the the selected import detail")]
    public class ExpenseEntryImportDetailRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "ImportDetailIds", Description = "list of expenseids", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> ImportDetailIds { get; set; }
        /// <summary>
        /// The ApiMember names are the lowercase text and cancel, while the properties are Text and
        /// Cancel. ServiceStack matches keys to properties without regard to case, so either
        /// spelling reaches them.
        /// </summary>
        [ApiMember(Name = "text", Description = "cancel Text", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Text { get; set; }
        [ApiMember(Name = "cancel", Description = "cancel true or false", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool Cancel { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/detail/file", HttpMethods.Post, Summary = "Updates an expense entry file")]
    public class ExpenseEntryFilePostRequest : IReturn<ExpenseEntryImportDetail>
    {
        /// <summary>
        /// Neither property has ApiMember metadata, so both bind from the query or body under their
        /// property names. ReceiptFile is carried as a string.
        /// </summary>
        public int Id { get; set; }
        public string ReceiptFile { get; set; }
    }

    [Route("/personalexpense/expenseentry/import/specifications", HttpMethods.Get)]
    public class ExpenseEntryImportSpecificationsRequest : IReturn<List<FinanceJournalFileImportSpecification>>
    {
        /// <summary>
        /// Nullable, so the filter can be left out, and null stays distinct from a type id of 0.
        /// </summary>
        [ApiMember(Name = "ImportTypeId", Description = "Filter on ImportTypeId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ImportTypeId { get; set; }
    }
}
