using WorkBook.Shared.Constants;

namespace WorkBook.Resources.Logic.DTO;

/// <summary>
/// Carries what a capacity delete needs; the scenario is required so callers state intent
/// explicitly.
/// </summary>
public class CapacityDeleteDto
{
    /// <summary>
    /// Not handled by default case, supplied in order to clean up the api and have a more clear
    /// delete contract. Could be needed to clean up in other places in the future.
    /// </summary>
    public required CapacityDeleteScenario CapacityDeleteScenario { get; init; }

    public required int TaskId { get; init; }

    /// <summary>
    /// Must always be set, but may be null; TaskId alone then identifies the target.
    /// </summary>
    public required int? TaskResourceId { get; init; }
}
