/*
 * Request body for POST on /message/{id}/translation/{LCID}. It is marked DatabaseTable(false),
 * unlike the wbMsg type.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Core.HelpAndError;

/// <summary>
/// Used to view and update existing user messages
/// </summary>
[DatabaseTable(false)]
[Route("/message/{id}/translation/{LCID}", Verbs = "POST")]
public class WorkBookMessageTranslationDTO
{
    /// <summary>
    /// ServiceStack fills this from the {id} route segment, matching names case-insensitively; its
    /// alias is ObjectId.
    /// </summary>
    [Alias("ObjectId")]
    public int Id { get; set; }
    /// <summary>
    /// Translated text, aliased LangText.
    /// </summary>
    [Alias("LangText")]
    public string Message { get; set; }
    public int Changestatus { get; set; }
    public string UserComment { get; set; }
    public int LCID { get; set; }
}
