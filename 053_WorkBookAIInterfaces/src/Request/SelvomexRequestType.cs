namespace WorkBook.AI.Interfaces.Request;

/// <summary>
/// The kind of work an assistant request asks of the AI. Written from its caller (074's job status triggers ask for an
/// action analysis of an alert); the member it names, with a value of its own.
/// </summary>
public enum SelvomexRequestType
{
    ActionAnalysis = 1
}
