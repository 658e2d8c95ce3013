/*
 * Declares the GET request that asks for initials derived from a name, with a plain string as the
 * reply. Name is required, while the two nullable flags let a caller leave the uniqueness checks
 * unset.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;
// using WorkBook.Services.Authorisations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region generate initials

    [Route("/resource/generate/initials", "GET", Summary = "Gets initials based on a string name")]
    public class ResourceGenerateInitialsRequest : IReturn<string>
    {
        [ApiMember(Name = "Name", ParameterType = "body", Description = "Name you wish to get initials for.", DataType = "String", IsRequired = true)]
        public string Name { get; set; }
        /// <summary>
        /// Because it is nullable, an omitted value stays null, and the handler can tell it apart
        /// from an explicit false.
        /// </summary>
        [ApiMember(Name = "Unique", ParameterType = "body", Description = "Wether or not the initials should be unique.", DataType = "boolean", IsRequired = false)]
        public bool? Unique { get; set; }
        [ApiMember(Name = "CheckUserLogin", ParameterType = "body", Description = "Wether or not the initials should be unique in comparison with existing UserLogins as well. Defaults to false", DataType = "boolean", IsRequired = false)]
        public bool? CheckUserLogin { get; set; }
    }
    #endregion
}
