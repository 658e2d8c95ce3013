/*
 * Read-only Post endpoints over new-job template data, all run through the shared Db connection.
 * Single rows are fetched by primary key, and lists can be narrowed to one template through
 * NewJobRequestId. The client lookups start at ContactNewJob and reach the client through
 * Customer.NewJobRequestId, so a client only sees the template its customer row points at. They
 * return bare ids rather than rows, and the dimension lookup also adds dimensions that are
 * mandatory for every job.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Nest; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
// using WorkBook.Settings.BusinessModel.Settings.Job; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System.Threading.Tasks;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services.Jobs;

[Authenticate]
public partial class ContactNewJobService : WorkBookService
{
    public async Task<ContactNewJobType> Post(ContactNewJobTemplateJobTypeRequest request)
    {
        // Returns null when no ContactNewJobType has that id; no template or access filter is
        // applied.
        return await Db.SingleByIdAsync<ContactNewJobType>(request.Id);
    }

    public async Task<List<ContactNewJobType>> Post(ContactNewJobTemplateJobTypesRequest request)
    {
        var query = Db.From<ContactNewJobType>();
        // When NewJobRequestId is null the query has no WHERE clause and returns job-type rows
        // from every template. With a value such as 5, only rows whose NewJobRequestId is 5 come
        // back.
        if (request.NewJobRequestId.HasValue)
        {
            query.Where(x => x.NewJobRequestId == request.NewJobRequestId);
        }
        return await Db.SelectAsync(query);
    }

    public async Task<ContactNewJob> Post(ContactNewJobTemplateForClientRequest request)
    {
        var query = Db.From<ContactNewJob>();
        // Inner join: if the customer has no NewJobRequestId, or it points at no template row,
        // nothing matches and the call returns null.
        query.Join<ContactNewJob, Customer>((cnj, customer) => cnj.Id == customer.NewJobRequestId);
        query.Where<Customer>(x => x.Id == request.ClientId);
        return await Db.SingleAsync(query);
    }

    public async Task<List<int>> Post(ContactNewJobTemplateClientJobTypesRequest request)
    {
        var query = Db.From<ContactNewJob>();
        query.Join<ContactNewJob, Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
        // All joins are inner and no DISTINCT is applied, so the list holds one JobTypeId per
        // matching ContactNewJobType row of the client's template. It is empty when the client has
        // no template.
        query.Join<ContactNewJob, ContactNewJobType>((cnj, cnjc) => cnj.Id == cnjc.NewJobRequestId);
        query.Where<Customer>(x => x.Id == request.ClientId);
        query.Select<ContactNewJob, ContactNewJobType>((x, y) => y.JobTypeId);
        var jobTypes = await Db.SelectAsync<int>(query);
        return jobTypes;
    }

    public async Task<List<int>> Post(ContactNewJobTemplateClientDimensionsRequest request)
    {
        var clientDimensionsQuery = Db.From<ContactNewJob>();
        clientDimensionsQuery.Join<ContactNewJob, Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
        clientDimensionsQuery.Join<ContactNewJob, ContactNewJobDimension>((cnj, cnjc) => cnj.Id == cnjc.NewJobRequestId);
        clientDimensionsQuery.Join<ContactNewJobDimension, Dimension>((cnjd, d) => cnjd.DimensionNumber == d.Id);
        // A dimension listed on the template is dropped unless it is both active and enabled for
        // jobs.
        clientDimensionsQuery.Where<Customer, Dimension>((cust, dim) => cust.Id == request.ClientId && dim.JobEnable && dim.Active);
        clientDimensionsQuery.Select<ContactNewJob, ContactNewJobDimension>((x, y) => y.DimensionNumber);
        var clientDimensions = await Db.ColumnAsync<int>(clientDimensionsQuery);

        var mandatoryDimensionsQuery = Db.From<Dimension>();
        mandatoryDimensionsQuery.Where(dim => dim.Active && dim.JobEnable && dim.JobMandatory);
        mandatoryDimensionsQuery.Select(dim => dim.Id);
        var mandatoryDimensions = await Db.ColumnAsync<int>(mandatoryDimensionsQuery);

        // Union removes duplicates, so a dimension that is both on the template and mandatory
        // appears once. For example, client ids [3, 7] and mandatory ids [7, 9] give [3, 7, 9].
        // Mandatory ids are returned even for a client with no template.
        return clientDimensions.Union(mandatoryDimensions).ToList();
    }

    public async Task<ContactNewProject> Post(ContactNewJobTemplateProjectRequest request)
    {
        return await Db.SingleByIdAsync<ContactNewProject>(request.Id);
    }

    public async Task<List<ContactNewProject>> Post(ContactNewJobTemplateProjectsRequest request)
    {
        var query = Db.From<ContactNewProject>();

        if(request.NewJobRequestId.HasValue)
        {
            query.Where(x => x.NewJobRequestId == request.NewJobRequestId);
        }
        
        return await Db.SelectAsync(query);
    }

    public async Task<List<int>> Post(ContactNewJobTemplateClientTagsRequest request)
    {
        var query = Db.From<ContactNewJob>();
        query.Join<ContactNewJob, Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
        query.Join<ContactNewJob, TagRefDTO>((cnj, tr) => cnj.Id == tr.ReferenceId);
        query.Join<TagRefDTO, TagDTO>((tr, t) => tr.TagId == t.Id);
        query.Where<Customer>(x => x.Id == request.ClientId);
        // Without this filter, a tag reference of another entity type whose ReferenceId happened
        // to equal the template id would also match.
        query.Where<TagRefDTO>(x => x.ReferenceType == EntityType.NewJob);
        query.Where<TagDTO>(x => x.Active);
        query.Select<ContactNewJob, TagDTO>((x, y) => y.Id);
        var clientTags = await Db.SelectAsync<int>(query);
        return clientTags;
    }
}
