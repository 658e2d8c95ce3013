using WorkBook.Shared.ServiceModel.DTO.Resources;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Gets the compony permissions for the given resource.
    /// </summary>
    [Route("/company/{CompanyId}/resource/{ResourceId}/permissions", "GET", Summary = "Get the company's permissions for the given resource by company and resource id.")]
    public class ResourceCompanyPermissionsRequest : IReturn<List<ResourceCompanyAccess>>
    {
        /// <summary>
        /// The resource id of the resource you wish to check the permissons of within the given company.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The resource id of the resource you wish to check the permissons of within the given company.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int ResourceId { get; set; }

        /// <summary>
        /// The comapny id of the company you wish to get permissions for which corresponds to the resource you have passed.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The comapny id of the company you wish to get permissions for which corresponds to the resource you have passed.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }
    }

    /// <summary>Gets permissions for the resource in all their related companies.</summary>
    [Route("/companies/resource/{ResourceId}/permissions", "GET", Summary = "Get's this users permissions in all companies.")]
    public class ResourcePermissionsRequest : IReturn<List<ResourceCompanyAccess>>
    {
        /// <summary>The resource id of the resource you wish to check the permissons of.</summary>
        [ApiMember(Name = "ResourceId", Description = "The resource id of the resource you wish to check the permissons of.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int ResourceId { get; set; }
    }

    /// <summary>Gets the permissions for the resource in all their related companies by permission id. Takes multiple parameters inc. Id , returns only one record.</summary>
    [Route("/companies/resource/{ResourceId}/permission/{PermissionId}", "GET", Summary = "Gets a distinct permission by permission id.")]
    public class ResourcePermissionRequest : IReturn<ResourceCompanyAccess>
    {
        /// <summary>The resource id of the resource you wish to check the permissons of.</summary>
        [ApiMember(Name = "ResourceId", Description = "The resource id of the resource you wish to check the permissons of.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int ResourceId { get; set; }
        /// <summary>Select a distinct permission by permission id filtered by resource id to get the permission entry's info.</summary>
        [ApiMember(Name = "PermissionId", Description = "Select a distinct permission by permission id filtered by resource id to get the permission entry's info.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int PermissionId { get; set; }
    }

    /// <summary>Updates company permissions for a given resource.</summary>
    [Route("/companies/resource/permission", "PATCH", Summary = "Update company permissions for a given resource.")]
    public class UpdateResourcePermissionRequest: IReturn<ResourceCompanyAccess>
    {
        /// <summary>The properties to be updated</summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
