using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.HelpAndError;

namespace WorkBook.Shared.ServiceModel.Requests.Core.HelpAndError;

/// <summary>
/// Request to get a single message
/// </summary>
[Route("/message/{id}", Verbs = "GET")]
public class WorkBookMessageRequest : IReturn<WorkBookMessageDTO>
{
    /// <summary>
    /// The id of the message to return
    /// </summary>
    [GeneratedTypeOverride("wb.MessageType")]
    public MessageEnum Id { get; set; }
}

/// <summary>
/// Request to delete a message
/// </summary>
[Route("/message/{id}", Verbs = "DELETE")]
public class WorkBookMessageDeleteRequest : IReturnVoid
{
    /// <summary>
    /// The id of the message to delete
    /// </summary>
    [GeneratedTypeOverride("wb.MessageType")]
    public MessageEnum Id { get; set; }
}

/// <summary>
/// Request to get many or all messages
/// </summary>
[Route("/messages", Verbs = "GET")]
public class WorkBookMessagesRequest : IReturn<List<WorkBookMessageDTO>>;


/// <summary>
/// Request to a message translations
/// Translation is translation for messages text 
/// </summary>
[Route("/message/{id}/translations", Verbs = "GET")]
public class WorkBookMessageTranslationsRequest : IReturn<List<WorkBookMessageTranslationDTO>>
{
    /// <summary>
    /// The id of the related messsage
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Request for a a message translation
/// </summary>
[Route("/message/{id}/translation/{LCID}", Verbs = "GET")]
public class WorkBookMessageTranslationRequest : IReturn<WorkBookMessageTranslationDTO>
{
    /// <summary>
    /// The id of the related messsage
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Language code of translation
    /// </summary>
    public int LCID { get; set; }
}
