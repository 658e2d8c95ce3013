/*
 * Get, Put and Delete endpoints for a template's projects, custom codes and departments, plus
 * lookups of the ids a given client's template holds. Most endpoints carry RequiredRole("2"); the
 * four client lookups carry none. Each Put inserts a new row, never updates one, and returns it
 * re-read by the identity the insert produced. Puts and Deletes await CheckAccessToSettings before
 * touching the table. Lists take an optional NewJobRequestId and, when it is null, return rows
 * from every template.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;

namespace WorkBook.Settings.Module.Services.Jobs
{
    public partial class ContactNewJobService: WorkBookService
    {
        public async Task<List<int>> Get(ContactNewJobTemplateClientJobTypesRequest request)
        {
            var q = Db.From<ContactNewJob>();
            q.Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
            q.Join<ContactNewJob, ContactNewJobType>((cnj, cnjc) => cnj.Id == cnjc.NewJobRequestId);
            q.Where<Customer>(x => x.Id == request.ClientId);
            q.Select<ContactNewJob, ContactNewJobType>((x, y) => y.JobTypeId);
            // Builds the same joins as the Post for this request type and returns one JobTypeId
            // per matching row, with no DISTINCT.
            return await Db.SelectAsync<int>(q);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientTagsRequest request)
        {
            var q = Db.From<ContactNewJob>();
            q.Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
            q.Join<ContactNewJob, TagRefDTO>((cnj, tr) => cnj.Id == tr.ReferenceId);
            q.Join<TagRefDTO, TagDTO>((tr, t) => tr.TagId == t.Id);
            q.Where<Customer>(x => x.Id == request.ClientId);
            // Only tag references whose ReferenceType is 10 are matched against the template id,
            // so references of other types with the same ReferenceId are excluded.
            q.Where<TagRefDTO>(x => x.ReferenceType == 10);
            q.Where<TagDTO>(x => x.Active);
            q.Select<ContactNewJob, TagDTO>((x, y) => y.Id);
            return await Db.SelectAsync<int>(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewProject> Get(ContactNewJobTemplateProjectRequest request)
        {
            // Returns null when no project row has that id.
            return await Db.SingleByIdAsync<ContactNewProject>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<ContactNewProject>> Get(ContactNewJobTemplateProjectsRequest request)
        {
            var q = Db.From<ContactNewProject>();
            if(request.NewJobRequestId.HasValue)
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);

            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewProject> Put(ContactNewProject request)
        {
            // The access check is awaited before the insert, so it finishes before any row is
            // written.
            await CheckAccessToSettings((int?)null);
            // The true argument asks InsertAsync for the new identity, which comes back as a long.
            // It is cast to int to re-read the stored row, including any values the database
            // filled in.
            int id = (int)await Db.InsertAsync<ContactNewProject>(request, true);
            return await Db.SingleByIdAsync<ContactNewProject>(id);
        }

        [RequiredRole("2")]
        public async Task Delete(ContactNewJobTemplateProjectRequest request)
        {
            await CheckAccessToSettings((int?)null);
            // The deleted-row count is discarded, so an id that matches nothing completes without
            // any sign.
            await Db.DeleteByIdAsync<ContactNewProject>(request.Id);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientProjectsRequest request)
        {
            var q = Db.From<ContactNewJob>();
            q.Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
            q.Join<ContactNewProject>((cnj, cnp) => cnj.Id == cnp.NewJobRequestId);
            // CustomerProject must belong to the client through ResourceId and match the
            // template's ProjectId, so template projects the client is not linked to drop out.
            q.Join<Customer, CustomerProject, ContactNewProject>((c, cp, cnp) => cp.ResourceId == c.Id && cp.Id == cnp.ProjectId);
            // Inactive customer projects are excluded even if the template lists them.
            q.Where<Customer, CustomerProject>((c, cp) => c.Id == request.ClientId &&  cp.Active);
            q.Select<ContactNewJob, ContactNewProject>((x, y) => y.ProjectId);
            return await Db.SelectAsync<int>(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewCustomCode> Get(ContactNewJobTemplateCustomCodeRequest request)
        {
            return await Db.SingleByIdAsync<ContactNewCustomCode>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<ContactNewCustomCode>> Get(ContactNewJobTemplateCustomCodesRequest request)
        {
            var q = Db.From<ContactNewCustomCode>();
            if(request.NewJobRequestId.HasValue)
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);

            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewCustomCode> Put(ContactNewCustomCode request)
        {
            await CheckAccessToSettings((int?)null);
            int id = (int)await Db.InsertAsync<ContactNewCustomCode>(request, true);
            return await Db.SingleByIdAsync<ContactNewCustomCode>(id);
        }

        [RequiredRole("2")]
        public async Task Delete(ContactNewJobTemplateCustomCodeRequest request)
        {
            await CheckAccessToSettings((int?)null);
            await Db.DeleteByIdAsync<ContactNewCustomCode>(request.Id);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientCustomCodesRequest request)
        {
            var q = Db.From<ContactNewJob>();
            q.Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
            q.Join<ContactNewCustomCode>((cnj, cncc) => cnj.Id == cncc.NewJobRequestId);
            // Joining on CustomCodeTypeId alone yields one row per CustomCodeReference of that
            // type. With no DISTINCT, a type id repeats once for each reference with ReferenceType
            // 2.
            q.Join<ContactNewCustomCode, CustomCodeReference>((cncc, ccr) => ccr.CustomCodeTypeId == cncc.CustomCodeTypeId);
            q.Where<Customer>(x => x.Id == request.ClientId);
            q.Where<CustomCodeReference>(x => x.ReferenceType == 2);
            q.Select<ContactNewJob, ContactNewCustomCode>((x, y) => y.CustomCodeTypeId);
            return await Db.SelectAsync<int>(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewDepartment> Get(ContactNewJobTemplateDepartmentRequest request)
        {
            return await Db.SingleByIdAsync<ContactNewDepartment>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<ContactNewDepartment>> Get(ContactNewJobTemplateDepartmentsRequest request)
        {
            var q = Db.From<ContactNewDepartment>();
            if(request.NewJobRequestId.HasValue)
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);

            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewDepartment> Put(ContactNewDepartment request)
        {
            await CheckAccessToSettings((int?)null);
            int id = (int)await Db.InsertAsync<ContactNewDepartment>(request, true);
            return await Db.SingleByIdAsync<ContactNewDepartment>(id);
        }

        [RequiredRole("2")]
        public async Task Delete(ContactNewJobTemplateDepartmentRequest request)
        {
            await CheckAccessToSettings((int?)null);
            await Db.DeleteByIdAsync<ContactNewDepartment>(request.Id);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientDepartmentsRequest request)
        {
            var q = Db.From<ContactNewJob>();
            q.Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
            q.Join<ContactNewDepartment>((cnj, cncc) => cnj.Id == cncc.NewJobRequestId);
            // Each CustomerCompanyPermission row of the client becomes a candidate company for the
            // department match below.
            q.Join<Customer, CustomerCompanyPermission>((c, ccp) => ccp.CustomerId == c.Id);
            // A template department survives only if its company is one the client has a
            // permission row for. Departments of other companies drop out.
            q.Join<CustomerCompanyPermission, Department, ContactNewDepartment>((ccp, d, cnd) => d.CompanyId == ccp.CompanyId && d.Id == cnd.DepartmentId);
            q.Where<Customer>(c => c.Id == request.ClientId);
            q.Select<ContactNewDepartment>(y => y.DepartmentId);
            return await Db.SelectAsync<int>(q);
        }
    }
}
