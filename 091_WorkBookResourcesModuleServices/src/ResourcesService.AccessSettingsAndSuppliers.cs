/*
 * Serves reads and writes of contact-to-customer access settings, and reads and patching of
 * supplier and technical resources. Put validates the contact and the customer, inserts a row with
 * every briefing access set to "no", and then sends the merged request through Patch. Post also
 * goes through Patch, and Patch returns the row by reading it again through the Id-based Get.
 * Supplier and technical-resource lookups start from GetResourceSqlExpression and narrow it by
 * resource type, active flag and, for the array forms, by id. Every write method requires role
 * "2".
 */
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Pipelines.Module;
// using WorkBook.RestEngine.Shared.HandlerModels; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Resources.Logic.Services.Suppliers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.RestEngine.Shared.Authentication;

namespace WorkBook.Resources.Module.Services
{
    public partial class ResourcesService : WorkBookService
    {
        #region Access Settings

        /// <summary>
        /// Get the access setting
        /// </summary>
        /// <param name="request">The values to use for the query.</param>
        /// <returns>The access setting.</returns>
        /// <exception cref="ArgumentNullException">If no request parameter is included in the call.</exception>
        public async Task<ContactCustomerAccessSetting?> Get(ContactCustomerAccessSettingRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // SingleAsync yields null when no row has the id, and that null is turned into an HTTP
            // 404 below, so callers never receive null from this overload.
            ContactCustomerAccessSetting? row =
                await Db.SingleAsync<ContactCustomerAccessSetting?>(x => x.Id == request.Id);

            if (row == null)
                throw HttpError.NotFound("Access setting not found");

            return row;
        }

        /// <summary>
        /// Get the access settings
        /// </summary>
        /// <param name="request">The values to use for the query.</param>
        /// <returns>The list of access settings.</returns>
        /// <exception cref="ArgumentNullException">If no request parameter is included in the call.</exception>
        public async Task<List<ContactCustomerAccessSetting>> Get(ContactCustomersAccessSettingRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // With no ResourceId the query has no filter, so every access setting row is returned.
            var qry = Db.From<ContactCustomerAccessSetting>();

            if (request.ResourceId.HasValue)
                qry.Where(x => x.ResourceId == request.ResourceId);

            return await Db.SelectAsync<ContactCustomerAccessSetting>(qry);
        }

        /// <summary>
        /// Get the access setting of the current user for a task or job
        /// </summary>
        /// <param name="request">The values to use for the query.</param>
        /// <returns>The access setting, or null if there is none.</returns>
        public async Task<ContactCustomerAccessSetting?> Get(ContactCustomerAccessSettingByReferenceRequest request)
        {
            // Stays null when no matching row exists, so this overload returns null instead of
            // throwing for a missing setting.
            ContactCustomerAccessSetting? data = null;

            // Both reference types share this join chain: setting to CustomerProject via the
            // customer id held in the project's ResourceId, then project to Job.
            SqlExpression<ContactCustomerAccessSetting> contactAccessQuery = Db.From<ContactCustomerAccessSetting>();
            contactAccessQuery.Join<CustomerProject>((cca, cp) => cca.CustomerId == cp.ResourceId);
            contactAccessQuery.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);

            switch (request.ReferenceType)
            {
                // For a task the chain is extended through job plan to task and filtered by task
                // id, and the setting must belong to the current user's resource id.
                case (int) Enums.WB_EnumsEnum.ServiceProviderReference.Task:
                    contactAccessQuery.Join<Job, WorkBook.Shared.ServiceModel.DTO.Job.JobPlan>((j, jp) => j.JobID == jp.JobId);
                    contactAccessQuery.Join<WorkBook.Shared.ServiceModel.DTO.Job.JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
                    contactAccessQuery.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == request.Id);
                    contactAccessQuery.Where(x => x.ResourceId == this.UserSession.UserId);

