/*
 * Request DTO for a PUT to the default report layouts route that sets a layout for a report and
 * one reference, with a priority; a typed client reads the reply as a bool. The route template has
 * no placeholders, so ServiceStack fills these properties from the query string or the body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    [Route("/settings/report/defaultlayouts", "PUT", Summary = "Add a default report layout")]
    public class ReportDefaultLayoutPutRequest : IReturn<bool>
    {
        [ApiMember(Name = "ReportId", Description = "the selected ReportId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReportId { get; set; }

        [ApiMember(Name = "LayoutId", Description = "the selected LayoutId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int LayoutId { get; set; }

        [ApiMember(Name = "RefType", Description = "the selected RefType Company, customer department etc.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "ReferenceId", Description = "the selected ReferenceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "Priority", Description = "The priority of the Layout", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Priority { get; set; }

        /// <summary>
        /// InvoiceType is the only nullable member here, so leaving it out gives null, while every
        /// other int binds as 0 when absent.
        /// </summary>
        [ApiMember(Name = "InvoiceType", Description = "the type of invoice", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? InvoiceType { get; set; }
    }
}
