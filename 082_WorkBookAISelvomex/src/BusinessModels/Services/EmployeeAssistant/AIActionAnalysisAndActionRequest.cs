namespace WorkBook.AI.Selvomex.BusinessModels.Services.EmployeeAssistant;

using ServiceStack;
using WorkBook.AI.Interfaces.Request;

/// <summary>
/// Asks the employee assistant to analyse an entry of a thread conversation (an alert, a mail notice) and act on it.
/// Written from its caller (074's job status triggers put one for each big data access e-mail they send); an in-process
/// request only.
/// </summary>
[Restrict(VisibilityTo = RequestAttributes.None)]
public class AIActionAnalysisAndActionRequest : IReturnVoid
{
    public CallAIBaseRequest CallAIBaseRequest { get; set; }

    public SelvomexRequestType Type { get; set; }

    public AIPutEmployeeAssistantThreadConversation EmployeeAssistantThreadConversation { get; set; }
}

/// <summary>
/// How the AI is called. CollectFromAndToValueAsync: the call's from / to values are collected before the call.
/// </summary>
public class CallAIBaseRequest
{
    public bool CollectFromAndToValueAsync { get; set; }
}

/// <summary>
/// One entry of an employee assistant thread conversation: who started it, the kind and text of its content, a subject
/// and the object it refers to (ReferenceType: an ObjectRelatedThreadConversationReference value).
/// </summary>
public class AIPutEmployeeAssistantThreadConversation
{
    public string Initiator { get; set; }

    public string ContentType { get; set; }

    public string Content { get; set; }

    public string Subject { get; set; }

    public int? ReferenceId { get; set; }

    public int ReferenceType { get; set; }
}
