/*
 * Maps the wbMsg table and is the request body for PUT and POST on /message.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.HelpAndError;

/// <summary>
/// Used to view and update existing user messages
/// </summary>
[Alias("wbMsg")]
[Route("/message", Verbs = "PUT, POST")]
public class WorkBookMessageDTO
{
    /// <summary>
    /// Typed as MessageEnum in C# and stored as MsgId; GeneratedTypeOverride gives it the type name
    /// wb.MessageType.
    /// </summary>
    [Alias("MsgId")]
    [GeneratedTypeOverride("wb.MessageType")]
    public MessageEnum Id { get; set; }
    [Alias("MsgTxt")]
    public string Message { get; set; }
    public string HelpUrl { get; set; }
    /// <summary>
    /// Stored in the IsActive column.
    /// </summary>
    [Alias("IsActive")]
    public bool Active { get; set; }
}
