/*
 * Row shape tagged as output of ScheduleWeekListFilterTree; Alias renames the NodeId, ParentNodeId
 * and ScopeRefId columns, and a null ParentId leaves a node without a parent.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization
{
    [DatabaseFunctionOutput("ScheduleWeekListFilterTree")]
    public class ScheduleWeekListFilterTreeDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("NodeId")]
        public int Id { get; set; }
        [Alias("ParentNodeId")]
        public int? ParentId { get; set; }
        public string NodeText { get; set; }
        public int? Scope { get; set; }
        [Alias("ScopeRefId")]
        public int? ScopeReferenceId { get; set; }
    }
}
