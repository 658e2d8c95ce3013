using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
// using WorkBook.Shared.ServiceModel.Response.Settings.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Services.Settings.Jobs; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Jobs
{
    [Authenticate]
    public partial class ContactNewJobService : WorkBookService
    {
        /// <summary>
        /// Gets a ContactNewJob from the database.
        /// </summary>
        /// <param name="request">Holds the Id of the item to retrieve.</param>
        /// <returns></returns>
        public async Task<ContactNewJob> Get(ContactNewJobTemplateRequest request)
        {
            // Returns null when no row has this Id.
            return await Db.SingleByIdAsync<ContactNewJob>(request.Id);
        }

        /// <summary>
        /// Adds a new ContactNewJob to the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Post(ContactNewJobTemplateRequest request)
        {
            // Post only creates. A positive Id is rejected so that SaveAsync, which updates when
            // the primary key already exists, cannot overwrite an existing template through this
            // endpoint. An Id of zero or less is left for the insert.
            if (request.Id > 0)
                throw new System.ArgumentException("Id is required!");

            // The permission check runs before the transaction is opened, so a caller without
            // access never starts a write.
            await CheckAccessToSettings(permissionCheck: true);
            await CreateTransactionAsync(async () =>
            {
                await Db.SaveAsync(request);
            });
        }

        /// <summary>
        /// Updates a ContactNewJob in the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Put(ContactNewJobTemplateRequest request)
        {
            // Put needs an existing row to target. Zero or a negative Id is rejected before any
            // permission check or database work.
            if (request.Id <= 0)
                throw new System.ArgumentException("Id is required!");

            await CheckAccessToSettings(permissionCheck: true);
            await CreateTransactionAsync(async () =>
            {
                // UpdateAsync matches by primary key. An Id with no row updates nothing and does
                // not throw here.
                await Db.UpdateAsync(request);
            });
        }

        /// <summary>
        /// Deletes a ContactNewJob item from the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Delete(ContactNewJobTemplateRequest request)
        {
            await CheckAccessToSettings(permissionCheck: true);
            // This is a single delete statement, so it runs without a transaction. A missing Id
            // deletes nothing.
            await Db.DeleteByIdAsync<ContactNewJob>(request.Id);
        }

        /// <summary>
        /// Gets a ContactNewJobCustomCode from the database.
        /// </summary>
        /// <param name="request">Holds the Id of the item to retrieve.</param>
        /// <returns></returns>
        public async Task<ContactNewJobCustomCode> Get(ContactNewJobTemplateCustomCodeRequest request)
        {
            return await Db.SingleByIdAsync<ContactNewJobCustomCode>(request.Id);
        }

        /// <summary>
        /// Adds a new ContactNewJobCustomCode to the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Post(ContactNewJobTemplateCustomCodeRequest request)
        {
            // This follows the same create-only rule as the template Post. A positive Id is
            // rejected so the save inserts a new row.
            if (request.Id > 0)
                throw new System.ArgumentException("Id is required!");

            await CheckAccessToSettings(permissionCheck: true);
            await CreateTransactionAsync(async () =>
            {
                await Db.SaveAsync(request);
            });
        }

        /// <summary>
        /// Updates a ContactNewJobCustomCode in the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Put(ContactNewJobTemplateCustomCodeRequest request)
        {
            // An existing custom code Id must be given before any update is attempted.
            if (request.Id <= 0)
                throw new System.ArgumentException("Id is required!");

            await CheckAccessToSettings(permissionCheck: true);
            await CreateTransactionAsync(async () =>
            {
                await Db.UpdateAsync(request);
            });
        }

        /// <summary>
        /// Deletes a ContactNewJobCustomCode item from the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Delete(ContactNewJobTemplateCustomCodeRequest request)
        {
            await CheckAccessToSettings(permissionCheck: true);
            await Db.DeleteByIdAsync<ContactNewJobCustomCode>(request.Id);
        }

        /// <summary>
        /// Gets a ContactNewJobDimension from the database.
        /// </summary>
        /// <param name="request">Holds the Id of the item to retrieve.</param>
        /// <returns></returns>
        public async Task<ContactNewJobDimension> Get(ContactNewJobTemplateDimensionRequest request)
        {
            return await Db.SingleByIdAsync<ContactNewJobDimension>(request.Id);
        }

        /// <summary>
        /// Gets the list of ContactNewJobDimensions from the database, optionally filtered by new job request.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<ContactNewJobDimension>> Get(ContactNewJobTemplateDimensionsRequest request)
        {
            var query = Db.From<ContactNewJobDimension>();
            // A null NewJobRequestId means no filter, so dimensions for every template are
            // returned.
            if (request.NewJobRequestId != null)
            {
                query.Where(x => x.NewJobRequestId == request.NewJobRequestId);
            }
            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Updates a ContactNewJobDimension in the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Put(ContactNewJobTemplateDimensionRequest request)
        {
            // An existing dimension Id must be given before any update is attempted.
            if (request.Id <= 0)
                throw new System.ArgumentException("Id is required!");

            await CheckAccessToSettings(permissionCheck: true);
            await CreateTransactionAsync(async () =>
            {
                await Db.UpdateAsync(request);
            });
        }

        /// <summary>
        /// Deletes a ContactNewJobDimension item from the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Delete(ContactNewJobTemplateDimensionRequest request)
        {
            await CheckAccessToSettings(permissionCheck: true);
            await Db.DeleteByIdAsync<ContactNewJobDimension>(request.Id);
        }

        /// <summary>
        /// Deletes a ContactNewJobDepartment item from the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Delete(ContactNewJobTemplateDepartmentRequest request)
        {
            await CheckAccessToSettings(permissionCheck: true);
            await Db.DeleteByIdAsync<ContactNewDepartment>(request.Id);
        }

        /// <summary>
        /// Gets the list of ContactNewJobs from the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<ContactNewJob>> Get(ContactNewJobsRequest request)
        {
            // There is no filter or paging here, so every template row is returned.
            return await Db.SelectAsync<ContactNewJob>();
        }

        /// <summary>
        /// Gets the ids of the companies linked to the ContactNewJobs assigned to a Client
        /// </summary>
        public async Task<List<int>> Get(ContactNewJobTemplateClientCompaniesRequest request)
        {
            // Starts from the templates, keeps only the one assigned to the client through
            // Customer.NewJobRequestId, then expands it to its linked companies. Both joins are
            // inner joins, so a client with no template, or a template with no companies, gives an
            // empty list.
            var query = Db.From<ContactNewJob>();
            query.Join<Customer>((cnj, c) => cnj.Id == c.NewJobRequestId);
            query.Join<ContactNewJobCompany>((cnj, cnjc) => cnj.Id == cnjc.NewJobRequestId);
            query.Where<Customer>(x => x.Id == request.ClientId);
            // Only the CompanyId column is projected, so the query returns plain ints. A template
            // linked to three companies yields three ids.
            query.Select<ContactNewJob, ContactNewJobCompany>((x, y) => y.CompanyId);
            return await Db.SelectAsync<int>(query);
        }

        /// <summary>
        /// Gets a company
        /// </summary>
        /// <returns></returns>
        public async Task< ContactNewJobCompany> Get(ContactNewJobTemplateCompanyRequest request)
        {
            return await Db.SingleByIdAsync<ContactNewJobCompany>(request.Id);
        }

        /// <summary>
        /// Creates a company
        /// </summary>
        public async Task Post(ContactNewJobTemplateCompanyRequest request)
        {
        }

        public async Task Put(ContactNewJobTemplateCompanyRequest request)
        {
        }

        /// <summary>
        /// Deletes a company
        /// </summary>
        /// <returns></returns>
        public async Task Delete(ContactNewJobTemplateCompanyRequest request)
        {
            // The row is loaded first because the access check is scoped to the company it links
            // to. When no row matches the Id, nothing is checked or deleted and the call returns
            // without error.
            var company = await Db.SingleByIdAsync < ContactNewJobCompany>(request.Id);
            if(company != null)
            {
                // The check only runs here, after the linked CompanyId is known, so the permission
                // applies to that company rather than to settings in general.
                await CheckAccessToSettings(company.CompanyId, true);
                await Db.DeleteByIdAsync<ContactNewJobCompany>(request.Id);
            }
        }
    }
}
