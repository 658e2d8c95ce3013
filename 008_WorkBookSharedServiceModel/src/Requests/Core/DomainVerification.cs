using ServiceStack;
using System.Collections.Generic;
// using WorkBook.Shared.ServiceModel.DataAnnotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request to get a list of all domain verifications
    /// </summary>
    [OpenApiExport]
    [Api("Get a list of all domain verifications in the system")]
    [Route("/core/domainverifications", "GET", Summary = "Get a list of all domain verifications in the system")]
    public class DomainVerificationsRequest : IReturn<List<DomainVerification>>
    {
    }

    /// <summary>
    /// Request to get a single domain verification
    /// </summary>
    [OpenApiExport]
    [Api("Get a single domain verifications in the system based on Id")]
    [Route("/core/domainverification/{Id}", "GET", Summary = "Get a single domain verifications in the system based on Id")]
    public class DomainVerificationRequest : IReturn<DomainVerification>
    {
        /// <summary>
        /// The Id of the verification
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The Id of the Domain verification you want")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to add a new domain verification record
    /// </summary>
    [OpenApiExport]
    [Api("Get a list of all domain verifications in the system")]
    [Route("/core/domainverification", "PUT", Summary = "Adds a new Domain verification record")]
    public class DomainVerificationPutRequest : IReturn<DomainVerification>
    {
        /// <summary>
        /// The Name of the domain to add
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = true, DataType = "string", ParameterType = "query", Description = "the name of the doamin")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Request to delete a verification from the application
    /// </summary>
    [OpenApiExport]
    [Api("Get a single domain verifications in the system based on Id")]
    [Route("/core/domainverification/{Id}", "DELETE", Summary = "Delete a Domain verification record based on Id")]
    public class DomainVerificationDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the verification to delete
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The Id of the Domain verification you want")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to verify a domain as trusted in BC
    /// </summary>
    [OpenApiExport]
    [Api("Get a list of all domain verifications in the system")]
    [Route("/core/domainverification", "POST", Summary = "verifis a domain verifications")]
    public class DomainVerificationVerifiRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the verification to update to verified
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The Id of the Domain verification you want")]
        public int Id { get; set; }
    }
}
