/*
 * Defines the ServiceStack request messages for activities: fetching one activity by id, replacing
 * one activity with another, and listing activities through a set of optional filters. Each class
 * pairs a route and verb with IReturn<T>, which tells typed clients what type the response
 * deserializes to. The ApiMember attributes only describe parameters in the generated API metadata
 * and do not validate input. No class holds state or logic; all behaviour lives in whatever
 * service handles these messages.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// The {Id} segment of the route binds to the Id property by name, so renaming the property
    /// would break the path binding.
    /// </summary>
    [Api("Get activity by id")]
    [Route("/core/activity/{Id}", "GET")]
    public class ActivityRequest : IReturn<DTO.Core.Activities.Activity>
    {
        [ApiMember(Name = "id", Description = "Activity Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// POST takes the activity to replace from the path and its replacement from the query string,
    /// and answers with a bool.
    /// </summary>
    [Api("Replace an activity with another activity by id")]
    [Route("/core/activity/{Id}/replace", "POST")]
    public class ActivityReplaceRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Activity Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// NewId is a plain int, so a request that omits it reaches the service as 0 rather than
        /// failing deserialization.
        /// </summary>
        [ApiMember(Name = "NewId", Description = "New activity Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int NewId { get; set; }
    }
    /// <summary>
    /// No verb is given on this route, so it matches any HTTP method.
    /// </summary>
    [Api("Get all activities")]
    [Route("/core/activities")]
    public class ActivitiesRequest : IReturn<List<DTO.Core.Activities.Activity>>
    {
        /// <summary>
        /// The filters are nullable, so null (not sent) can be told apart from an explicit false;
        /// how each one narrows the list is decided by the service.
        /// </summary>
        [ApiMember(Name = "Active", Description = "Include active activities in the result set, default to false", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
        [ApiMember(Name = "TravelTime", Description = "Allow activity for travel time", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? TravelTime { get; set; }
        [ApiMember(Name = "AllowTimeEntry", Description = "Allow activity on time entries", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowTimeEntry { get; set; }
        [ApiMember(Name = "AllowExpenseEntry", Description = "Allow activity on vendor costs", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowExpenseEntry { get; set; }
        [ApiMember(Name = "AllowPersonalExpenseEntry", Description = "Allow activity on personal expense entries", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowPersonalExpenseEntry { get; set; }
        [ApiMember(Name = "AllowMaterialEntry", Description = "Allow activity on material entries", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowMaterialEntry { get; set; }
        [ApiMember(Name = "AllowMileageEntry", Description = "Allow activity on mileage entries", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowMileageEntry { get; set; }
        [ApiMember(Name = "AllowInvoiceOnAccount", Description = "Allow activity on invoice on account", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowInvoiceOnAccount { get; set; }
        /// <summary>
        /// Per its description, this combines the AllowPersonalExpenseEntry and AllowExpenseEntry
        /// conditions with OR rather than requiring both.
        /// </summary>
        [ApiMember(Name = "AllowAllExpense", Description = "Allow activity if either AllowPersonalExpenseEntry OR AllowExpenseEntry is enabled ", ParameterType = "Query", DataType = "boolean", IsRequired = false)]
        public bool? AllowAllExpense { get; set; }
        [ApiMember(Name = "LanguageId", Description = "Language Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? LanguageId { get; set; }
        /// <summary>
        /// Unlike the other filters this is a plain bool, so omitting it yields false instead of
        /// null.
        /// </summary>
        [ApiMember(Name = "RestrictPurchaseOrderActivity", Description = "Restrict the activity of a purchase order based on price quote (Reference to system variable 1036)", ParameterType = "Query", DataType = "boolean", IsRequired = true)]
        public bool RestrictPurchaseOrderActivity { get; set; }
        [ApiMember(Name = "JobId", Description = "Job Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }
        [ApiMember(Name = "CompanyId", Description = "Company Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Per its description, setting ActivityId applies the other conditions to that single
        /// activity.
        /// </summary>
        [ApiMember(Name = "ActivityId", Description = "Supplied if you want to check any of the conditions for a specific activity", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ActivityId { get; set; }
        [ApiMember(Name = "TaskId", Description = "Task Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TaskId { get; set; }
        [ApiMember(Name = "InvoiceId", Description = "Invoice Id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? InvoiceId { get; set; }
    }
}
