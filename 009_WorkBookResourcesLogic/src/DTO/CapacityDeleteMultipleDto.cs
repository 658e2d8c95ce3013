/*
 * Pairs a CapacityDeleteScenario with the list of integer ids it applies to.
 */
using System.Collections.Generic;
using WorkBook.Shared.Constants;

namespace WorkBook.Resources.Logic.DTO;
public record CapacityDeleteMultipleDto
{
    public required CapacityDeleteScenario CapacityDeleteScenario { get; init; }

    public required List<int> Ids { get; init; }
}
