/*
 * Declares the application access role as both an OrmLite row and a ServiceStack request. The base
 * class serves POST and DELETE on /navigation/access/role. ApplicationAccessCreate inherits every
 * field, adds an optional role to copy from, and serves PUT on the same path, declaring
 * ApplicationAccessRole as its response through IReturn. The ApiMember attributes only describe
 * the fields in the OpenAPI metadata.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access
{
    [OpenApiExport]
    [Api("Updates, deletes access role")]
    [Route("/navigation/access/role", "POST,DELETE")]
    [Alias("ApplicationAccessRole")]
    public class ApplicationAccessRole
    {
        /// <summary>
        /// AutoIncrement lets the database assign Id when the row is inserted through OrmLite, even
        /// though the metadata lists the field as required.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the application access role.")]
        public int Id { get; set; }

        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the application access role.")]
        public string Name { get; set; }

        [ApiMember(Name = "ResourceType", DataType = "integer", Format = "int32", IsRequired = true, Description = "The type of the associated resource.")]
        public int ResourceType { get; set; }

        [ApiMember(Name = "UserType", DataType = "integer", Format = "int32", IsRequired = true, Description = "The type of the associated user.")]
        public int UserType { get; set; }

        [ApiMember(Name = "Default", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is the default. If true, the application access role is the default. Otherwise, it is not.")]
        public bool Default { get; set; }

        [ApiMember(Name = "AutoAddNewPages", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the automatic adding of new pages is allowed. If true, adding new pages automatically is allowed. Otherwise, it is not.")]
        public bool AutoAddNewPages { get; set; }

        [ApiMember(Name = "API", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the application access role is for the API. If true, the application access role is for the API. Otherwise, it is not.")]
        public bool API { get; set; }
    }

    [OpenApiExport]
    [Api("Creates new access role")]
    [Route("/navigation/access/role", Verbs = "PUT")]
    [DatabaseTable(false)]
    public class ApplicationAccessCreate : ApplicationAccessRole, IReturn<ApplicationAccessRole>
    {
        /// <summary>
        /// Nullable and marked not required, so a create request may omit it and send null.
        /// </summary>
        [ApiMember(Name = "CopyFromAccessRoleId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id of the Access Role to copy from.")]
        public int? CopyFromAccessRoleId { get; set; }
    }
}
