using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DataAnnotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request to get custom codes optionally on a specific reference type, reference Id or custom code Id in any
    /// combination. Leave all blank to get them all. Omit reference Id to get the codes for the type.
    /// </summary>
    [Route("/core/customcodes", "GET", Summary = "Get custom codes.")]
    public class CustomCodesRequest : ICustomCodesRequest, IReturn<List<CustomCode>>
    {
        /// <summary>
        /// Any combination of the three filters may be null. All null returns every custom code,
        /// and leaving ReferenceId null returns all codes for the type.
        /// </summary>
        [ApiMember(IsRequired = false, ParameterType = "Query", Description = "The type you are getting Custom codes for. (See Enum 929)")]
        public int? ReferenceType { get; set; }

        [ApiMember(IsRequired = false, ParameterType = "Query", Description = "The reference id you are getting Custom codes for.")]
        public int? ReferenceId { get; set; }

        [ApiMember(IsRequired = false, ParameterType = "Query", Description = "The custom code type id you are getting Custom codes for.")]
        public int? CodeId { get; set; }
    }

    /// <summary>
    /// Request to get a visualization of custom codes optionally on a specific reference type, reference Id or custom code Id in any
    /// combination. Leave all blank to get them all. Omit reference Id to get the codes for the type.
    /// CustomCode loaded contains the value type from CustomCodeType to determine how to parse value.
    /// </summary>
    [Route("/core/customcodes/visualization", "GET", Summary = "Get a visualization of all custom codes. Includes the value type from CustomCodeType.")]
    public class CustomCodesVisualizationRequest : ICustomCodesRequest, IReturn<List<CustomCodeVisualization>>
    {
        [ApiMember(IsRequired = false, ParameterType = "Query", Description = "The type you are getting Custom codes for. (See Enum 929)")]
        public int? ReferenceType { get; set; }

        [ApiMember(IsRequired = false, ParameterType = "Query", Description = "The reference id you are getting Custom codes for.")]
        public int? ReferenceId { get; set; }

        [ApiMember(IsRequired = false, ParameterType = "Query", Description = "The custom code type id you are getting Custom codes for.")]
        public int? CodeId { get; set; }
    }

    /// <summary>
    /// Requests the deletion of custom code(s) for a reference. AT LEAST ONE of the parameters must be provided.
    /// </summary>
    [Route("/core/customcodes", "DELETE", Summary = "Delete custom codes. At least one parameter must be provided")]
    public class CustomCodesDeleteRequest : ICustomCodesRequest, IReturn<bool>
    {
        /// <summary>
        /// All three fields are optional, but at least one must be set. A request with none of them
        /// would otherwise address every custom code.
        /// </summary>
        [ApiMember(IsRequired = false, ParameterType = "body", Description = "The type you are deleting Custom codes for. (See Enum 929)")]
        public int? ReferenceType { get; set; }

        [ApiMember(IsRequired = false, ParameterType = "body", Description = "The reference id you are deleting Custom codes for.")]
        public int? ReferenceId { get; set; }

        [ApiMember(IsRequired = false, ParameterType = "body", Description = "The custom code type id you are deleting Custom codes for.")]
        public int? CodeId { get; set; }
    }

    /// <summary>
    /// Request to load a specific custom code with Id.
    /// </summary>
    [Route("/core/customcode/{Id}", "GET, DELETE, PATCH", Summary = "Get a specific custom code.")]
    public class CustomCodeRequest : IReturn<CustomCode>
    {
        /// <summary>
        /// The one route serves GET, DELETE and PATCH. Patch is only read for PATCH, so Id alone is
        /// enough for the other two verbs.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the custom code you wish to load.")]
        public int Id { get; set; }

        /// <summary>
        /// This maps field names to new values as strings, and the service converts each value to
        /// the field's type.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request to load a specific a visualization of a custom code with Id. CustomCode loaded contains the value type from CustomCodeType
    /// to determine how to parse value.
    /// </summary>
    [Route("/core/visualization/customcode/{Id}", "GET", Summary = "Get a visualization of a specific custom code. Includes the value type from CustomCodeType.")]
    public class CustomCodeVisualizationRequest : IReturn<CustomCodeVisualization>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the custom code you wish to load.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to insert custom code with reference and code.
    /// </summary>
    [Route("/core/customcode", "PUT", Summary = "Add a custom code.")]
    public class CustomCodeInsertRequest : IReturn<CustomCode>
    {
        /// <summary>
        /// ReferenceType and ReferenceId together identify the record that the code is attached to.
        /// </summary>
        [ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The type you are inserting Custom codes for. (See Enum 929)")]
        public int ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The reference id you are inserting Custom codes for.")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// CodeId is not nullable, so when it is omitted it binds as 0 rather than null.
        /// </summary>
        [ApiMember(Name = "CodeId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The code id of the custom code.")]
        public int CodeId { get; set; }

        [ApiMember(Name = "Value", IsRequired = false, DataType = "String", ParameterType = "Query", Description = "The value of the custom code.")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Request to insert custom code with reference and code.
    /// This requests reuses CustomCodeInsertRequest.
    /// This request was requested by agents and was added so that Agent Actiongen can only use this request and not CustomCodeInsertRequest.
    /// This request is not publicly available as it only acts as a wrapper.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, VisibleLocalhostOnly = true)]
    public class CustomCodeInsertInternalRequest : CustomCodeInsertRequest, IReturn<bool>
    {
    }

    /// <summary>
    /// Request to get custom code types optionally on a specific reference type.
    /// </summary>
    [Route("/core/customcode/types", "GET", Summary = "Get all custom code types based on reference type.")]
    public class CustomCodeTypesRequest : IReturn<List<CustomCodeType>>
    {
        [ApiMember(Name = "ReferenceType", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The type you wish to get Custom code types for. (See Enum 929)")]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    /// Request to load a specific custom code type with Id.
    /// </summary>
    [Route("/core/customcode/type/{Id}", "GET, PATCH", Summary = "Get a specific custom code type.")]
    public class CustomCodeTypeRequest : IReturn<CustomCodeType>
    {
        /// <summary>
        /// Id here identifies a custom code type, not a custom code.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Id of the custom code you wish to get.")]
        public int Id { get; set; }

        //this has to be the first of two patch requests for CustomCodeTypeRequest as old API calls use this, new patch should be done in CustomCodeTypePatchRequest
        [Obsolete("Patch part of this request is obsolete. Please use CustomCodeTypePatchRequest")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request to load a specific custom code type with Id.
    /// </summary>
    [Route("/core/customcode/type/patch/", "PATCH", Summary = "Get a specific custom code type.")]
    public class CustomCodeTypePatchRequest : IReturn<CustomCodeType>
    {
        [ApiMember(Name = "Patch", IsRequired = true, DataType = "Dictionary<string, string>", ParameterType = "Query", Description = "The Id of the custom code you wish to get.")]
#pragma warning disable CS0618
        //use part of patch request is obsolete - change as soon as CustomCodeTypeRequest - API change
        public Dictionary<string, string> Patch { get; set; }
#pragma warning restore CS0618
    }

    /// <summary>
    /// Request to load a delete custom code type with Ids.
    /// </summary>
    [Route("/core/customcode/type", "DELETE", Summary = "Delete a custom code type.")]
    public class CustomCodeTypeDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// A single request can delete several types. A null or empty list names no type at all.
        /// </summary>
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// Request to insert a custom code type with Id.
    /// </summary>
    [Route("/core/customcode/type", "PUT", Summary = "Insert a custom code type.")]
    public class CustomCodeTypeInsertRequest : IReturn<CustomCodeType>
    {
        [ApiMember(Name = "Name", IsRequired = false, DataType = "string", ParameterType = "Query", Description = "The name of the custom code type.")]
        public string Name { get; set; }

        [ApiMember(Name = "FriendlyName", IsRequired = false, DataType = "string", ParameterType = "Query", Description = "The friendly name of the custom code type.")]
        public string FriendlyName { get; set; }

        /// <summary>
        /// ValueType is stored on the type and controls how the visualization endpoints parse each
        /// code's Value. It is not nullable, so when it is omitted it defaults to 0.
        /// </summary>
        [ApiMember(Name = "ValueType", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The value type of the custom code type.")]
        public int ValueType { get; set; }

        [ApiMember(Name = "DefaultValue", IsRequired = false, DataType = "string", ParameterType = "Query", Description = "The default value of the custom code type.")]
        public string DefaultValue { get; set; }

        /// <summary>
        /// This is an array, so one code type can apply to several reference types at once. The
        /// other requests take a single ReferenceType.
        /// </summary>
        [ApiMember(Name = "ReferenceType", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The refence type of the custom code type.")]
        public int[] ReferenceType { get; set; }

        /// <summary>
        /// ValueRequired defaults to false when it is omitted.
        /// </summary>
        [ApiMember(Name = "ValueRequired", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Set if the value is required.")]
        public bool ValueRequired { get; set; }
    }

    /// <summary>
    /// Request to load a specific custom code reference with Id.
    /// </summary>
    [Route("/core/customcode/reference/{Id}", "GET, DELETE", Summary = "Get a specific custom code reference.")]
    public class CustomCodeReferenceRequest : IReturn<CustomCodeReference>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the custom code reference you wish to load.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to load a list of custom code reference.
    /// </summary>
    [Route("/core/customcode/references", "GET", Summary = "Get a list of custom code references.")]
    public class CustomCodeReferencesRequest : IReturn<List<CustomCodeReference>>
    {
        [ApiMember(Name = "ReferenceType", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Type of reference (Enum 929)")]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    /// Request to load a specific custom code reference or references with custom code type Id and/or reference Id.
    /// </summary>
    [Route("/core/customcode/referencesbytype", "GET", Summary = "Get a specific custom code reference or references by custom code type.")]
    public class CustomCodeReferenceByTypeRequest : IReturn<List<CustomCodeReference>>
    {
        /// <summary>
        /// CustomCodeTypeId is required. ReferenceType further narrows the result to one kind of
        /// reference.
        /// </summary>
        [ApiMember(Name = "CustomCodeTypeId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the custom code type if you wish to find references by type id.")]
        public int CustomCodeTypeId { get; set; }

        [ApiMember(Name = "ReferenceType", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The reference type of the custom code type if you wish to filter by reference type as well.")]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    /// Request to get a custom code suitable for job creation by Id.
    /// </summary>
    [Route("/core/customcode/jobcreation/{Id}", "GET, DELETE", Summary = "Get a specific custom code for job creation.")]
    public class CustomCodeJobCreationRequest : IReturn<CustomCodeJobCreation>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the custom code reference you wish to load.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to get a collection of custom codes with its type for visualization suitable for job creation.
    /// </summary>
    [Route("/core/customcode/jobcreations", "GET", Summary = "Get a list of custom codes for job creation.")]
    public class CustomCodeJobCreationsRequest : IReturn<List<CustomCodeJobCreation>>
    {
        /// <summary>
        /// Both values are needed to find one referenced record, because the same ReferenceId can
        /// occur under different ReferenceTypes.
        /// </summary>
        [ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the reference")]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The type of the reference (Enum 929)")]
        public int ReferenceType { get; set; }
    }
}
