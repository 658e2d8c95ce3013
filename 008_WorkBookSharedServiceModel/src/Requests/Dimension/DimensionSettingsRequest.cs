using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    /// <summary>
    /// Request to add/edit a new Dimension
    /// </summary>
    [Route("/dimensions", Verbs = "PUT", Summary = "Add a new Dimension setup")]
    public class SettingsDimensionsPutRequest : IReturnVoid
    {
        /// <summary>
        /// The option to find the Dimension from
        /// </summary>
        [ApiMember(Name = "Id", Description = "the Id of the select Dimension", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }

        /// <summary>
        /// The name of the new Dimension
        /// </summary>
        [ApiMember(Name = "DimensionName", Description = "the name of the new dimension", ParameterType = "path", DataType = "string", IsRequired = false)]
        public string DimensionName { get; set; }

        /// <summary>
        /// The ApiMember description is copied from Id and does not describe this field. It is an
        /// int, not DimensionReferenceKey.
        /// </summary>
        [ApiMember(Name = "SourceType", Description = "the Id of the select Dimension", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? SourceType { get; set; }
    }

    /// <summary>
    /// Request to delete a Dimension
    /// </summary>
    [Route("/dimensions", Verbs = "DELETE", Summary = "Delete a Dimension setup")]
    public class SettingsDimensionsDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the Dimension to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "the Id of the select Dimension", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Upsate DimensionJobDefault request
    /// </summary>
    [Route("/dimensions/correction", Verbs = "POST", Summary = "Updates DimensionJobDefault with the correct values")]
    public class SettingsDimensionsUpdateRequest : IReturnVoid
    {
    }

    /// <summary>
    /// Gets all available dimentions that are not used
    /// </summary>
    [Route("/dimensions/available", Verbs = "Get", Summary = "Get all available dimentions that are not used")]
    public class SettingsDimensionsAvailableRequest : IReturn<List<DimensionStructure>>
    {
    }

    /// <summary>
    /// Return all detail roles for a given type
    /// </summary>
    [Route("/dimension/detail/roles", Verbs = "GET", Summary = "Get all Dimension Detail Roles")]
    public class DimensionsDetailRolesRequest : IReturn<List<DimensionDetailRole>>
    {
        /// <summary>
        /// Dimensin Number to get role for
        /// </summary>
        [ApiMember(Name = "DimensionNumber", Description = "The dimension Number", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? DimensionNumber { get; set; }
    }

    /// <summary>
    /// Delete a Dimension Detail role
    /// </summary>
    [Route("/dimension/detail/role", Verbs = "DELETE", Summary = "Delete a Dimension Detail Role setup")]
    public class DimensionsDetailRolesDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the Dimension Detail role to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "the Id of the select Dimension", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
