/*
 * Request DTO for fetching activities as ActivityVisualization items, with many optional filters.
 * The nullable bools let the handler tell an unset filter from an explicit false, while the
 * non-nullable flags bind as false when omitted. Several ids narrow the result by job, price list,
 * company, task or invoice, and JobId is documented as overruling PriceListId.
 */
using ServiceStack;

using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// The route names no verb, so ServiceStack accepts any HTTP method for it.
    /// </summary>
    [Api( "Get all activities" )]
    [Route( "/core/activities/visualization" )]
    public class ActivityVisualizationsRequest : IReturn<List<ActivityVisualization>>
    {
        /// <summary>
        /// Optional list of activity ids from the query string; it stays null when none are sent.
        /// </summary>
        [ApiMember( Name = "Ids",
                Description = "Filter by Ids.",
                ParameterType = "query",
                DataType = "Integer[]",
                IsRequired = false )]
        public int[] Ids { get; set; }

        /// <summary>
        /// Three states: null when not sent, and the documentation describes false as the default.
        /// </summary>
        [ApiMember( Name = "Active",
                Description = "Include active activities in the result set, default to false",
                ParameterType = "query",
                DataType = "boolean",
                IsRequired = false )]
        public bool? Active { get; set; }

        /// <summary>
        /// Three-state flag that narrows the result to activities usable for travel time.
        /// </summary>
        [ApiMember( Name = "TravelTime",
                Description = "Allow activity for travel time",
                ParameterType = "Query",
                DataType = "boolean",
                IsRequired = false )]
        public bool? TravelTime { get; set; }

        /// <summary>
        /// Each Allow flag has three states and narrows the result to activities permitted for one
        /// kind of entry.
        /// </summary>
        [ApiMember( Name = "AllowTimeEntry",
                Description = "Allow activity on time entries",
                ParameterType = "Query",
                DataType = "boolean",
                IsRequired = false )]
        public bool? AllowTimeEntry { get; set; }

        /// <summary>
        /// Covers vendor cost entries.
        /// </summary>
        [ApiMember( Name = "AllowExpenseEntry",
            Description = "Allow activity on vendor costs",
            ParameterType = "Query",
            DataType = "boolean",
            IsRequired = false )]
        public bool? AllowExpenseEntry { get; set; }

        /// <summary>
        /// Covers personal expense entries; AllowAllExpense handles the either-or case.
        /// </summary>
        [ApiMember( Name = "AllowPersonalExpenseEntry",
            Description = "Allow activity on personal expense entries",
            ParameterType = "Query",
            DataType = "boolean",
            IsRequired = false )]
        public bool? AllowPersonalExpenseEntry { get; set; }

        /// <summary>
        /// Covers material entries.
        /// </summary>
        [ApiMember( Name = "AllowMaterialEntry",
            Description = "Allow activity on material entries",
            ParameterType = "Query",
            DataType = "boolean",
            IsRequired = false )]
        public bool? AllowMaterialEntry { get; set; }

        /// <summary>
        /// Covers mileage entries.
        /// </summary>
        [ApiMember( Name = "AllowMileageEntry",
            Description = "Allow activity on mileage entries",
            ParameterType = "Query",
            DataType = "boolean",
            IsRequired = false )]
        public bool? AllowMileageEntry { get; set; }

        /// <summary>
        /// Covers invoice on account; it is one of the properties that
        /// ReturnCompanySpecificProperties can take from company settings.
        /// </summary>
        [ApiMember( Name = "AllowInvoiceOnAccount",
                Description = "Allow activity on invoice on account",
                ParameterType = "Query",
                DataType = "boolean",
                IsRequired = false )]
        public bool? AllowInvoiceOnAccount { get; set; }

        /// <summary>
        /// Optional language for translated names; DontTranslate can switch translation off.
        /// </summary>
        [ApiMember( Name = "LanguageId",
                Description = "Language Id",
                ParameterType = "Query",
                DataType = "integer",
                Format = "int32",
                IsRequired = false )]
        public int? LanguageId { get; set; }

        /// <summary>
        /// Required and non-nullable, so an omitted value is false; the documentation ties it to a
        /// system setting that restricts purchase order activities by price quote.
        /// </summary>
        [ApiMember( Name = "RestrictPurchaseOrderActivity",
                Description = "Restrict the activity of a purchase order based on price quote (Reference to system variable 1036)",
                ParameterType = "Query",
                DataType = "boolean",
                IsRequired = true )]
        public bool RestrictPurchaseOrderActivity { get; set; }

        /// <summary>
        /// According to the documentation, when this is null the handler tries to find a job from
        /// the other parameters, so leaving it out does not mean "no job".
        /// </summary>
        [ApiMember( Name = "JobId",
                Description = "Job Id to filter activities on. If not set, an attempt will be made to locate a job id based on other parameters.",
                ParameterType = "Query",
                DataType = "integer",
                Format = "int32",
                IsRequired = false )]
        public int? JobId { get; set; }

        /// <summary>
        /// Its documentation says it filters by price list with access, and that JobId overrules
        /// it.
        /// </summary>
        [ApiMember( Name = "PriceListId",
                Description = "Price list id to filter on with access. Overruled by JobId.",
                ParameterType = "Query",
                DataType = "integer",
                Format = "int32",
                IsRequired = false )]
        public int? PriceListId { get; set; }

        /// <summary>
        /// Optional company scope; it stays null when not sent.
        /// </summary>
        [ApiMember( Name = "CompanyId",
                Description = "Company Id",
                ParameterType = "Query",
                DataType = "integer",
                Format = "int32",
                IsRequired = false )]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Set this to test the other conditions against one specific activity.
        /// </summary>
        [ApiMember( Name = "ActivityId",
                Description = "Supplied if you want to check any of the conditions for a specific activity",
                ParameterType = "Query",
                DataType = "integer",
                Format = "int32",
                IsRequired = false )]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Optional task id; it is one of the other parameters the handler may use to locate a job
        /// when JobId is null.
        /// </summary>
        [ApiMember( Name = "TaskId",
            Description = "Task Id",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false )]
        public int? TaskId { get; set; }

        /// <summary>
        /// Optional invoice id, available in the same way as TaskId.
        /// </summary>
        [ApiMember( Name = "InvoiceId",
            Description = "Invoice Id",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false )]
        public int? InvoiceId { get; set; }

        /// <summary>
        /// Non-nullable, so leaving it out means the activity is shown translated as usual.
        /// </summary>
        [ApiMember( Name = "DontTranslate",
            Description = "Will not show the activity as translated",
            ParameterType = "Query",
            DataType = "boolean",
            IsRequired = false )]
        public bool DontTranslate { get; set; }

        /// <summary>
        /// Required, and false when omitted; when true, the Allow-style properties in the result
        /// come from the company's own activity settings.
        /// </summary>
        [ApiMember( Name = "ReturnCompanySpecificProperties",
            Description = "When true, the request will return properties such as AllowInvoiceOnAccount, AllowMileageEntry, AllowExpenseEntry, AllowTimeEntry from the specific company (Company activity settings)",
            ParameterType = "Query",
            DataType = "boolean",
            IsRequired = true )]
        public bool ReturnCompanySpecificProperties { get; set; }

        /// <summary>
        /// Three states; when true, it accepts an activity if either AllowPersonalExpenseEntry or
        /// AllowExpenseEntry is enabled, combining the two with OR.
        /// </summary>
        [ApiMember( Name = "AllowAllExpense",
            Description = "Allow activity if either AllowPersonalExpenseEntry OR AllowExpenseEntry is enabled ",
            ParameterType = "Query",
            DataType = "boolean",
            IsRequired = false )]
        public bool? AllowAllExpense { get; set; }
    }
}
