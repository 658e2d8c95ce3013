/*
 * Read endpoints for a template's projects, custom codes and departments, each either by primary
 * key or as a list optionally narrowed to one template. The client lookups chain the same joins as
 * the others in this class. They start at ContactNewJob, reach the client's Customer row through
 * NewJobRequestId, and return only the selected id column, without de-duplication.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;

namespace WorkBook.Settings.Module.Services.Jobs
{
    public partial class ContactNewJobService : WorkBookService
    {
        #region GetById

        public async Task<List<ContactNewProject>> Get(ContactNewJobTemplateProjectsRequest request)
        {
            var q = Db.From<ContactNewProject>();

            // When NewJobRequestId is null, projects of every template are returned.
            if (request.NewJobRequestId != null)
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);

            return await Db.SelectAsync<ContactNewProject>(q);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientProjectsRequest request)
        {
            // Inner joins throughout: the client must have a template, the template must list the
            // project, and the client must own an active CustomerProject with that id.
            var q = Db.From<ContactNewJob>()
                .Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId)
                .Join<ContactNewProject>((cnj, cnp) => cnj.Id == cnp.NewJobRequestId)
                .Join<Customer, CustomerProject, ContactNewProject>((c, cp, cnp) => cp.ResourceId == c.Id && cp.Id == cnp.ProjectId)
                .Where<Customer, CustomerProject>((c, cp) => c.Id == request.ClientId && cp.Active)
                .Select<ContactNewJob, ContactNewProject>((x, y) => y.ProjectId);

            return await Db.SelectAsync<int>(q);
        }

        public async Task<ContactNewCustomCode> Get(ContactNewJobTemplateCustomCodeRequest request)
        {
            // Returns null when no custom code row has that id.
            return await Db.SingleByIdAsync<ContactNewCustomCode>(request.Id);
        }

        public async Task<List<ContactNewCustomCode>> Get(ContactNewJobTemplateCustomCodesRequest request)
        {
            var q = Db.From<ContactNewCustomCode>();

            if (request.NewJobRequestId != null)
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);

            return await Db.SelectAsync<ContactNewCustomCode>(q);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientCustomCodesRequest request)
        {
            // Only references of the Project reference type match. Each such reference for a
            // custom code type adds one row, so a type id can appear more than once.
            var q = Db.From<ContactNewJob>()
                .Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId)
                .Join<ContactNewCustomCode>((cnj, cncc) => cnj.Id == cncc.NewJobRequestId)
                .Join<ContactNewCustomCode, CustomCodeReference>((cncc, ccr) => ccr.CustomCodeTypeId == cncc.CustomCodeTypeId)
                .Where<Customer>(x => x.Id == request.ClientId)
                .Where<CustomCodeReference>(x => x.ReferenceType == CustomCodeReferenceType.Project)
                .Select<ContactNewJob, ContactNewCustomCode>((x, y) => y.CustomCodeTypeId);

            return await Db.SelectAsync<int>(q);
        }

        public async Task<ContactNewDepartment> Get(ContactNewJobTemplateDepartmentRequest request)
        {
            // Returns null when no department row has that id.
            return await Db.SingleByIdAsync<ContactNewDepartment>(request.Id);
        }

        public async Task<List<ContactNewDepartment>> Get(ContactNewJobTemplateDepartmentsRequest request)
        {
            var q = Db.From<ContactNewDepartment>();

            // When NewJobRequestId is null, departments of every template are returned.
            if (request.NewJobRequestId != null)
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);

            return await Db.SelectAsync<ContactNewDepartment>(q);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientDepartmentsRequest request)
        {
            // The client's company permissions limit the result to template departments whose
            // company the client holds a permission for. A department outside those companies is
            // not returned.
            var q = Db.From<ContactNewJob>()
                .Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId)
                .Join<ContactNewDepartment>((cnj, cncc) => cnj.Id == cncc.NewJobRequestId)
                .Join<Customer, CustomerCompanyPermission>((c, ccp) => ccp.CustomerId == c.Id)
                .Join<CustomerCompanyPermission, Department, ContactNewDepartment>((ccp, d, cnd) => d.CompanyId == ccp.CompanyId && d.Id == cnd.DepartmentId)
                .Where<Customer>(c => c.Id == request.ClientId)
                .Select<ContactNewDepartment>(y => y.DepartmentId);

            return await Db.SelectAsync<int>(q);
        }

        #endregion
    }
}
