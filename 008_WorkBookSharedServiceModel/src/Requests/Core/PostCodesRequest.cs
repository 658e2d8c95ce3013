/*
 * Declares four postcode requests: a filtered list, a single fetch, a patch and a delete, each
 * routed by path and verb. The single fetch and the delete share /core/postcode/{Id} and are told
 * apart by GET versus DELETE.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Every filter is optional, and the nullable ids and the strings all arrive as null when
    /// omitted, so an empty request carries no filter.
    /// </summary>
    [Route("/core/postcodes", "GET", Summary = "Get all postcodes.")]
    public class PostCodesRequest : IReturn<List<PostCode>>
    {
        [ApiMember(Name = "CountryCode", DataType = "String", ParameterType = "Body", Description = "Filter postcodes by country CountryCode.", IsRequired = false)]
        public string CountryCode { get; set; }

        [ApiMember(Name = "CountryId", DataType = "integer", Format = "int32", ParameterType = "Body", Description = "Filter postcodes by country id.", IsRequired = false)]
        public int? CountryId { get; set; }

        [ApiMember(Name = "PostCodeSearch", DataType = "String", ParameterType = "Body", Description = "Filter postcodes by comparing them to the given string.", IsRequired = false)]
        public string PostCodeSearch { get; set; }

        [ApiMember(Name = "StateId", DataType = "integer", Format = "int32", ParameterType = "Body", Description = "Filter postcodes by StateId", IsRequired = false)]
        public int? StateId { get; set; }
    }

    [Route("/core/postcode/{Id}", "GET", Summary = "Get a single postcode.")]
    public class PostCodeRequest : IReturn<PostCode>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id used to get a single postcode", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The DTO holds only Patch, so everything the update needs, including which postcode to change
    /// and its new values, travels as string keys and values in this dictionary.
    /// </summary>
    [Route("/core/postcode", "PATCH", Summary = "Patch request to update a single postcode.")]
    public class PostCodePatchRequest : IReturn<PostCode>
    {
        [ApiMember(Name = "Patch", Description = "Patch Object", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/core/postcode/{Id}", "DELETE", Summary = "Delete a single postcode.")]
    public class PostCodeDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id is filled from the path, e.g. DELETE /core/postcode/42 sets it to 42.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id used to delete a single postcode", IsRequired = true)]
        public int Id { get; set; }
    }

}
