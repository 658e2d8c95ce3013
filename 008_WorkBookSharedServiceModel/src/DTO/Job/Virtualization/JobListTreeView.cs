/*
 * Maps stored-procedure output rows into tree nodes; each lowercase property is matched through
 * its alias, so the aliases, not the property names, must match the result columns.
 */
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

[DatabaseStoredProcedureOutput("JobListTreeView")]
public class JobListTreeView
{
    [Alias("NodeId")]
    public int id { get; set; }

    [Alias("ParentNodeId")]
    public int parent { get; set; }

    [Alias("NodeText")]
    public string text { get; set; }

    [Alias("GroupCode")]
    public string code { get; set; }
}
