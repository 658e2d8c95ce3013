/*
 * Response DTO holding a single success flag for a tag delete.
 */
namespace WorkBook.Shared.ServiceModel.Responses.Core.Helpers;

public class TagDeleteResponse
{
    public bool Success { get; set; }
}
