using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization;

namespace WorkBook.Mail.Module.Services.Visualization
{
    /// <summary>
    /// The piece of MailResourceVisualizationService that the first commit lacks, written from its callers (the draft,
    /// job, invoice and pipeline suggestions): the recipients suggested for a job (its team), for a resource (the
    /// resource and the contacts with access to it as a customer) and in general (the active employees). Only active
    /// resources with an e-mail address are suggested.
    /// </summary>
    partial class MailResourceVisualizationService
    {
        public async Task<List<MailVisualizationResource>> Get(GeneralSuggestedRecipientEmailVisualizationRequest request)
        {
            var employees = await Db.SelectAsync(Db.From<Resource>()
                .Where(x => x.Active == true && x.TypeId == ResourceTypeEnum.Employee && x.Email != null && x.Email != "" && x.Id != request.Id));

            return employees.Select(ToRecipient).ToList();
        }

        public async Task<List<MailVisualizationResource>> Get(ResourceSuggestedRecipientEmailVisualizationRequest request)
        {
            var resource = await Db.SingleByIdAsync<Resource>(request.Id);

            var contacts = await Db.SelectAsync(Db.From<Resource>()
                .Join<Resource, ContactCustomerAccess>((r, c) => r.Id == c.ResourceId && c.CustomerId == request.Id)
                .Where(x => x.Active == true && x.Email != null && x.Email != ""));

            var recipients = new List<MailVisualizationResource>();
            if (resource != null && !string.IsNullOrEmpty(resource.Email))
            {
                recipients.Add(ToRecipient(resource));
            }
            recipients.AddRange(contacts.Select(ToRecipient));

            return recipients;
        }

        private async Task<List<MailVisualizationResource>> GetJobResourceList(int jobId)
        {
            var team = await Db.SelectAsync(Db.From<Resource>()
                .Join<Resource, JobTeam>((r, t) => r.Id == t.ResourceId && t.JobId == jobId)
                .Where(x => x.Active == true && x.Email != null && x.Email != ""));

            return team.Select(ToRecipient).ToList();
        }

        private static MailVisualizationResource ToRecipient(Resource resource) => new MailVisualizationResource
        {
            Id = resource.Id,
            Name = resource.Name,
            Email = resource.Email
        };
    }
}
