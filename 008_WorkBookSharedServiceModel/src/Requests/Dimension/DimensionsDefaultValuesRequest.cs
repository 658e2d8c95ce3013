using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    /// <summary>
    /// ReferenceType is a raw int, not DimensionReferenceKey; 2 means customer according to the
    /// ApiMember description.
    /// </summary>
    [Route("/dimensions/defaultvalues", "GET", Summary = "Gets the default dimension values for a specific refence (job, customer etc.)")]
    public class DimensionsDefaultValuesRequest : IReturn<List<DimensionJobDefault>>
    {
        /// <summary>
        /// The reference id of the job or customer 
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "The reference you wish to load default value for")]
        public int ReferenceId { get; set; }
        /// <summary>
        /// The reference type
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "The type you wish to load default values for (2 == customer) look at enum 633 for the other values")]
        public int ReferenceType { get; set; }
        /// <summary>
        /// Has no ApiMember attribute, so it is left out of the generated API documentation, though
        /// ServiceStack still binds it from the query.
        /// </summary>
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// No Route attribute, so only the predefined routes apply. Every input is optional, so it can
    /// be called before a client or contact has been chosen for the job.
    /// </summary>
    public class DimensionNewJobDefaultValuesRequest : IReturn<List<DimensionJobDefault>>
    {
        [ApiMember(Name = "CompanyId", Description = "The company ID for the new job", IsRequired = false)]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "ClientId", Description = "The client ID for the new job", IsRequired = false)]
        public int? ClientId { get; set; }

        [ApiMember(Name = "ClientContactId", Description = "The client contact for the new job", IsRequired = false)]
        public int? ClientContactId { get; set; }
    }

   /// <summary>
   /// The result is keyed by company id, one list of defaults per company.
   /// </summary>
   [Route("/dimensions/company/defaultvalues", "GET", Summary = "Gets the default dimension values for a specific refence (job, customer etc.)")]
   public class DimensionsCompanyDefaultValuesRequest : IReturn<Dictionary<int, List<DimensionJobDefault>>>
    {
        /// <summary>
        /// The reference id of the job or customer 
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "The reference you wish to load default value for")]
        public int ReferenceId { get; set; }
        /// <summary>
        /// The reference type
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "The type you wish to load default values for (2 == customer) look at enum 633 for the other values")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// Undocumented list of companies; each one becomes a key in the returned dictionary.
        /// </summary>
        public List<int> CompanyIds { get; set; }
   }

    /// <summary>
    /// All three values are required path segments, so the route does not match unless
    /// ReferenceType, ReferenceId and CompanyId are all present.
    /// </summary>
    [Route("/dimensions/referencetype/{ReferenceType}/ReferenceId/{ReferenceId}/defaultvalues/{CompanyId}", "GET", Summary = "Gets the default dimension values for a specific refence (job, customer etc.)")]
    public class DimensionsCompanyDefaultValuesCustomRequest : IReturn<DimensionValue>
    {
        /// <summary>
        /// The reference id of the job or customer 
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "The reference you wish to load default value for")]
        public int ReferenceId { get; set; }
        /// <summary>
        /// The reference type
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "The type you wish to load default values for (2 == customer) look at enum 633 for the other values")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// The company id
        /// </summary>
        [ApiMember(Name="CompanyId", Description = "The company id to load default values for")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// The route mentions customer, but the request body carries only the patch dictionary and no
    /// reference fields.
    /// </summary>
    [Route("/dimensions/customer/defaultvalues", Verbs = "PATCH")]
    public class DimensionsDefaultValuesPatchRequest : IReturn<DimensionJobDefault>
    {
        /// <summary>
        /// The object containing fields to patch
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "object", Description = "Patch fields", ParameterType = "query", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Get the dimension roles for a specific dimension Id
    /// </summary>
    [Route("/dimensions/role/{Id}", Verbs = "GET", Summary = "Return dimension role for id")]
    public class DimensionsRoleRequest : IReturn<DimensionRole>
    {
        /// <summary>
        /// Dimension role Id to return
        /// </summary>
        [ApiMember(Name = "Id", DataType ="integer", Format = "int32", Description = "Id of the role", ParameterType = "query", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get all the dimension roles that are on the system
    /// </summary>
    [Route("/dimensions/roles", Verbs = "GET", Summary = "Return all dimension roles")]
    public class DimensionsRolesRequest : IReturn<List<DimensionRole>>
    {
    }

    /// <summary>
    /// Patch the dimension roles for a specific dimension Id
    /// </summary>
    [Route("/dimensions/role", Verbs = "PATCH")]
    public class DimensionsRolesPatchRequest : IReturn<DimensionRole>
    {
        /// <summary>
        /// The object containing fields to patch
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "object", Description = "Update dimension Roles", ParameterType = "query", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
