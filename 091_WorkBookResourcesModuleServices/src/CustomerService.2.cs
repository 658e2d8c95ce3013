/*
 * Serves customer access rows (which resource may access or display which customer), customer
 * groups and group details over OrmLite. Reads of access rows start from one shared joined query
 * that each caller narrows with extra conditions before selecting, then drop rows whose customer
 * is not returned by an access-filter request. A single access row is written by
 * Post(ResourceAccessDTO), which goes to Patch, then Post(CustomerAccessUpdateRequest), then
 * UpdateCustomerAccessInternal. Group inserts, patches and deletes each publish a
 * "CustomerGroupUpdated" message with the group id and a mode.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.DataAccess.Constants; (namespace held by no part)
using WorkBook.Pipelines.Module;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Resources.Logic.Services; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses;
using ResourceTypeEnum = WorkBook.Shared.Constants.ResourceType;


namespace WorkBook.Resources.Module.Services
{
    public partial class CustomerService : WorkBookService
    {

        #region CustomerQounters
        [RequiredRole("Employee")]
        public async Task<List<ResourceAccessVisualization>> Get(CustomersAccessVisualizationRequest request)
        {
            var clients = GetResourceAccessVisualization();

            // The copy is taken before any filter is added, so the ownership lookup below sees
            // every access row, not just those of the requested resource.
            var clone = clients.Clone();

            // OrmLite's Where adds the condition to the expression itself, so the result need not
            // be assigned; the same holds for the other Where calls here.
            clients.Where(x => x.ResourceId == request.Id);

            if (request.Active != null)
            {
                // This condition is on the joined Customer table, so it filters on the customer's
                // own Active flag, not on the access row.
                clients.Where<Customer>(x => x.Active == request.Active.Value);
            }

            // Account types are compared by their numeric value; only values above SuperAdmin take
            // this branch.
            if (UserSession.UserAccountType > (int)WorkBook.Shared.ServiceModel.Enums.AccountTypes.SuperAdmin)
            {
                // Collects the customers that the calling user has access to, and passes them to
                // WBIn on CustomerId for the main query.
                var ids = await Db.SelectAsync<int>(clone.Where(x => x.AccessLevel && x.ResourceId == this.UserSession.UserId).Select(x => x.CustomerId));
                clients.WBIn(x => x.CustomerId, ids);
            }

            var items = await Db.WBSelectAsync<ResourceAccessDTO, ResourceAccessVisualization>(clients);

            // Runs after the select, so a caller above Advanced who asks about another resource
            // gets an exception instead of an empty list.
            if (UserSession.UserAccountType > (int)AccountTypes.Advanced && items.Any(x => x.ResourceId != this.UserSession.UserId))
            {
                throw new Exception("Only advanced users can read this information for other users");
            }

            // Only the customer ids of the selected rows are sent; any row whose customer is not
            // in the returned list is dropped.
            var accessIds = await this.ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest { ResourceIds = items.Select(x => x.CustomerId).ToList() });

            var accessIdsSet = accessIds.Distinct().ToWBHashSet();

            return items.Where(x => accessIdsSet.Contains(x.CustomerId)).ToList();
        }

        [RequiredRole("Employee")]
        public async Task<List<ResourceAccessVisualization>> Get(CustomerEmployeesAccessVisualizationRequest request)
        {
            // Fails fast on an unknown id before any query is built.
            if (await this.ResolveAsync<Resource>(new ResourceRequest { Id = request.Id }) == null)
            {
                throw new WorkBookMessageException("Please provide a valid customer id.");
            }

            var clients = GetResourceAccessVisualization();

            clients.Where(x => x.CustomerId == request.Id);
            clients.Where<Employee>(x => x.Active == true);
            // Keeps employee resources that are not SuperAdmin, active by their Employee row.
            clients.Where<Resource>(x => x.UserAccountType != (int)WorkBook.Shared.ServiceModel.Enums.AccountTypes.SuperAdmin && x.TypeId == (int)ResourceTypeEnum.Employee);

            var items = await Db.SelectAsync<ResourceAccessVisualization>(clients);

            var accessIds = await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest() { ResourceIds = items.Select(x => x.CustomerId).ToList() });

            // This is the returned list itself, so Contains below searches the list.
            var accessIdsSet = accessIds;

            return items.Where(x => accessIdsSet.Contains(x.CustomerId)).ToList();
        }


        public async Task<SqlExpression<ResourceAccessDTO>> Get(ResourceAccessSQLExpressionRequest request)
        {
            return GetResourceAccessVisualization();
        }

        [RequiredRole("3")]
        public async Task<ResourceAccessDTO> Post(ResourceAccessDTO request)
        {
            // Turns the full DTO into a patch dictionary so that a plain post follows the same
            // checks as a patch.
            return await this.Patch(new CustomerAccessPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        [RequiredRole("3")]
        public async Task<ResourceAccessDTO> Patch(CustomerAccessPatchRequest request)
        {
            var patchObject = await this.PatchObject<ResourceAccessDTO>(_userSessionProvider, request.Patch);

            // Checks the customer of the stored row, not of the incoming values.
            if (await this.ResolveAsync<Resource>(new ResourceRequest { Id = patchObject.Original.CustomerId }) == null)
            {
                throw new WorkBookMessageException("Please provide a valid ResourceId.");
            }

            // The update below carries only Id, Access and Display, so ResourceId and CustomerId
            // are never written by this path.
            patchObject.CheckForDisallowedChanges(x => new { x.ResourceId, x.CustomerId });
            // An unchanged flag is sent as null and is left as it is; force is set on the single
            // update, so a changed flag is always written.
            return await this.Post(new CustomerAccessUpdateRequest
            {
                Id = patchObject.Current.Id,
                Access = patchObject.Changed(x => x.AccessLevel) ? patchObject.Current.AccessLevel : null,
                Display = patchObject.Changed(x => x.Display) ? patchObject.Current.Display : null
            });
        }

        [RequiredRole("3")]
        public async Task<ResourceAccessDTO> Post(CustomerAccessUpdateRequest request)
        {
            // One request gives at most one row, so FirstOrDefault returns that row.
            return (await this.UpdateCustomerAccessInternal(new[] { request }, force: true)).FirstOrDefault();
        }

        [RequiredRole("3")]
        public async Task<List<ResourceAccessDTO>> Post(CustomerAccessUpdateRequest[] requests)
        {
            // Without force, flags already equal to the requested values are not written, and a
            // row with nothing to change gets no update.
            return await this.UpdateCustomerAccessInternal(requests);
        }

        [RequiredRole("3")]
        public async Task<List<ResourceAccessVisualization>> Post(CustomerAccessMultiRequest request)
        {
            // The resolved resource is discarded.
            await this.ResolveAsync<Resource>(new ResourceForSetupAccessRequest()
            {
                ResourceId = request.Id,
            });

            if (request.Type == CustomerAccessMultiRequestTypeEnum.Access)
            {
                // Matching only rows whose flag differs from State leaves rows already in that
                // state untouched.
                var query = Db.From<ResourceAccessDTO>()
                    .Where(x =>
                    x.ResourceId == request.Id &&
                    x.AccessLevel != request.State)
                    .Update(x => x.AccessLevel);

                await Db.UpdateAddAsync(() => new ResourceAccessDTO
                {
                    AccessLevel = request.State
                },
                query);

            }
            else
            {
                var query = Db.From<ResourceAccessDTO>()
                   .Where(x =>
                   x.ResourceId == request.Id &&
                   x.Display != request.State)
                   .Update(x => x.Display);

                await Db.UpdateAddAsync(() => new ResourceAccessDTO
                {
                    Display = request.State,
                },
                query);

            }

            // Returns the resource's rows through the visualization Get, so its role and access
            // filtering applies to the result.
            return await this.Get(new CustomersAccessVisualizationRequest() { Id = request.Id });

        }

        /// <summary>
        /// The customer access rows with their customer, their resource and the employee behind it, selected as the
        /// columns of ResourceAccessVisualization; callers filter on any of these tables.
        /// </summary>
        private SqlExpression<ResourceAccessDTO> GetResourceAccessVisualization()
        {
            // All joins are inner joins, so an access row whose customer, resource or employee row
            // is missing never appears.
            return Db.From<ResourceAccessDTO>()
                .Join<Customer>((a, c) => a.CustomerId == c.Id)
                .Join<Resource>((a, r) => a.ResourceId == r.Id)
                .Join<Employee>((a, e) => a.ResourceId == e.Id)
                .Select<ResourceAccessDTO, Customer, Resource, Employee>((a, c, r, e) => new
                {
                    a.Id, a.ResourceId, a.CustomerId, a.AccessLevel, a.Display,
                    CustomerName = c.Name, CustomerActive = c.Active, r.UserAccountType, e.CompanyId, e.DepartmentId
                });
        }

        /// <summary>
        /// Sets the access and display flags of the given access rows (a null flag stays as it is). Without force only
        /// rows whose flags differ are written; the rows are returned as they are afterwards.
        /// </summary>
        private async Task<List<ResourceAccessDTO>> UpdateCustomerAccessInternal(CustomerAccessUpdateRequest[] requests, bool force = false)
        {
            var rows = await Db.SelectByIdsAsync<ResourceAccessDTO>(requests.Select(x => x.Id));
            // Duplicate ids are allowed: for ids 5, 5 and 7, two distinct ids must match two rows.
            // If any id is missing, the call throws before anything is written.
            if (rows.Count != requests.Select(x => x.Id).Distinct().Count())
            {
                throw new WorkBookMessageException("Please provide a valid customer access id.");
            }

            foreach (var request in requests)
            {
                // Duplicate requests share one row object; the second sees the first's values, so
                // without force an identical repeat writes nothing.
                var row = rows.First(x => x.Id == request.Id);
                var fields = new List<string>();
                if (request.Access.HasValue && (force || row.AccessLevel != request.Access.Value))
                {
                    row.AccessLevel = request.Access.Value;
                    fields.Add(nameof(ResourceAccessDTO.AccessLevel));
                }
                if (request.Display.HasValue && (force || row.Display != request.Display.Value))
                {
                    row.Display = request.Display.Value;
                    fields.Add(nameof(ResourceAccessDTO.Display));
                }
                if (fields.Count > 0)
                {
                    // Only the named columns are written, one statement per request that changed
                    // something.
                    await Db.UpdateOnlyAsync(row, fields.ToArray(), x => x.Id == row.Id);
                }
            }

            // One row per distinct id, with the values set above.
            return rows;
        }

        #endregion

        #region CustomerGroup
        public async Task<CustomerGroup> Get(CustomerGroupRequest request)
        {
            // Returns null when no group has this id.
            return await Db.SingleByIdAsync<CustomerGroup>(request.Id);
        }

        public async Task<List<CustomerGroup>> Get(CustomerGroupRequest[] requests)
        {
            // Ids with no group are absent from the result rather than an error.
            return await Db.SelectByIdsAsync<CustomerGroup>(requests.Select(x => x.Id));
        }

        public async Task<List<CustomerGroup>> Get(CustomerGroupsRequest request)
        {
            return await Db.SelectAsync<CustomerGroup>();
        }

        [RequiredRole("2")]
        public async Task<CustomerGroup> Patch(CustomerGroupPatchRequest request)
        {
            var patchExecute = await this.PatchObject<CustomerGroup>(_userSessionProvider, request.Patch);
            var patchObject = patchExecute;

            // Title checks run only when the patch changes the title.
            if (patchObject.Changed(x => x.Title))
            {
                if (String.IsNullOrWhiteSpace(patchObject.Current.Title))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Please_Enter_A_Title_For_The_Customer_Group), MessageEnum.Please_Enter_A_Title_For_The_Customer_Group);
                }

                // The group being patched is excluded so that keeping its own title does not count
                // as a duplicate.
                if (await Db.SingleAsync<CustomerGroup>(x => x.Title == patchObject.Current.Title && x.Id != patchObject.Original.Id) != null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Department_With_This_Name_Already_Exists), MessageEnum.Department_With_This_Name_Already_Exists);
                }
            }

            // Writes the patch only after the title checks pass.
            await patchObject.Execute();

            SendToChannel("CustomerGroupUpdated", new { Id = patchExecute.Current.Id, Mode = "Update" });

            return patchExecute.Current;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CustomerGroupDeleteRequest request)
        {
            // The result of the delete is ignored: the message is sent and true is returned even
            // when no row had this id.
            await Db.DeleteByIdAsync<CustomerGroup>(request.Id);

            SendToChannel("CustomerGroupUpdated", new { request.Id, Mode = "Delete" });

            return true;
        }

        [RequiredRole("2")]
        public async Task<CustomerGroup> Put(CustomerGroupPutRequest request)
        {

            if (String.IsNullOrWhiteSpace(request.Title))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Please_Enter_A_Title_For_The_Group), MessageEnum.Please_Enter_A_Title_For_The_Group);
            }

            // Exact title match across all groups; a duplicate is rejected before insert.
            if (await Db.SingleAsync<CustomerGroup>(x => x.Title == request.Title) != null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Department_With_This_Name_Already_Exists), MessageEnum.Department_With_This_Name_Already_Exists);
            }

            // selectIdentity makes InsertAsync return the new identity, cast here to int.
            var id = (int)await Db.InsertAsync<CustomerGroup>(new CustomerGroup
            {
                Title = request.Title
            }, selectIdentity: true);

            SendToChannel("CustomerGroupUpdated", new { Id = id, Mode = "Insert" });

            // Re-reads the stored group through the single-group Get rather than returning the
            // inserted object.
            return await this.ResolveAsync<CustomerGroup>(new CustomerGroupRequest
            {
                Id = id
            });
        }

        [RequiredRole("2")]
        public async Task<bool> Post(CustomerGroupApplyAsDimensionOnJobsRequest request)
        {
            // Customer maps to the procedure's InsertDimension15 parameter and Customer1 to
            // InsertDimension28; any other scope is rejected.
            if (request.Scope != DimensionTypeEnum.Customer && request.Scope != DimensionTypeEnum.Customer1) 
            {
                throw new WorkBookServerException("Scope can only be between 15 or 28");
            }

            if (request.Id == 0)
            {
                throw new WorkBookServerException("Id can't be 0");
            }

            // Exactly one of the two dimension parameters gets the group id and the other is null,
            // chosen by Scope.
            using (var spc = Db.SqlProc("CustGrpJobDimensionUpdate", new
            {

                UserId = this.UserSession.UserId,
                InsertDimension15 = request.Scope == DimensionTypeEnum.Customer ? request.Id : (int?)null,
                InsertDimension28 = request.Scope == DimensionTypeEnum.Customer1 ? request.Id : (int?)null,
            }))
            {
                // The procedure's result is not read; true means only that it ran without
                // throwing.
                await spc.ExecuteNonQueryAsync();
                return true;
            }

        }

        #endregion

        #region CustomerGroupDetail
        public async Task<CustomerGroupDetail> Get(CustomerGroupDetailRequest request)
        {
            return await Db.SingleByIdAsync<CustomerGroupDetail>(request.Id);
        }

        public async Task<List<CustomerGroupDetail>> Get(CustomerGroupDetailsRequest request)
        {
            var expr = Db.From<CustomerGroupDetail>();

            // With no ClientId, every group detail is returned.
            if (request.ClientId != null)
            {
                expr.Where<CustomerGroupDetail>(cgd => cgd.CustomerId == request.ClientId);
            }

            return await Db.SelectAsync<CustomerGroupDetail>(expr);
        }
        #endregion
    }
}
