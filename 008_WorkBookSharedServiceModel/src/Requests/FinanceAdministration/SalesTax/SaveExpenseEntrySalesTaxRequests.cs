/*
 * Defines requests for sales tax code accounts and for the sales tax of expense entries. The
 * account path takes PATCH and PUT, and the expense entry path takes GET, POST, PATCH and PUT, so
 * the HTTP verb alone picks the request class. Listing uses the separate 'expenseentries' path.
 * Response types differ by request: single ExpenseEntrySalesTax values for get and update,
 * SalesTaxVisualization items for listing and patching, and a sequence for the reset.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    using System.Collections.Generic;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

    [Route("/finance/salestax/account", "PATCH", Summary = "Update sales tax code account")]
    public class SalesTaxCodeAccountPatchRequest : IReturn<SalesTaxCodeAccount>
    {
        /// <summary>
        /// Both keys and values are strings, so numeric or boolean fields arrive as text.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
    [Route("/finance/salestax/account", "PUT", Summary = "Insert missing Salestax account to companies")]
    public class SalesTaxCodeAccountPutRequest : IReturn<List<SalesTaxCodeAccount>>
    {
        /// <summary>
        /// PUT takes just a tax code id, bound from the query string, and returns a list of
        /// accounts.
        /// </summary>
        [ApiMember(Name = "TaxCodeId", Description = "TaxCodeId you like to add to missing accounts", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int TaxCodeId { get; set; }
    }

    /// <summary>
    /// Gets a single Expense entry sales tax
    /// </summary>
    [Route("/finance/salestax/expenseentry/", "GET", Summary = "Get a single record Expense entry sales tax")]
    public class SalesTaxExpenseEntrySingleRequest : IReturn<ExpenseEntrySalesTax>
    {
        /// <summary>
        /// Bound from the query string; an omitted id binds as 0.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Get single Expense entry sales tax", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets a list of Expense entry sales tax
    /// </summary>
    [Route("/finance/salestax/expenseentries/", "GET", Summary = "Get Expense entry sales tax")]
    public class SalesTaxExpenseEntryRequest : IReturn<List<SalesTaxVisualization>>
    {
        /// <summary>
        /// This Id has no ApiMember, so it is bound by name but not described in API metadata.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Creates or updates an Expense entry sales tax
    /// </summary>
    [Route("/finance/salestax/expenseentry/", "POST", Summary = "Update Expense entry sales tax")]
    public class SalesTaxExpenseEntryUpdateRequest : IReturn<ExpenseEntrySalesTax>
    {
        /// <summary>
        /// POST sends this body on the same path as the single GET. Id and ExpenseEntryId each bind
        /// as 0 when omitted.
        /// </summary>
        public int Id { get; set; }

        public int ExpenseEntryId { get; set; }

        /// <summary>
        /// The three amounts are nullable decimals, so an unsent value stays null and remains
        /// distinct from 0.
        /// </summary>
        public decimal? TaxRate { get; set; }

        public decimal? TaxAmount { get; set; }

        public decimal? Deductable { get; set; }
    }

    /// <summary>
    /// Creates or updates an Expense entry sales tax
    /// </summary>
    [Route("/finance/salestax/expenseentry/", "PATCH", Summary = "Update Expense entry sales tax")]
    public class SalesTaxExpenseEntryPatchRequest : IReturn<SalesTaxVisualization>
    {
        /// <summary>
        /// Changes arrive as string pairs; the result is a SalesTaxVisualization rather than an
        /// ExpenseEntrySalesTax.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/finance/salestax/expenseentry/", "PUT", Summary = "Reset Expense entry sales tax")]
    public class SalesTaxExpenseEntryResetRequest : IReturn<IEnumerable<ExpenseEntrySalesTax>>
    {
        /// <summary>
        /// The reset response is typed as IEnumerable rather than List, so clients should not rely
        /// on a concrete list type.
        /// </summary>
        public int Id { get; set; }
    }
}
