/*
 * Declares two parameterless ServiceStack GET requests that list the supported text encodings and
 * cultures. Both responses are typed only as object.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/Export/TextEncodings", "Get", Summary = "Gets all supported TextEncodings")]
    public class ExportTextEncodingsRequest : IReturn<object>
    {
    }

    [Route("/Export/Cultures", "Get", Summary = "Gets all supported Cultures")]
    public class ExportCulturesRequest : IReturn<object>
    {
    }
}
