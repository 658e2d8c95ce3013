/*
 * Plain carrier of a job id, an optional resource id and two folder-moved flags;
 * ForeignKeyInformation on the two ids names the Job and Resource types they refer to.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    [DatabaseTable(false)]
    public class PipelineConvertData
    {
        [ForeignKeyInformation(typeof(Job.Job))]
        public int JobId { set; get; }
        [ForeignKeyInformation(typeof(Resource))]
        public int? ResourceId { set; get; }

        public bool CustomerFolderMoved { set; get; }
        public bool PipelineFolderMoved { set; get; }
    }
}
