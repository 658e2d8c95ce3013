// using WorkBook.Services.Authorisations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Requests.Browser; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Public PATCH. Patch maps field names to string values, and the nullable ChangeResourceFolder
    /// lets a caller leave folder handling unset.
    /// </summary>
    [OpenApiExport]
    [Api("Patch resource")]
    [Route("/resource/", "PATCH")]
    public class ResourcePatchRequest : IReturn<DTO.Resources.Resource>
    {
        public Dictionary<string, string> Patch { get; set; }
        public bool? ChangeResourceFolder { get; set; }
    }

    /// <summary>
    /// In-process counterpart of the patch. AccessTo InProcess blocks outside HTTP calls, and this
    /// DTO adds the Allow flags that the public request has no way to set.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ResourcePatchInternalRequest : IReturn<DTO.Resources.Resource>
    {
        public Dictionary<string, string> Patch { get; set; }
        public bool AllowChangeResourceFolder { get; set; }
        public bool? ChangeResourceFolder { get; set; }
        public bool AllowChangeEmployeeAccessRole { get; set; }
    }
}
