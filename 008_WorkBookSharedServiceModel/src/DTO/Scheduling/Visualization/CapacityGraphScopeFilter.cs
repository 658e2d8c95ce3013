/*
 * Holds an integer scope and an optional scope reference id for a capacity graph.
 */
using ComponentModel = System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization
{
    [ComponentModel.Description("NoTest")]
    public class CapacityGraphScopeFilter
    {
        public int Scope { get; set; }
        public int? ScopeReferenceId { get; set; }
    }
}
