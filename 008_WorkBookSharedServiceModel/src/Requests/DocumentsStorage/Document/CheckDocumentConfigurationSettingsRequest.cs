using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Checks the expected document configuration settings
    /// </summary>
    [Route("/settings/document/check/configuration/settings", "GET", Summary = "Check that configuration settings are correct for rich text")]
    public class CheckDocumentConfigurationSettingsRequest : IReturnVoid
    {
    }
}
