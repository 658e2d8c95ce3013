/*
 * Returns one job search hit: the job's id and name, plus an integer Score for how well the name
 * matched. The ApiMember attributes mark all three as required in the API metadata.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Metadata; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [DatabaseTable(false)]
    public class JobViewSearchVisualization : ShouldSerializeFields
    {
        [ApiMember(Name = "Id", DataType = "integer", IsRequired = true, Description = "Job id")]
        public int Id { get; set; }

        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "Job name")]
        public string Name { get; set; }

        [ApiMember(Name = "Score", DataType = "integer", IsRequired = true, Description = "Job name matching score")]
        public int Score { get; set; }
    }
}
