/*
 * Shapes a pipeline change-log row: which pipeline, by which resource and when, plus the changed
 * column's old and new values as strings with their descriptions. PipelineLogVisualization
 * inherits every column and adds the pipeline's title and its responsible, resource and company
 * ids for display.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    public class PipelineLog
    {
        /// <summary>
        /// Id maps to the RecId column and is filled by the database on insert.
        /// </summary>
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { set; get; }
        public DateTime LogDate { set; get; }
        public int PipelineId { set; get; }
        public int ResourceId { set; get; }
        public string ColumnName { set; get; }
        public string OldValue { set; get; }
        public string NewValue { set; get; }
        public string OldValueDescription { set; get; }
        public string NewValueDescription { set; get; }
    }

    public class PipelineLogVisualization : PipelineLog
    {
        public string PipelineTitle { set; get; }
        public int ResourceTypeId { set; get; }
        public int PipelineResponsibleId { set; get; }
        public int PipelineResourceId { set; get; }
        public int PipelineCompanyId { set; get; }
    }
}
