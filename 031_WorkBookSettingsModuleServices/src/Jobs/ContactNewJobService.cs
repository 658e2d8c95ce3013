/*
 * Reads, creates, patches and deletes new-job templates and the company, dimension and job-type
 * rows linked to them, and looks up what the template assigned to a client allows. Every write
 * calls CheckAccessToSettings before it changes rows; company rows are checked against their own
 * CompanyId. Each insert rereads the row by its new identity, so the caller gets what the database
 * stored. Deleting a template clears every reference to it inside one CreateTransactionAsync call
 * before removing the template row. Patch validates a changed background color and then announces
 * the update on a channel.
 */
using ServiceStack;
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;

using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using System.Linq;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Settings.DataAccess;
using System.Text.RegularExpressions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Settings.Logic;


namespace WorkBook.Settings.Module.Services.Jobs
{

    [Authenticate]
    public partial class ContactNewJobService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<ContactNewJob> Get(ContactNewJobTemplateRequest request)
        {
            // SingleByIdAsync yields null when no row has this Id, so the caller gets an empty
            // result rather than an error.
            return ((await Db.SingleByIdAsync<ContactNewJob>(request.Id)));
        }

        [RequiredRole("2")]
        public async Task<List<ContactNewJob>> Get(ContactNewJobTemplatesRequest request)
        {
            // No filter is applied, so every template row is returned.
            return ((await Db.SelectAsync<ContactNewJob>()));
        }

        /// <summary>
        /// This handler has no RequiredRole, unlike the template handlers above, so it can be used
        /// wherever a client's template is needed.
        /// </summary>
        public async Task<ContactNewJob> Get(ContactNewJobTemplateForClientRequest request)
        {
            // The template is reached through the customer's NewJobRequestId, so a client without
            // an assigned template gives null.
            var q = Db.From<ContactNewJob>().Join<Customer>((cnj, customer) => cnj.Id == customer.NewJobRequestId).Where<Customer>(x => x.Id == request.ClientId);
            return await Db.SingleAsync<ContactNewJob>(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewJob> Put(ContactNewJob request)
        {
            await CheckAccessToSettings();

            // InsertAsync with selectIdentity returns the new identity as a long, and it is cast
            // to int. The row is then reread so that database defaults appear in the response.
            var newId = (int)(await Db.InsertAsync(request, selectIdentity: true));
            return await Db.SingleByIdAsync<ContactNewJob>(newId);
        }

        [RequiredRole("2")]
        public async Task Delete(ContactNewJobTemplateRequest request)
        {
            // Ids of zero or below are rejected before the access check and before any transaction
            // starts.
            if (request.Id <= 0)
            {
                throw new ArgumentException("Id is required!");
            }
            await CheckAccessToSettings();
            // The child tables are cleared first and the template row is deleted last, so nothing
            // is left pointing at a removed template. Running all steps in one
            // CreateTransactionAsync call keeps them together.
            await CreateTransactionAsync(async () =>
            {
                var qContactNewJobCompany = Db.From<ContactNewJobCompany>().Where(x => x.NewJobRequestId == request.Id);
                await Db.ParameterizeDeleteAsync(qContactNewJobCompany);

                var qContactNewJobDimension = Db.From<ContactNewJobDimension>().Where(x => x.NewJobRequestId == request.Id);
                await Db.ParameterizeDeleteAsync(qContactNewJobDimension);

                var qContactNewJobType = Db.From<ContactNewJobType>().Where(x => x.NewJobRequestId == request.Id);
                await Db.ParameterizeDeleteAsync(qContactNewJobType);

                var qCustomer = Db.From<Customer>().Where(x => x.NewJobRequestId == request.Id);
                // Customers are kept. Only their link is set to a null int?, so they no longer
                // have a template.
                await Db.ParameterizeUpdateAsync<Customer>(new { NewJobRequestId = new int?() }, qCustomer);

                var qContactNewProject = Db.From<ContactNewProject>().Where(x => x.NewJobRequestId == request.Id);
                await Db.ParameterizeDeleteAsync(qContactNewProject);

                var qContactNewCustomCode = Db.From<ContactNewCustomCode>().Where(x => x.NewJobRequestId == request.Id);
                await Db.ParameterizeDeleteAsync(qContactNewCustomCode);

                var qContactNewDepartment = Db.From<ContactNewDepartment>().Where(x => x.NewJobRequestId == request.Id);
                await Db.ParameterizeDeleteAsync(qContactNewDepartment);

                await Db.DeleteByIdAsync<ContactNewJob>(request.Id);
            });
        }

        [RequiredRole("2")]
        public async Task<ContactNewJob> Patch(ContactNewJobTemplatePatchRequest request)
        {
            await CheckAccessToSettings();
            // PatchObject applies the patch to po.Current without saving it. This lets the check
            // below reject the change before Execute writes anything.
            var po = await this.PatchObject<ContactNewJob>(_userSessionProvider, request.Patch);

            // The color is checked only when the patch changes it. It must be '#' followed by six
            // hex digits: "#1A2b3C" passes, while "#FFF" and "1A2B3C" fail.
            if (po.GetChangedFields().Contains(nameof(po.Current.BackgroundColorHtml)) && !Regex.Match(po.Current.BackgroundColorHtml, "^#[0-9a-fA-F]{6}$").Success)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SpecifyBackgroundColor), MessageEnum.SpecifyBackgroundColor);
            }

