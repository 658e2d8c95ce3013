namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    using System.Collections.Generic;
    using ServiceStack;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.DTO.Core.Access;
    using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;

    /// <summary>
    /// Patches an application group.
    /// </summary>
    [Route("/navigation/access/applicationgroup/", Verbs = "PATCH", Summary = "Patches an application groups.")]
    public class ApplicationGroupStructurePatchRequest : IReturn<ApplicationGroupStructure>
    {
        /// <summary>
        /// The patch object.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, DataType = "object", ParameterType = "query", Description = "Patch Object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Deletes an application group.
    /// </summary>
    [Route("/navigation/access/applicationgroup/", Verbs = "DELETE", Summary = "Deletes an application groups.")]
    public class ApplicationGroupStructureDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the group.
        /// </summary>
        [ApiMember(Description = "The id of the group.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Duplicates an application group.
    /// </summary>
    [Route("/navigation/access/applicationgroup/duplicate/", Verbs = "POST", Summary = "Duplicates an application groups.")]
    public class ApplicationGroupStructureDuplicateRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the group that should be duplicated.
        /// </summary>
        [ApiMember(Description = "The id of the group that should be duplicated.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets all application elements.
    /// </summary>
    [Route("/navigation/access/applicationgroup/applicationelements", Verbs = "GET", Summary = "Gets all application elements.")]
    public class ApplicationElementApplicationGroupStructureRequest : IReturn<List<ApplicationElementApplicationGroupStructure>>
    {
        /// <summary>
        /// Filter results by group id.
        /// </summary>
        [ApiMember(Description = "Filter results by group id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? GroupId { get; set; }

        /// <summary>
        /// Filter results by element id.
        /// </summary>
        [ApiMember(Description = "Filter results by element id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ApplicationElementId { get; set; }
    }

    /// <summary>
    /// Inserts a new application element.
    /// </summary>
    [Route("/navigation/access/applicationgroup/applicationelements", Verbs = "PUT", Summary = "Inserts a new application element.")]
    public class ApplicationElementApplicationGroupStructureInsertRequest : IReturn<ApplicationElementApplicationGroupStructure>
    {
        /// <summary>
        /// The application element id.
        /// </summary>
        [ApiMember(Description = "The ApplicationElementId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ApplicationElementId { get; set; }

        /// <summary>
        /// The application group structure id.
        /// </summary>
        [ApiMember(Description = "The ApplicationGroupStructureId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ApplicationGroupStructureId { get; set; }
    }

    /// <summary>
    /// Deletes an application element.
    /// </summary>
    [Route("/navigation/access/applicationgroup/applicationelements", Verbs = "DELETE", Summary = "Deletes an application element.")]
    public class ApplicationElementApplicationGroupStructureDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The application element id.
        /// </summary>
        [ApiMember(Description = "The ApplicationElementId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ApplicationElementId { get; set; }

        /// <summary>
        /// The application group structure id.
        /// </summary>
        [ApiMember(Description = "The ApplicationGroupStructureId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ApplicationGroupStructureId { get; set; }
    }

    /// <summary>
    /// Finds overrides based on the toggled group ids.
    /// </summary>
    [Route("/navigation/access/applicationgroup/override/existing", Verbs = "POST", Summary = "Finds overrides based on the toggled group id.")]
    public class ApplicationAccessGroupOverrideCheckRequest : IReturn<List<ApplicationElements>>
    {
        /// <summary>
        /// The groups to check for existing overrides.
        /// </summary>
        [ApiMember(Description = "The groups to check for existing overrides", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> GroupIds { get; set; }

        /// <summary>
        /// The access role id.
        /// </summary>
        [ApiMember(Description = "The access role id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int AccessRoleId { get; set; }
    }

    /// <summary>
    /// Enables or disables access rights to certain groups and child groups. Can also delete affected overrides.
    /// </summary>
    [Route("/navigation/access/applicationgroup/toggle", Verbs = "POST", Summary = "Enables or disables access rights to certain groups and child groups. Can also delete affected overrides.")]
    public class ApplicationAccessGroupToggleRequest : IReturnVoid
    {
        /// <summary>
        /// The groups that should be toggled.
        /// </summary>
        [ApiMember(Description = "The groups that should be toggled", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> GroupIds { get; set; }

        /// <summary>
        /// The access role id.
        /// </summary>
        [ApiMember(Description = "The access role id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int AccessRoleId { get; set; }

        /// <summary>
        /// True adds access, false removes it.
        /// </summary>
        [ApiMember(Description = "What access to do, true = add access, false = remove. Default is false", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool Access { get; set; }

        /// <summary>
        /// If existing overrides for the elements in the group should be deleted.
        /// </summary>
        [ApiMember(Description = "Delete existing overrides for the elements in the group. Default is false", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool DeleteOverrides { get; set; }

        public int GroupId { get; set; }

        public int ElementId { get; set; }
    }

    /// <summary>
    /// Get application access group from current access role.
    /// </summary>
    [OpenApiExport]
    [Route("/navigation/access/applicationgroup/applicationaccessrole", Verbs = "GET", Summary = "Get application access group from current access role.")]
    [Api("Get application access role application group structure")]
    public class ApplicationAccessRoleApplicationGroupStructureRequest : IReturn<List<ApplicationAccessRoleApplicationGroupStructure>>
    {
        /// <summary>
        /// Filter results by access role id.
        /// </summary>
        [ApiMember(Description = "Filter results by ApplicationAccessRoleId.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ApplicationAccessRoleId { get; set; }
    }

    /// <summary>
    /// Copy access rights from an other access role.
    /// </summary>
    [OpenApiExport]
    [Route("/navigation/access/copyfromrole", Verbs = "POST", Summary = "Copy access rights from an other access role.")]
    [Api("Copy access rights from an other access role")]
    public class ApplicationAccessCopyRequest : IReturn<bool>
    {
        /// <summary>
        /// The access role that you are copying to
        /// </summary>
        [ApiMember(Description = "The access role that should be updated.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int AccessRoleId { get; set; }

        /// <summary>
        /// The access role that you are copying from
        /// </summary>
        [ApiMember(Description = "The access role which should be copied from.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CopyFromAccessRoleId { get; set; }

        /// <summary>
        /// If overrides should be copied from the access role aswell
        /// </summary>
        [ApiMember(Description = "If overrides should be copied aswell. Default false", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? CopyOverrides { get; set; }

        /// <summary>
        /// If requests should be copied from the access role aswell
        /// </summary>
        [ApiMember(Description = "If requests should be copied aswell. Default false", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? CopyRequests { get; set; }
    }
}
