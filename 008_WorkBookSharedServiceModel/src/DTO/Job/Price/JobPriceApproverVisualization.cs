/*
 * Adds the job's id to every JobPriceApprover field, so one shape can carry approver rows together
 * with the job they belong to.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
    public class JobPriceApproverVisualization: JobPriceApprover
    {
        [ForeignKeyInformation(typeof(Job), "Id", "", 0)]
        public int JobId { get; set; }

    }
}
