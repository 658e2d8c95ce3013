/*
 * Maintains three customer-related record sets: customer group memberships, customer products and
 * customer projects. Group membership writes are limited to the Admin role, and each one sends a
 * "CustomerGroupDetailUpdated" message naming the row, customer, group and operation. Product
 * reads run a resource access check on the owning customer, while product writes run the stricter
 * setup-access request. Whole-object Post calls are turned into a patch dictionary and passed to
 * the matching Patch, so updates share one code path.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
    public partial class CustomerService : WorkBookService
    {
        [RequiredRole(nameof(PredefinedRoleEnum.Admin))]
        public async Task<CustomerGroupDetail> Patch(CustomerGroupDetailPatchRequest request)
        {
            var po = await this.PatchObject<CustomerGroupDetail>(_userSessionProvider, request.Patch);

            // Existence is checked only for references the patch actually changes, so an unchanged
            // link is not re-validated.
            if (po.Changed(x => x.CustomerGroupId) && !await Db.ExistsAsync<CustomerGroup>(x => x.Id == po.Current.CustomerGroupId))
                throw new WorkBookServerException("Customer group doesn't exist");

            if (po.Changed(x => x.CustomerId) && !await Db.ExistsAsync<Customer>(x => x.Id == po.Current.CustomerId))
                throw new WorkBookServerException("Customer doesn't exist");

            // The notification and the return value are both built from po.Current after the patch
            // has been applied.
            await po.Execute(false);
            SendToChannel("CustomerGroupDetailUpdated", new
            {
                po.Current.Id,
                po.Current.CustomerId,
                po.Current.CustomerGroupId,
                Operation = "Update"
            });

            return po.Current;
        }

        [RequiredRole(nameof(PredefinedRoleEnum.Admin))]
        public async Task<bool> Delete(CustomerGroupDetailDeleteRequest request)
        {
            // A missing row is not an error: nothing is deleted, no message is sent, and true is
            // still returned.
            var details = await this.Get(new CustomerGroupDetailRequest { Id = request.Id });
            if (details != null)
            {
                await Db.DeleteAsync(details);

                SendToChannel("CustomerGroupDetailUpdated", new
                {
                    request.Id,
                    details.CustomerId,
                    details.CustomerGroupId,
                    Operation = "Delete"
                });
            }

            return true;
        }

        [RequiredRole(nameof(PredefinedRoleEnum.Admin))]
        public async Task<CustomerGroupDetail> Put(CustomerGroupDetail request)
        {
            // Zero means unset, so both ids must be present before the existence queries run.
            if (request.CustomerId == 0)
                throw new WorkBookServerException("CustomerId has to be set");

            if (request.CustomerGroupId == 0)
                throw new WorkBookServerException("CustomerGroupId has to be set");

            if (!await Db.ExistsAsync<Customer>(x => x.Id == request.CustomerId))
                throw new WorkBookServerException("Customer don't exist");

            if (!await Db.ExistsAsync<CustomerGroup>(x => x.Id == request.CustomerGroupId))
                throw new WorkBookServerException("Customer group doesn't exist");

            var id = 0;
            try
            {
                id = (int)await Db.InsertAsync(request, true);
            }
            catch (SqlException e)
            {
                // SQL Server error 2627 is a unique or primary key violation. Here it means the
                // customer is already in the group and becomes a user-facing message. Any other
                // SQL error is rethrown unchanged.
                if (e.Number == 2627)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.YouAreAlreadyInTheCustomerGroup),
                        MessageEnum.YouAreAlreadyInTheCustomerGroup);
                throw;
            }

            SendToChannel("CustomerGroupDetailUpdated", new
            {
                Id = id,
                request.CustomerId,
                request.CustomerGroupId,
                Operation = "Insert"
            });

            // The inserted row is re-read through the Get overload by the new id.
            return await Get(new CustomerGroupDetailRequest { Id = id });
        }

        public async Task<CustomerProduct> Get(CustomerProductRequest request)
        {
            // The record is loaded first so the access check can use its CustomerId. A missing
            // product gives a 404 before any access check runs.
            var record = await Db.SingleByIdAsync<CustomerProduct>(request.Id);
            if (record == null) throw HttpError.NotFound("Customer product not found");
            _ = await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest { ResourceId = record.CustomerId });
            return record;
        }

        public async Task<List<CustomerProduct>> Get(CustomerProductsRequest request)
        {
            // The customer must resolve before access is checked on it.
            var customer = await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId });
            if (customer == null)
                throw new WorkBookMessageException("Please provide a valid CustomerId.");


            _ = await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest { ResourceId = request.CustomerId });

            return await Db.SelectAsync<CustomerProduct>(x => x.CustomerId == request.CustomerId);
        }

        public async Task<CustomerProduct> Put(CustomerProduct request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.CustomerId <= 0) throw new ArgumentException("Customer id is required!");
            var customer = await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId });
            if (customer == null)
                throw new WorkBookMessageException("Please provide a valid CustomerId.");


            // Writing requires the setup-access request rather than the read access check. The
            // final Get repeats a read access check on the new row.
            _ = await ResolveAsync<Resource>(new ResourceForSetupAccessRequest { ResourceId = request.CustomerId });
            var id = (int)await Db.InsertAsync(request, true);
            return await Get(new CustomerProductRequest { Id = id });
        }

        public async Task<bool> Delete(CustomerProductDeleteRequest[] requests)
        {
            // Deletes run in order, and one failure stops the remaining ones.
            foreach (var req in requests) await Delete(req);

            return true;
        }

        public async Task Delete(CustomerProductDeleteRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.Id <= 0) throw new ArgumentException("Id is required!");

            var record = await Db.SingleByIdAsync<CustomerProduct>(request.Id);
            // A product that is already gone returns quietly, so deleting twice does not fail.
            if (record == null) return;

            // Access is checked on the customer taken from the stored row, not on any value in the
            // request.
            _ = await ResolveAsync<Resource>(new ResourceForSetupAccessRequest { ResourceId = record.CustomerId });

            await Db.DeleteByIdAsync<CustomerProduct>(request.Id);
        }


        public async Task<CustomerProduct> Post(CustomerProduct request)
        {
            if (Request == null) throw new ArgumentNullException(nameof(request));
            // The full object becomes a patch dictionary, so a Post goes through the same access
            // check and Execute path as a Patch.
            return await Patch(new CustomerProductPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<CustomerProduct> Patch(CustomerProductPatchRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var po = await this.PatchObject(_userSessionProvider, request.Patch);
            // Access is checked on the customer the product will belong to once the patch is
            // applied.
            _ = await ResolveAsync<Resource>(new ResourceForSetupAccessRequest { ResourceId = po.Current.CustomerId });
            return await po.Execute();
        }

        public async Task<IEnumerable<CustomerProject>> Get(CustomerProjectsRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            _ = await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest { ResourceId = request.CustomerId });

            var expr = OrmLiteReadExpressionsApi.From<CustomerProject>(Db);

            // On CustomerProject rows, ResourceId holds the customer. When LimitWithRetainer has a
            // value, results are further restricted to rows whose ProjectRetainer equals it.
            expr.Where(x => x.ResourceId == request.CustomerId);
            if (request.LimitWithRetainer.HasValue) expr.Where(x => x.ProjectRetainer == request.LimitWithRetainer.Value);

            // Sorting by ProjectNumber happens in memory after the select, not in the SQL.
            return (await Db.SelectAsync(expr)).OrderBy(x => x.ProjectNumber);
        }

        public async Task<CustomerProject> Get(CustomerProjectRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            var expr = OrmLiteReadExpressionsApi.From<CustomerProject>(Db);
            expr.Where(x =>
                x.Id == request.ProjectId && x.ResourceId == request.CustomerId);
            // A ProjectId of 0 or less throws before the query runs. A project that is not found
            // returns null, and the access check runs only for a project that exists.
            if (0 >= request.ProjectId) throw new ArgumentOutOfRangeException("ProjectId", request.ProjectId, "Project id must be larger then 0");

            var project = await Db.SingleAsync(expr);
            if (project == null) return null;

            _ = await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest { ResourceId = project.ResourceId });

            return project;
        }

        public async Task<CustomerProject> Post(CustomerProject request)
        {
            // The object is converted to a patch dictionary and handled by the Patch below.
            return await Patch(new CustomerProjectPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<CustomerProject> Patch(CustomerProjectPatchRequest request)
        {
            // The patch object is built with the session provider, and the result of Execute is
            // returned.
            var po = await this.PatchObject(_userSessionProvider, request.Patch);

            return await po.Execute();
        }
    }
}
