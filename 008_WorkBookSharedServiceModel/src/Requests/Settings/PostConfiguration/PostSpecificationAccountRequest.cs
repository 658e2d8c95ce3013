/*
 * Request DTOs for post specification accounts: GET one account by path id, GET the accounts of
 * one post specification, and PATCH one account through a string dictionary. Each returns
 * PostSpecificationAccount or a list of it.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration
{
    #region PostSpecificationAccountRequest

    /// <summary>
    /// The {Id} segment binds to Id, so .../specification/account/9 loads record 9.
    /// </summary>
    [Route("/settings/postconfiguration/specification/account/{Id}", Verbs = "GET", Summary = "Get a post specification")]
    public class PostSpecificationAccountRequest : IReturn<PostSpecificationAccount>
    {
        /// <summary>
        /// The id of the post specification.
        /// </summary>
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "path",
            Description = "The id of the post specification")]
        public int Id { get; set; }
    }

    #endregion

    #region PostSpecificationAccountsRequest

    /// <summary>
    /// PostSpecificationId is a non-nullable int read from the query, so leaving it out binds 0
    /// rather than null.
    /// </summary>
    [Route("/settings/postconfiguration/specification/accounts", Verbs = "GET", Summary = "Get a list of post specification accounts based on the company id")]
    public class PostSpecificationAccountsRequest : IReturn<List<PostSpecificationAccount>>
    {
        /// <summary>
        /// The id of the post specification.
        /// </summary>
        [ApiMember(
            Name = "PostSpecificationId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Query",
            Description = "The id of the post specification")]
        public int PostSpecificationId { get; set; }
    }

    #endregion

    #region PostSpecificationAccountPatchRequest

    /// <summary>
    /// No id is in the route; the fields to change and their values, all as strings, travel in
    /// Patch, and the updated account is returned.
    /// </summary>
    [Route("/settings/postconfiguration/specification/account", Verbs = "PATCH", Summary = "Update a post specification account")]
    public class PostSpecificationAccountPatchRequest : IReturn<PostSpecificationAccount>
    {
        /// <summary>
        /// The patch values.
        /// </summary>
        [ApiMember(
            Name = "Patch",
            DataType = "object",
            IsRequired = true,
            ParameterType = "Query",
            Description = "The patch values")]
        public Dictionary<string, string> Patch { get; set; }
    }

    #endregion
}
