using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    /// <summary>
    /// Every filter below is a nullable bool or int. Null leaves that filter off, so a request with
    /// no query parameters applies no filtering at all.
    /// </summary>
    [Route("/dimensions/visualization", "GET", Summary = "Gets a filtrerd list of dimensions")]
    public class DimensionAllVisualizationRequest : IReturn<List<ServiceModel.DTO.Dimension.Dimension>>
    {
        /// <summary>
        /// Dimension Numer you dont want to load
        /// </summary>
        [ApiMember(Name = "DimensionNumber", ParameterType = "query", DataType = "integer", Format = "int32", Description = "DimensionNumber you dont want to load", IsRequired = false)]
        public int? DimensionNumber { get; set; }

        /// <summary>
        /// Only load dimensions that are active
        /// </summary>
        [ApiMember(Name = "Active", ParameterType = "query", DataType = "boolean", Description = "Show items that are active", IsRequired = false)]
        public bool? Active { get; set; }

        /// <summary>
        /// Only load dimensions that are enabled for jobs
        /// </summary>
        [ApiMember(Name = "JobEnable", ParameterType = "query", DataType = "boolean", Description = "show items that are job enabled", IsRequired = false)]
        public bool? JobEnable { get; set; }

        /// <summary>
        /// Only load dimensions that are enabled for task lists
        /// </summary>
        [ApiMember(Name = "TaskListEnable", ParameterType = "query", DataType = "boolean", Description = "show items that are task list enabled", IsRequired = false)]
        public bool? TaskListEnable { get; set; }

        /// <summary>
        ///  Load dimensions that are enabled for scheduling
        /// </summary>
        [ApiMember(Name = "SchedulingEnable", ParameterType = "query", DataType = "boolean", Description = "show items that are scheduling enabled", IsRequired = false)]
        public bool? SchedulingEnable { get; set; }

        /// <summary>
        ///  Load dimensions where job is optional
        /// </summary>
        [ApiMember(Name = "JobIsOptional", ParameterType = "query", DataType = "boolean", Description = "show items where job is optional", IsRequired = false)]
        public bool? JobIsOptional { get; set; }

        /// <summary>
        ///  Show items that are enabled for pipeline
        /// </summary>
        [ApiMember(Name = "PipelineEnable", ParameterType = "query", DataType = "boolean", Description = "Show items that are enabled for pipeline", IsRequired = false)]
        public bool? PipelineEnable { get; set; }

        /// <summary>
        /// Show items that are enabled for consolidated invoices
        /// </summary>
        [ApiMember(Name = "ConsolidatedInvoiceEnable", ParameterType = "query", DataType = "boolean", Description = "Show items that are enabled for consolidated invoicing", IsRequired = false)]
        public bool? ConsolidatedInvoiceEnable { get; set; }

        /// <summary>
        /// Show items that are enabled for subscription 
        /// </summary>
        [ApiMember(Name = "EnableOnSubscription", ParameterType = "query", DataType = "boolean", Description = "Show items that are enabled for Subscription", IsRequired = false)]
        public bool? EnableOnSubscription { get; set; }

        /// <summary>
        /// Show items that are enabled for subscription as default
        /// </summary>
        [ApiMember(Name = "SubscriptionDefaultEnable", ParameterType = "query", DataType = "boolean", Description = "Show items that are enabled for Subscription as default", IsRequired = false)]
        public bool? SubscriptionDefaultEnable { get; set; }

        /// <summary>
        /// Load dimensions that are enabled for ledger
        /// </summary>
        [ApiMember(ParameterType = "query", DataType = "boolean", Description = "Show items that are enabled for use in general ledger journals")]
        public bool? LedgerEnable { get; set; }

        /// <summary>
        ///  Employee Reporting is enabled
        /// </summary>
        [ApiMember(Name = "EmployeeReportingEnable", ParameterType = "query", DataType = "boolean", Description = "show items that are enabled for employee reporting", IsRequired = false)]
        public bool? EmployeeReportingEnable { get; set; }
    }

    /// <summary>
    /// Both parameters are optional; when CompanyId is absent the values fall back to the current
    /// company.
    /// </summary>
    [Route("/dimensions/visualization/values", "GET", Summary = "Get dimension values for dimensions")]
    public class DimensionValueVisualizationRequest : IReturn<List<DimensionValueVisualization>>
    {
        /// <summary>
        /// List of Dimension Numers to get values for
        /// </summary>
        [ApiMember(Name = "DimensionNumbers", ParameterType = "query", Description = "Array of Dimension numbers you wish to load Dimension values for. Optional")]
        public int[] DimensionNumbers { get; set; }

        /// <summary>
        /// Company you want to load dimension values for, default is for the current company
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", Description = "Company you wish to load Dimension values for. Fallback on current company")]
        public int? CompanyId { get; set; }
    }
}
