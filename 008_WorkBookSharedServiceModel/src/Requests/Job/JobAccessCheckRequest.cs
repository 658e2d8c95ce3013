/*
 * Carries the inputs for a yes-or-no check of a resource's access to a job, answered with a bool.
 * No Route attribute is declared here. All four values are documented as query parameters.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    public class JobAccessCheckRequest : IReturn<bool>
    {
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32",
                   Description = "Id of the job to check access for.", ParameterType = "Query")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a caller can leave the resource unset instead of sending 0.
        /// </summary>
        [ApiMember(Name = nameof(ResourceId), DataType = "integer", Format = "int32",
                   Description = "Resource to check job access for.", ParameterType = "Query")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Links this nullable enum to CompanyEmployeeAccess. Its documented name, "Job
        /// AccessType", is not the property name, so generated docs show a different label.
        /// </summary>
        [ForeignKeyInformation(typeof(CompanyEmployeeAccess), 
                               null, "", 0)]
        [ApiMember(Name = "Job AccessType", DataType = "JobAccessType?",
                   Description = "Job access type to check for.", ParameterType = "Query")]
        public CompanyEmployeeAccess? AccessType { get; set; }

        /// <summary>
        /// Documented as "RaiseError". Being nullable, an absent value stays distinct from an
        /// explicit false.
        /// </summary>
        [ApiMember(Name = "RaiseError", DataType = "boolean",
                   Description = "Raise error if resource does not have access.", ParameterType = "Query")]
        public bool? RaiseAccessError { get; set; }
    }
}