            var result = await po.Execute(true);
            // The notification is sent only after Execute has succeeded, and it carries the
            // template Id with Action "Update".
            SendToChannel("ContactNewJobUpdated", new { po.Current.Id, Action = "Update" });

            return result;
        }

        #region Company

        [RequiredRole("2")]
        public async Task<ContactNewJobCompany> Get(ContactNewJobTemplateCompanyRequest request)
        {
            return ((await Db.SingleByIdAsync<ContactNewJobCompany>(request.Id)));
        }

        [RequiredRole("2")]
        public async Task<List<ContactNewJobCompany>> Get(ContactNewJobTemplateCompaniesRequest request)
        {
            var q = Db.From<ContactNewJobCompany>();
            // When NewJobRequestId is not given, the company rows of all templates are returned.
            if (request.NewJobRequestId.HasValue)
            {
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);
            }
            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewJobCompany> Put(ContactNewJobCompany request)
        {
            // Access is checked against the company the new row names, not the caller's general
            // settings access.
            await CheckAccessToSettings(request.CompanyId);

            var newId = (int)await Db.InsertAsync(request, selectIdentity: true);
            return await Db.SingleByIdAsync<ContactNewJobCompany>(newId);
        }

        [RequiredRole("2")]
        public async Task Delete(ContactNewJobTemplateCompanyRequest request)
        {
            // The company for the access check is taken from the stored row, not from the request.
            // A missing row makes the delete end quietly.
            var response = await Db.SingleByIdAsync<ContactNewJobCompany>(request.Id);
            if (response == null)
            {
                return;
            }

            await CheckAccessToSettings(response.CompanyId);

            await Db.DeleteByIdAsync<ContactNewJobCompany>(request.Id);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientCompaniesRequest request)
        {
            // The query selects the CompanyId values linked to the client's template. A client
            // with no template, or a template with no companies, gives an empty list.
            var q = Db.From<ContactNewJob>()
                .Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId)
                .Join<ContactNewJobCompany>((cnj, cnjc) => cnj.Id == cnjc.NewJobRequestId)
                .Where<Customer>(x => x.Id == request.ClientId).Select<ContactNewJob, ContactNewJobCompany>((x, y) => y.CompanyId);
            return await Db.SelectAsync<int>(q);
        }
        #endregion

        [RequiredRole("2")]
        public async Task<ContactNewJobDimension> Get(ContactNewJobTemplateDimensionRequest request)
        {
            return ((await Db.SingleByIdAsync<ContactNewJobDimension>(request.Id)));
        }

        [RequiredRole("2")]
        public async Task<List<ContactNewJobDimension>> Get(ContactNewJobTemplateDimensionsRequest request)
        {
            var q = Db.From<ContactNewJobDimension>();
            if (request.NewJobRequestId.HasValue)
            {
                // Without NewJobRequestId, the dimension rows of every template are returned.
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);
            }
            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewJobDimension> Put(ContactNewJobDimension request)
        {
            await CheckAccessToSettings();

            var newId = (int)await Db.InsertAsync(request, selectIdentity: true);
            return await Db.SingleByIdAsync<ContactNewJobDimension>(newId);
        }

        [RequiredRole("2")]
        public async Task Delete(ContactNewJobTemplateDimensionRequest request)
        {
            await CheckAccessToSettings();

            // Here the access check comes before the existence read, and a missing row makes the
            // delete a quiet no-op.
            if (await Db.SingleByIdAsync<ContactNewJobDimension>(request.Id) == null)
            {
                return;
            }

            await Db.DeleteByIdAsync<ContactNewJobDimension>(request.Id);
        }

        public async Task<List<int>> Get(ContactNewJobTemplateClientDimensionsRequest request)
        {
            // Only dimensions that are both Active and JobEnable count. A linked dimension that
            // has since been disabled is left out.
            var q = Db.From<ContactNewJob>()
                .Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId)
                .Join<ContactNewJobDimension>((cnj, cnjc) => cnj.Id == cnjc.NewJobRequestId)
                .Join<ContactNewJobDimension, Dimension>((cnjd, d) => cnjd.DimensionNumber == d.Id)
                .Where<Customer, Dimension>((cust, dim) => cust.Id == request.ClientId && dim.JobEnable && dim.Active)
                .Select<ContactNewJob, ContactNewJobDimension>((x, y) => y.DimensionNumber);

            List<int> dimensionList = await Db.ColumnAsync<int>(q);

            // Mandatory dimensions are read separately, so they are returned even for a client
            // with no template.
            var dimension = Db.From<Dimension>()
                 .Where(dim => dim.Active && dim.JobEnable && dim.JobMandatory)
                 .Select(dim => dim.Id);

            List<int> mandatoryDimensions = await Db.ColumnAsync<int>(dimension);
            // Union removes duplicates. For example, template dimensions [3, 5] and mandatory [5,
            // 7] give [3, 5, 7].
            return dimensionList.Union(mandatoryDimensions).ToList();
        }

        #region JobType
        [RequiredRole("2")]
        public async Task<ContactNewJobType> Get(ContactNewJobTemplateJobTypeRequest request)
        {
            return ((await Db.SingleByIdAsync<ContactNewJobType>(request.Id)));
        }

        [RequiredRole("2")]
        public async Task<List<ContactNewJobType>> Get(ContactNewJobTemplateJobTypesRequest request)
        {
            var q = Db.From<ContactNewJobType>();
            if (request.NewJobRequestId.HasValue)
            {
                // Without NewJobRequestId, the job-type rows of every template are returned.
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);
            }
            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<ContactNewJobType> Put(ContactNewJobType request)
        {
            await CheckAccessToSettings();

            var newId = (int)await Db.InsertAsync(request, selectIdentity: true);
            return await Db.SingleByIdAsync<ContactNewJobType>(newId);
        }

        [RequiredRole("2")]
        public async Task Delete(ContactNewJobTemplateJobTypeRequest request)
        {
            await CheckAccessToSettings();
            // Unlike the dimension delete, no existence read comes first, so an unknown Id simply
            // deletes nothing.
            await Db.DeleteByIdAsync<ContactNewJobType>(request.Id);
        }
        #endregion

    }
}
