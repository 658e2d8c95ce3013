using WorkBook.Shared.ServiceModel.DTO.Core.HelpAndError;

namespace WorkBook.Shared.ServiceModel.Requests.Core.HelpAndError;

/// <summary>
/// Request to get help
/// Provide either Name or Id
/// </summary>
[Route("/help/{Id}", Verbs = "GET")]
[Route("/help/name/{Name}", Verbs = "GET")]
public class WorkBookHelpRequest : IReturn<HelpLink>
{
    /// <summary>
    /// The id of the help text to return
    /// </summary>
    public int? Id { get; set; }

    /// <summary>
    /// The name of the help text to return (name of enum)
    /// </summary>
    public string Name { get; set; }
}
