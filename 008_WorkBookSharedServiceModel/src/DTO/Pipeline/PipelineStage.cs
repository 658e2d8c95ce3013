/*
 * Maps pipeline stages from the PipelineStageColor table: Stage is the key, StageDescr becomes
 * Name and BarColourHTML becomes Color.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    [Alias("PipelineStageColor")]
    public class PipelineStage
    {
        [Alias("Stage")]
        [PrimaryKey]
        public int Id { set; get; }

        [Alias("StageDescr")]
        public string Name { set; get; }

        [Alias("BarColourHTML")]
        public string Color { set; get; }
    }
}
