using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services;

public partial class ResourcesService
{
#pragma warning disable CS0618 // the request is obsolete in 008, its route still stands
    /// <summary>
    /// Written (the left-out ResourcesService.17 answers another version of the request, with a person's companies and
    /// customers): the resources of the resource types in FilterByResourceType (comma separated type ids; none given, all),
    /// with IncludeContacts also the contacts whose parent resource is among them, sorted by name.
    /// </summary>
    public async Task<List<ResourceSimpleDTO>> Get(ResourceSimpleRequest request)
    {
        var types = (request.FilterByResourceType ?? string.Empty)
            .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(short.Parse)
            .ToList();

        var query = Db.From<ResourceSimpleDTO>();
        if (types.Count > 0)
            query.Where(x => Sql.In(x.TypeId, types));

        var resources = await Db.WBSelectAsync(query);

        if (request.IncludeContacts && resources.Count > 0)
        {
            var contactQuery = Db.From<ResourceSimpleDTO>()
                .Where(x => x.TypeId == (short)WorkBook.Shared.Constants.ResourceType.Contacts);
            contactQuery.WBIn(x => x.ParentResourceId, resources.Select(x => x.Id));
            resources.AddRange(await Db.WBSelectAsync(contactQuery));
        }

        return resources.DistinctBy(x => x.Id).OrderBy(x => x.Name).ToList();
    }
#pragma warning restore CS0618

    /// <summary>
    /// Written (the left-out ResourcesService.17 reads request and resource members of another version): the access rules
    /// of a contact (ResourceId; none given, all) as ContactCustomersAccessSettingRequest reads them, with the name and
    /// active state of each rule's customer, sorted by customer name. The resource is access checked first.
    /// </summary>
    public async Task<IEnumerable<ContactCustomerAccessSettingVisualization>> Get(ContactCustomersAccessSettingVisualizationRequest request)
    {
        var query = Db.From<ContactCustomerAccessSetting>()
            .Join<ContactCustomerAccessSetting, Customer>((setting, customer) => setting.CustomerId == customer.Id);

        if (request.ResourceId != null)
        {
            await Get(new ResourceAccessCheckRequest { ResourceId = request.ResourceId.Value });
            query.Where(x => x.ResourceId == request.ResourceId);
        }

        query.OrderBy<Customer>(x => x.Name);

        return await Db.SelectAsync<ContactCustomerAccessSettingVisualization>(query);
    }
}
