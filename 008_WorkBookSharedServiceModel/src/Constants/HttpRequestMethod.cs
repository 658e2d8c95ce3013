namespace WorkBook.Shared.ServiceModel.Constants;

/// <summary>
/// The HTTP verbs a service passes when it resolves a document request in process (047's mail service: HEAD to
/// ask whether a document exists, MOVE, COPY, DELETE).
/// </summary>
public static class HttpRequestMethod
{
    public const string HEAD = "HEAD";
    public const string DELETE = "DELETE";
    public const string MOVE = "MOVE";
    public const string COPY = "COPY";
}