                    // The existence check runs on a clone of the expression, and the single-row
                    // read only happens when that check finds a row.
                    if (await Db.ExistsAsync(contactAccessQuery.Clone()))
                        data = await Db.SingleAsync<ContactCustomerAccessSetting?>(contactAccessQuery);
                    break;
                // For a job the filter is on Job.Id, while the join to plans used Job.JobID; the
                // row must again belong to the current user.
                case (int) Enums.WB_EnumsEnum.ServiceProviderReference.Job:
                    contactAccessQuery.Where<Job>(x => x.Id == request.Id);
                    contactAccessQuery.Where(x => x.ResourceId == this.UserSession.UserId);

                    if (await Db.ExistsAsync(contactAccessQuery.Clone()))
                        data = await Db.SingleAsync<ContactCustomerAccessSetting?>(contactAccessQuery);
                    break;
                // Any reference type other than task or job is rejected, so the null return above
                // only ever means "no setting found".
                default:
                    throw new WorkBookServerException("Invalid referencetype!");
            }

            return data;
        }

        /// <summary>
        /// Create access setting for contact customer
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        [RequiredRole("2")]
        public async Task<ContactCustomerAccessSetting?> Put(ContactCustomerAccessSetting request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Check that resourceId is really a contact
            // Hardcoded rules for contact (10)
            SqlExpression<Resource> resQry = Db.From<Resource>();
            // ResourceId must name a resource of the contact type; an unknown id and a non-contact
            // id give the same error.
            resQry.Where(x => x.TypeId == ((int) Enums.WB_EnumsEnum.ResourceType.Contact)
                              && x.Id == request.ResourceId);

            if (await Db.ExistsAsync(resQry).ConfigureAwait(false) == false)
                throw new WorkBookServerException("Invalid resource id, or it is not a contact!");

            // Check that customerId really is a customer
            // Also hardcoded rules for customer (3)
            Resource customer = await Get(new ResourceRequest {Id = request.CustomerId}).ConfigureAwait(false);

            // The customer is loaded through the ResourceRequest Get overload, and both a null
            // result and a non-customer type are rejected.
            if (customer == null || customer.TypeId != ((int) Enums.WB_EnumsEnum.ResourceType.Customer))
                throw new WorkBookServerException("Invalid customer id!");

            // Check if contact has another access setting for customer
            SqlExpression<ContactCustomerAccessSetting> accessQry = Db.From<ContactCustomerAccessSetting>();
            // Only one setting may exist per contact and customer pair; a duplicate raises a
            // message exception rather than a server exception.
            accessQry.Where(x => x.ResourceId == request.ResourceId
                                 && x.CustomerId == request.CustomerId);

            if (await Db.ExistsAsync(accessQry).ConfigureAwait(false))
                throw new WorkBookMessageException("You can't have more than one set of access settings for a customer");

            // The insert, the follow-up patch and the final read all run inside one transaction
            // callback, whose result is returned to the caller.
            return await CreateTransactionAsync(async () =>
                                                {
                                                    // The new row starts with all three briefing access
                                                    // fields at Type_No; the auto-grant and auto-remove
                                                    // flags keep their type defaults.
                                                    ContactCustomerAccessSetting newrow = new ContactCustomerAccessSetting
                                                    {
                                                        ResourceId = request.ResourceId,
                                                        CustomerId = request.CustomerId,
                                                        JobBriefingAccess = (int) Enums.BriefingAccessEnum.Type_No,
                                                        TaskBriefingAccess = (int) Enums.BriefingAccessEnum.Type_No,
                                                        JobDescriptionAccess = (int) Enums.BriefingAccessEnum.Type_No
                                                    };

                                                    // The second argument asks InsertAsync to return the
                                                    // generated identity, which is written back to the
                                                    // request so the populate step below carries the
                                                    // real Id.
                                                    int newId = (int)await Db.InsertAsync(newrow, true);
                                                    request.Id = newId;

                                                    // Only non-default request values overwrite the new
                                                    // row, so a briefing field left at its type default
                                                    // in the request keeps Type_No.
                                                    newrow.PopulateWithNonDefaultValues(request);
                                                    // Sending the merged row through Patch applies the
                                                    // allowed-field check and the enum validation; an
                                                    // invalid value throws inside the transaction.
                                                    await Patch(new ContactCustomersAccessSettingPatchRequest
                                                                {
                                                                    Patch = CreatePatchDictionary(newrow, false)
                                                                });

                                                    // The row is read again by its new id so the caller
                                                    // gets the stored values after patching.
                                                    return await Get(new ContactCustomerAccessSettingRequest
                                                                     {
                                                                         Id = newId
                                                                     });
                                                });
        }

        [RequiredRole("2")]
        public async Task<ContactCustomerAccessSetting?> Post(ContactCustomerAccessSetting request)
        {
            // The whole posted object becomes a patch dictionary, so Post follows exactly the same
            // access, allowed-field and enum checks as Patch.
            return await Patch(new ContactCustomersAccessSettingPatchRequest
                               {
                                   Patch = CreatePatchDictionary(request, false)
                               });
        }

        [RequiredRole("2")]
        public async Task<ContactCustomerAccessSetting?> Patch(ContactCustomersAccessSettingPatchRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // The patch object holds the current row; ResourceForSetupAccess is awaited with that
            // row's contact id before any change is checked or written.
            IPatchDataObject<ContactCustomerAccessSetting> po = await PatchObject<ContactCustomerAccessSetting>(request.Patch);
            await ResourceForSetupAccess(po.Current.ResourceId);

            // Changes are limited to the three auto flags and the three briefing access fields.
            po.CheckForAllowedChanges(x => new
                                           {
                                               x.AutoGranttAccessToNewJobs,
                                               x.AutoRemoveAccessToCancelledJobs,
                                               x.AutoRemoveAccessToClosedJobs,

                                               x.JobBriefingAccess,
                                               x.TaskBriefingAccess,
                                               x.JobDescriptionAccess,
                                           });

            // Each briefing field is checked against the BriefingAccessType enum only when the
            // patch changes it, so unchanged stored values are not validated again.
            if (po.Changed(x => x.JobBriefingAccess) && EnumValueCheck(WBEnumsEnum.BriefingAccessType, po.Current.JobBriefingAccess) == false)
                throw new WorkBookServerException("Invalid JobBriefingAccess, see enum 863 for valid values.");

            if (po.Changed(x => x.TaskBriefingAccess) && EnumValueCheck(WBEnumsEnum.BriefingAccessType, po.Current.TaskBriefingAccess) == false)
                throw new WorkBookServerException("Invalid TaskBriefingAccess, see enum 863 for valid values.");

            if (po.Changed(x => x.JobDescriptionAccess) && EnumValueCheck(WBEnumsEnum.BriefingAccessType, po.Current.JobDescriptionAccess) == false)
                throw new WorkBookServerException("Invalid JobDescriptionAccess, see enum 863 for valid values.");

            // The write happens only after all validation above has passed.
            await po.Execute(false);

            // The result comes from a fresh read, so a row that no longer exists surfaces as a
            // 404.
            return await Get(new ContactCustomerAccessSettingRequest {Id = po.Current.Id});
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ContactCustomersAccessSettingDeleteRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // The job-access step runs before the setting row is deleted; true is returned
            // whenever neither call throws.
            await GrantOrRemoveContactJobAccess(request.Id, false);
            await Db.DeleteByIdAsync<ContactCustomerAccessSetting>(request.Id);

            return true;
        }

        #endregion

        #region Staff

        #endregion

        #region Creditor

        #endregion

        #region Supplier

        /// <summary>
        /// Get the list of requested suppliers
        /// </summary>
        /// <param name="request">The values to use for the query.</param>
        /// <returns>The list of suppliers that match the query.</returns>
        public async Task<List<ResourceCommonDTO>> Get(SuppliersRequest request)
        {
            // Always null here; it is passed as the argument to GetResourceSqlExpression.
            int? accessXResourceId = null;
            SqlExpression<Resource> qry = await GetResourceSqlExpression(accessXResourceId);

            // Suppliers include customers flagged UsedAsSupplier as well as resources of the
            // supplier type.
            qry.Where(x => x.TypeId == (int) Enums.WB_EnumsEnum.ResourceType.Supplier
                          || (x.TypeId == (int) Enums.WB_EnumsEnum.ResourceType.Customer && x.UsedAsSupplier == true));

            // Inactive resources are excluded unless IncludeInactive is explicitly true; null
            // counts as false.
            if (!request.IncludeInactive.HasValue
                || !request.IncludeInactive.Value)
                qry.Where(x => x.Active);

            // The hack. We want active creditors linked to a supplier connected to the job's company. This returns the list of such suppliers..
            if (request.HasActiveCreditor)
            {
                // The company defaults to the session's company and is replaced by the job's
                // company when a JobId is given.
                int creditorCompanyId = base.UserSession.CompanyId;

                if (request.JobId != null)
                {
                    JobViewVisualization j = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId.Value });
                    creditorCompanyId = j.CompanyId;
                }

                // The creditor restriction applies only when this company variable is set;
                // otherwise HasActiveCreditor leaves the query unchanged.
                if (GetCompanyVariable<bool>(creditorCompanyId, CompanyVariableEnum.FA_CreateCrToSupIfChangedToActive))
                {
                    // Collects supplier ids from approved, unblocked financial partners of that
                    // company that have a supplier link.
                    HashSet<int> linkedCreditorIds = await Db.ColumnDistinctAsync<int>(Db.From<FinancialPartner>()
                                                                                            .Where(aa => aa.RequestStatus == (int)Enums.WB_Status.Approved
                                                                                                        && aa.Blocked == false
                                                                                                        && aa.SupplierResourceID != null
                                                                                                        && aa.CompanyId == creditorCompanyId)
                                                                                            .Select(x => x.SupplierResourceID));

                    // Customers used as suppliers are added whether or not they have a creditor
                    // link, so they stay in the result. For example, partner ids {5, 8} and
                    // customer-supplier ids {8, 12} give {5, 8, 12}.
                    var normalSuppliers = await Db.ColumnDistinctAsync<int>(Db.From<Resource>()
                                                                               .Where(r => r.TypeId == (int) Enums.WB_EnumsEnum.ResourceType.Customer && r.UsedAsSupplier == true)
                                                                               .Select(x => x.Id));
                    
                    linkedCreditorIds.UnionWith(normalSuppliers);


                    // The id set is combined with the type and active filters above, so an id in
                    // the set still has to pass them.
                    qry.WBIn(x => x.Id, linkedCreditorIds);
                }
            }

            // Resource rows are projected into ResourceCommonDTO.
            return await Db.WBSelectAsync<Resource, ResourceCommonDTO>(qry);
        }

        /// <summary>
        /// Get the information about a supplier.
        /// </summary>
        /// <param name="request">The values to use for the query.</param>
        /// <returns>The supplier.</returns>
        public async Task<ResourceCommonDTO?> Get(SupplierRequest request)
        {
            // Delegates to the array overload, which only returns active resources, so an inactive
            // supplier is reported as not found here.
            ResourceCommonDTO? data = (await Get(new[] {request})).FirstOrDefault();

            if (data is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_ResourceNotFoundMessage),
                                                   MessageEnum.Resources_ResourceNotFoundMessage);

            return data;
        }

        /// <summary>
        /// Get the list of requested suppliers
        /// </summary>
        /// <param name="request">The values to use for the query.</param>
        /// <returns>The list of suppliers that match the query.</returns>
        /// <exception cref="ArgumentNullException">If no request parameter is included in the call.</exception>
        public async Task<List<ResourceCommonDTO>> Get(SupplierRequest[] request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // An empty array returns an empty list without querying.
            if (request.Length == 0)
                return new List<ResourceCommonDTO>();

            SqlExpression<Resource> qry = await GetResourceSqlExpression();
            // Unlike the list overload, active status is always required here and cannot be
            // switched off.
            qry.Where(x => ((x.TypeId == (int) Enums.WB_EnumsEnum.ResourceType.Supplier
                             || (x.TypeId == (int) Enums.WB_EnumsEnum.ResourceType.Customer
                                 && x.UsedAsSupplier == true))
                            && x.Active));

            // Restricts the result to the requested ids; a repeated id still yields one row, and
            // ids that fail the filters above are dropped.
            qry.WBIn(x => x.Id, request.Select(y => y.Id));

            return await Db.WBSelectAsync<Resource, ResourceCommonDTO>(qry);
        }

        /// <summary>
        /// Get all the supplier details for the requested supplier.
        /// </summary>
        /// <param name="request">The values to use for the query.</param>
        /// <returns>The supplier detail.</returns>
        public async Task<Supplier?> Get(SupplierDetailRequest request)
        {
            // The access check is awaited and its result discarded; the Supplier row is then read
            // by id, which yields null when no row has that id.
            await Get(new ResourceAccessCheckRequest { ResourceId = request.Id});
            return await Db.SingleByIdAsync<Supplier?>(request.Id);
        }

        /// <summary>
        /// Get a list of all details about the requested suppliers.
        /// </summary>
        /// <param name="request">The values to use for the query.</param>
        /// <returns>A list of suppliers that match the query.</returns>
        public async Task<List<Supplier>?> Get(SuppliersDetailRequest request)
        {
            SqlExpression<Resource> qry = await GetResourceSqlExpression();

            // The inner join keeps only resources that have a Supplier row, and the result is
            // mapped to Supplier.
            qry.Join<Supplier>((x, y) => x.Id == y.Id);

            return await Db.WBSelectAsync<Resource, Supplier>(qry);
        }

        [RequiredRole("2")]
        public async Task<Supplier?> Patch(SupplierDetailPatchRequest request)
        {
            // A null request or a null patch gives a user-facing message exception rather than an
            // ArgumentNullException.
            if (request == null
                || request.Patch == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Common_InvalidRequestMessage), MessageEnum.Common_InvalidRequestMessage);

            IPatchDataObject<Supplier> po = await PatchObject<Supplier>(request.Patch);
            // The access check runs against the supplier's id before the patch is written.
            await ResourceForSetupAccess(po.Current.Id);
            await po.Execute(false);
            
            // A notification is sent only after the write succeeds, tagged with the supplier
            // resource type.
            ResourceUpdatedNotification resourceMessage = new ResourceUpdatedNotification
                                                          {
                                                              Id = po.Current.Id,
                                                              ResourceType = (int) Enums.WB_EnumsEnum.ResourceType.Supplier,
                                                              Type = NotificationType.DataObjectUpdated
                                                          };

            SendToChannel(resourceMessage);

            // Reading back through the detail Get runs its access check again before returning the
            // stored row.
            return await Get(new SupplierDetailRequest {Id = po.Current.Id});
        }

        #endregion

        #region TechnicalResource

        public async Task<List<ResourceCommonDTO>> Get(TechnicalResourcesRequest request)
        {
            SqlExpression<Resource> qry = await GetResourceSqlExpression();
            // Only active technical resources are listed; there is no option to include inactive
            // ones.
            qry.Where(x => x.TypeId == (int) Enums.WB_EnumsEnum.ResourceType.TechnicalResource && x.Active);
            return await Db.WBSelectAsync<Resource, ResourceCommonDTO>(qry);
        }

        public async Task<ResourceCommonDTO?> Get(TechnicalResourceRequest request)
        {
            // Delegates to an array overload and takes the first match; an empty result becomes
            // the same not-found message used for suppliers.
            ResourceCommonDTO? data = (await Get(new[] {request})).FirstOrDefault();

            if (data is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Resources_ResourceNotFoundMessage),
                                                   MessageEnum.Resources_ResourceNotFoundMessage);

            return data;
        }

        #endregion
    }
}
