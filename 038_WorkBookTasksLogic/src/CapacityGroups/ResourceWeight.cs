/*
 * Pairs a resource id with a weight used to rank candidates.
 */
namespace WorkBook.Tasks.Logic.CapacityGroups;

public record ResourceWeight(int ResourceId, int WeightValue);
