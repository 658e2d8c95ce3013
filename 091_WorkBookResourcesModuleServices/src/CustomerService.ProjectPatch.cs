/*
 * Lists and saves customers and applies customer project patches, with private helpers that write
 * invoices, project rows, sales teams, contacts and work-type expense codes. Get builds an OrmLite
 * query over Customer and can narrow it to the customers the signed-in resource has access to;
 * Post passes the request to CrupService. Patch first applies the project patch through
 * JobManager, then ensures the named resource has access to the patched customer. Only for a newly
 * created record does it run the new-project and new-job contact steps, and it ends by
 * batch-inserting any selected expense codes. The two contact steps share jobDefaults and
 * emailAddresses, so defaults loaded by the first step are reused by the second. The email helpers
 * run a lookup first and fall back to a second query, with an added dimension filter, only when
 * the first returns no rows.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using ServiceStack.OrmLite;
using System.Data;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
// using WorkBook.Resources.Logic.Managers; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
// using WorkBook.Shared.DataAccess.Doa; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.Constants;

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    public partial class CustomerService : WorkBookService
    {
        /// <summary>
        /// Returns the customers matching the request; every extra filter below is added to the
        /// same query, so the filters narrow the result together.
        /// </summary>
        public async Task<List<Customer>> Get(CustomersRequest request)
        {
            if (request.ApplyResourcesAccess)
            {
                // Overwrites any ResourcesIn sent by the caller with the customer ids reachable by
                // the session's user, so the access filter at the In clause below uses server-side
                // data when ApplyResourcesAccess is set.
                List<int> inIds = await new WorkBook.Resources.Logic.Managers.ManManager(Db).GetCustomerIdsThatResourceHasAccessToAsync(Session.UserAuthId.ToInt());
                request.ResourcesIn = inIds;
            }

            SqlExpression<Customer> q = Db.From<Customer>();

            if (request.IncludeCategories)
            {
                // Category rows are loaded alongside each customer only on request; otherwise
                // CustomerCategories is left unloaded.
                q.LoadWith(i => i.CustomerCategories);
            }

            // The generic request filters are applied before the resource and constant filters,
            // which are then added on top of them.
            q.ApplyRequest(request);

            if (request.ResourcesIn != null)
            {
                // Keeps only customers whose Id is in the list, whether the list came from the
                // caller or from the access lookup above.
                q.Where(cust => Sql.In(cust.Id, request.ResourcesIn));
            }

            /* Const ResourceId */
            if (request.ConstResourceId != null)
            {
                // ConstResourceId is compared with the customer Id, exactly like ConstCustomerId
                // below; with both set to different values, e.g. 5 and 7, no customer can match.
                q.Where(cust => cust.Id == request.ConstResourceId);
            }

            /* Const CustomerId */
            if (request.ConstCustomerId != null)
            {
                q.Where(cust => cust.Id == request.ConstCustomerId);
            }

            return await Db.SelectAsync(q);
        }

        #region Save
        /// <summary>
        /// Saving is done entirely by CrupService using this service's connection.
        /// </summary>
        public async Task<object> Post(CustomersRequest request)
        {
            return await CrupService.AddCustomers(request, Db);
        }
        #endregion Save


        #region patch
        /// <summary>
        /// The patched project comes from JobManager; only its Id is used afterwards, and the
        /// method returns request.Current rather than patch.Current.
        /// </summary>
        public async Task<CustomerProject> Patch(CustomerProjectPatchRequest request)
        {
            IPatchDataObject<CustomerProject> patch = await (new WorkBook.Resources.Logic.Managers.JobManager(Db))
                    .PatchCustomerProjectDataObjectAsync(request);
            TsAndCsService accessManager = new TsAndCsService(Db);


            // Customer access is checked only when the request carries a customer object.
            if (request.Current.Customer != null)
            {
                // Looks up the requested resource row; when no row exists the null-conditional
                // falls back to Empty.Int, and the access step below is skipped.
                int resourceId = (await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(request.ResourceId))?.Id ?? Empty.Int;
                if (resourceId != Empty.Int)
                {
                    // The customer is wrapped as a patch object keyed on "Id" so the access
                    // manager can apply it for this resource.
                    await accessManager.EnsureCustomerAccessForGivenResourceAsync(Db, resourceId, new PatchDataObject<WorkBook.Shared.ServiceModel.DTO.Resources.Customer>(request.Current.Customer, "Id"), request.Request.Request);
                }
            }

            // Do new Project contact.
            List<string> emailAddresses = null;

            // Stays null until one of the contact steps loads it; the job-contact step loads it
            // only if the project-contact step did not.
            List<DimensionJobDefault> jobDefaults = null;

            // Runs only when this request created the project and the caller asked for project
            // allocation contacts to be updated.
            if ((request.CurrentRequestOperationIs(patch.Current.Id, WorkBook.Shared.Constants.RequestOperations.New)) && request.IsTrue(t => t.UpdateProjectAllocationContacts))
            {
                IPatchDataObject<WorkBook.Shared.ServiceModel.DTO.Settings.Job.ContactNewProject> patchContNewProject = await (new WorkBook.Resources.Logic.Managers.JobManager(Db))
                        .PatchContactNewProjectDataObjectAsync(request);

                jobDefaults = await (new DimensionManager(Db)).GetJobOnlyDefaultsAsync(request.Current.Id);

                // New-job contact emails are gathered only when the patched contact settings ask
                // for an email to be sent.
                if (patchContNewProject.Current.SendEmailToNewJobContact.IsTrue())
                {
                    emailAddresses = await GetNewJobContactEmailAddressesForRequest(request.CurrentUserId);
                }
            }

            // Do new Job contact.
            if ((request.CurrentRequestOperationIs(patch.Current.Id, WorkBook.Shared.Constants.RequestOperations.New)) && request.IsTrue(t => t.UpdateJobAllocationContacts))
            {
                // Same new-record condition as the project step, but gated on
                // UpdateJobAllocationContacts.
                IPatchDataObject<ContactNewJob> patchContNewJob = await (new WorkBook.Resources.Logic.Managers.JobManager(Db))
                        .PatchContactNewJobDataObjectAsync(request);

                if (jobDefaults == null)
                {
                    jobDefaults = await (new DimensionManager(Db)).GetJobOnlyDefaultsAsync(request.Current.Id);
                }

                if (patchContNewJob.Current.SendEmailToNewDepartmentJobsContact.IsTrue() || patchContNewJob.Current.SendEmailToNewDepartmentJobsContact.IsTrue())
                {
                    // The list may already hold addresses from the project step, so it is created
                    // only when still null and otherwise appended to.
                    if (emailAddresses == null)
                        emailAddresses = new List<string>();

                    // Picks the defaults with DimensionNumber 16 whose DimensionDetailId equals
                    // the patched project's Id.
                    List<DimensionJobDefault> inactiveDefs = jobDefaults
                        .Where(val => val.DimensionNumber == 16
                                    && val.DimensionDetailId == patch.Current.Id)
                        .ToList();

                    inactiveDefs.Do(ude =>
                        {
                            // Each matching default gets its own UpdateOnly call by Id that sets
                            // InActive to false; it runs synchronously inside the loop.
                            Db.UpdateOnly(() => new DimensionJobDefault { InActive = false }, jd => jd.Id == ude.Id);
                        });

                    if (request.Current.SendToProjectContact.IsTrue())
                    {
                        // Job contact addresses are added only in the branch above and only when
                        // SendToProjectContact is true.
                        emailAddresses.AddRange(await GetJobContactEmailAddressesForRequest(request.CurrentUserId));
                    }
                }
            }

            // Do new project expense codes
            if (request.Current.SelectedExpenseCodes != null)
            {
                // Table metadata tells the batch insert which table and columns the DataTable rows
                // map to.
                DtoDatabaseMetaData table = Db.WbGetTableMetaData<CustomerProjectExpenseCodeDefault>();

                List<CustomerProjectExpenseCodeDefault> rows = new List<CustomerProjectExpenseCodeDefault>();
                // One default row is built per selected code, all tied to request.Current.Id and
                // stamped as created by the user.
                request.Current.SelectedExpenseCodes.Do(expCode =>
                {
                    CustomerProjectExpenseCodeDefault ff = new CustomerProjectExpenseCodeDefault();
                    ff.CustomerProjectId = request.Current.Id;
                    ff.ExpenseCodeId = expCode;
                    ff.CreatedByObjectType = (int)CreatedByType.User;
                    // The user's resource id is looked up again for every code rather than once
                    // for the batch.
                    int? _currentUserId = Session.GetUserResourceId(Db);
                    ff.CreatedByResourceId = _currentUserId;
                    rows.Add(ff);
                });

                // All rows are written in one batch insert through a DataTable built from the
                // list.
                await Db.WbBatchInsertAsync([table], null, new DataTable().AddAsRows(rows));
            }

            return request.Current;
        }

        /// <summary>
        /// Creates a linked copy of the project's invoice and records insert edits for the default
        /// job settings; returns false and fills the request's error fields on any exception
        /// instead of throwing.
        /// </summary>
        private async Task<bool> CreateInvoiceAndDepartmentJobsAsync(ISqlExpressionDb db, DimensionManager dManager, CustomerProjectPatchRequest request, int userResourceId)
        {
            // Do invoice table
            int enumValue = -1;
            // enumValue stays -1 when InvoiceType is not 1 to 4, and that -1 is then stored as the
            // new invoice's type.
            try
            {
                Invoice tmpInvoice = await db.WbSingleByIdAsync<Invoice>(request.Current.LinkedInvoiceId);
                // Example: an InvoiceType of 2 yields the quotation job type; the new invoice
                // therefore gets a type derived from the source rather than a copy of it.
                switch (tmpInvoice.InvoiceType.ToInt())
                {
                    case 1:
                        enumValue = (int)LookupDataEnum.JobType.enumInvoice;
                        break;
                    case 2:
                        enumValue = (int)LookupDataEnum.JobType.enumQuotation;
                        break;
                    case 3:
                        enumValue = (int)LookupDataEnum.JobType.enumOrder;
                        break;
                    case 4:
                        enumValue = (int)LookupDataEnum.JobType.enumCreditNote;
                        break;
                    default:
                        break;
                }
                // The new invoice points at the source through both LinkedInvoice and ParentId and
                // copies its dimension, date and account number.
                await db.WbInsertAsync(new Invoice
                {
                    DimensionDetailId = tmpInvoice.DimensionDetailId,
                    
                    LinkedInvoice = tmpInvoice.Id,
                    ParentId = tmpInvoice.Id,
                    InvoiceDate = tmpInvoice.InvoiceDate,
                    AccountNumber = tmpInvoice.AccountNumber,
                    InvoiceType = enumValue,
                    InvoiceStatus = "0",
                    CreatedByObjectType = (int)CreatedByType.User,
                    CreatedByResourceId = userResourceId
                });
                
                // Reads back the new invoice's Id by taking the highest Id among rows with the
                // same DimensionDetailId, LinkedInvoice and ParentId as the row just inserted.
                int insertedInvoiceId = db.WbSql<int>(@$"SELECT TOP (1) [Id]
                                  FROM [dbo].[Invoice]
                                  WHERE DimensionDetailId = {tmpInvoice.DimensionDetailId}
                                        AND LinkedInvoice = {tmpInvoice.Id}
                                        AND ParentId = {tmpInvoice.Id}
                                  ORDER BY Id DESC
                                  ");
                
                DtoInvoice invDialog = new DtoInvoice()
                {
                    InvoiceId = insertedInvoiceId
                };

                // These three calls differ only in the settings type (sales, material, supplied
                // jobs); each records an insert edit for the new invoice on this.Db, not on the db
                // parameter.
                await (new WorkBook.Shared.DataAccess.Doa.InvoiceDoa(this.Db)).UpdateEditTypeAsync(invDialog, (int)WorkBook.Shared.Constants.LookupDataEnum.SystemSettingsType.enumNumDefaultSalesJobs, (int)WorkBook.Shared.Constants.LookupDataEnum.EditType.enumInsert);
                await (new WorkBook.Shared.DataAccess.Doa.InvoiceDoa(this.Db)).UpdateEditTypeAsync(invDialog, (int)WorkBook.Shared.Constants.LookupDataEnum.SystemSettingsType.enumNumDefaultMaterialJobs, (int)WorkBook.Shared.Constants.LookupDataEnum.EditType.enumInsert);
                await (new WorkBook.Shared.DataAccess.Doa.InvoiceDoa(this.Db)).UpdateEditTypeAsync(invDialog, (int)WorkBook.Shared.Constants.LookupDataEnum.SystemSettingsType.enumNumDefaultSuppliedJobs, (int)WorkBook.Shared.Constants.LookupDataEnum.EditType.enumInsert);

            }
            catch (Exception e)
            {
                // Any failure in the steps above, including the insert and the Id read-back, ends
                // up here and is reported through the request rather than rethrown.
                _logger.LogError(e, "Project Invoice and Jobs Update Issue.");
                request.ErrorMessage = e.Message;
                request.ErrorStatus = Operation.Status.Error;
                request.ErrorProgramMessage = "Issue creating Invoice and Job records";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inserts the project when isUpdate is false and updates it otherwise, then applies
        /// expense code changes and the open-folder update, returning the same patch.Current
        /// object.
        /// </summary>
        private async Task<CustomerProject> UpdateCustomerProject(ISqlBulkDb<System.Data.IDbConnection> db, IPatchDataObject<CustomerProject> patch, int userResourceId, bool isUpdate)
        {
            // Metadata is read through this.Db, while all writes in this method go through the db
            // parameter.
            DtoDatabaseMetaData expenseCodeTable = await Db.WbGetTableMetaDataAsync<CustomerProjectExpenseCodeDefault>();

            if (!isUpdate)
            {
                int linkedInvoice = -1;
                // Only a project with a linked invoice has its account number taken from that
                // invoice.
                if (patch.Current.LinkedInvoiceId != Empty.Int)
                {
                    linkedInvoice = (await Db.WbSingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(patch.Current.LinkedInvoiceId)).AccountNumber;
                }

                // AccountNumber is overwritten only when linkedInvoice differs from Empty.Int, so
                // a project without a linked invoice keeps the value it was sent with.
                if (linkedInvoice != Empty.Int)
                {
                    patch.Current.AccountNumber = linkedInvoice;
                }

                // New rows are stamped with creator fields and updates with modifier fields; the
                // two are never both set here.
                patch.Current.CreatedByObjectType = (int)CreatedByType.User;
                patch.Current.CreatedByResourceId = userResourceId;
                await db.WbInsertAsync(patch.Current);
            }
            else
            {
                patch.Current.ModifiedByObjectType = (int)CreatedByType.User;
                patch.Current.ModifiedByResourceId = userResourceId;
                await db.WbUpdateAsync(patch.Current);
            }

            // Expense codes
            if (patch.Request.Request.ModifiedExpenseCodes != null && patch.Request.Request.ModifiedExpenseCodes.Any())
            {
                // Cast throws if any modified item is not a CustomerProjectExpenseCodeDefault,
                // before any expense code is written.
                List<CustomerProjectExpenseCodeDefault> expCodes = patch.Request.Request.ModifiedExpenseCodes.Cast<CustomerProjectExpenseCodeDefault>().ToList();

                // Rows marked New get creator fields and rows marked Edit or Delete get modifier
                // fields; the whole list, whatever its operations, goes to one batch update.
                expCodes.Where(t => t.WB_RequestOperation == RequestOperations.New).Do(newExpCode =>
                {
                    newExpCode.CreatedByObjectType = (int)CreatedByType.User;
                    newExpCode.CreatedByResourceId = userResourceId;
                });

                expCodes.Where(RequestOperations.IsEditOrDelete).Do(editOrDelExpCode =>
                {
                    editOrDelExpCode.ModifiedByObjectType = (int)CreatedByType.User;
                    editOrDelExpCode.ModifiedByResourceId = userResourceId;
                });

                await db.WbBatchUpdateAsync([expenseCodeTable], expCodes);
            }


            // Open folders
            CRUPService service = new CRUPService(db);
            // The open-folder record is updated for the project id on every call, for inserts and
            // updates alike.
            await service.UpdateOpenFolderAsync(4, patch.Current.Id, userResourceId, (int)CreatedByType.User);


            return patch.Current;
        }

        /// <summary>
        /// Sets up the project's contact cross-references and sales team, then runs the default
        /// resource access addition with mask 31.
        /// </summary>
        private async Task CreateSalesTeamAndPermissions(ISqlBulkDb<System.Data.IDbConnection> db, CustomerProject proj, int userResourceId)
        {
            // The Where on CustomerProject keeps only dimension details joined to this project's
            // TeamId, so the left join acts as a filter on the project's team.
            SqlExpression<DtoDimensionDetail> sql = db.From<DtoDimensionDetail>()
                                                        .LeftJoin<CustomerProject>((team, project) => team.DimensionDetailId == project.TeamId)
                                                        .Where<CustomerProject>(project => project.Id == proj.Id);
             
            IList<DtoDimensionDetail> teamDimensionDetails = await db.WbSelectAsync(sql);
            // Only the first matching team detail is used; with no match both email steps below
            // are skipped.
            DtoDimensionDetail? projectTeamDim = teamDimensionDetails.FirstOrDefault();

            // new project emails
            if (projectTeamDim != null && proj.CustomerProjectContactId != Empty.Int)
            {
                ReCuffManager cuff = new ReCuffManager(db);
                (int bccId, int? contactId)[] combos = [(projectTeamDim.PrimaryContactEmailId.ToInt(), proj.CustomerProjectContactId)];

                // Links the team's primary contact email to the project's contact for the project
                // record itself.
                await cuff.UpsertPrimaryKeyOnlyAsync(4, proj.Id, combos);
            }

            // Department Emails
            if (projectTeamDim != null && projectTeamDim.PrimaryContactEmailId != Empty.Int)
            {
                ReCuffManager cuff = new ReCuffManager(db);
                (int bccId, int? contactId)[] combos = [(projectTeamDim.PrimaryContactEmailId.ToInt(), proj.CustomerProjectContactId)];
                // Uses the same pair as above but keyed on the project's team rather than on the
                // project.
                await cuff.UpsertPrimaryKeyOnlyAsync(13, proj.TeamId.ToInt(), combos);
            }

            int? sourceResourceId = null;
            // A missing or non-numeric "Resources" header leaves sourceResourceId null instead of
            // failing.
            if (int.TryParse(this.Request.Headers["Resources"], out int headerResourceId))
            {
                sourceResourceId = headerResourceId;
            }

            // The sales team is built by the stored procedure from the project's team, stamped
            // with the creating user.
            await db.WbExecuteSprocAsync(Sprocs.InsertSalesTeamFromTeam,
                new DtoGenericSprocParam(ParameterNames.DimensionTypeNo, DbType.Int32, directionType: ParameterDirection.Input, value: 4),
                new DtoGenericSprocParam(ParameterNames.ObjectTableId, DbType.Int32, directionType: ParameterDirection.Input, value: proj.Id),
                new DtoGenericSprocParam("CreatedByResourceId", DbType.Int32, directionType: ParameterDirection.Input, value: userResourceId));

            // Create permissions
            int maskCode = 31;

            // The access addition runs on this.Db rather than the db parameter used by the steps
            // before it.
            await this.Db.ExecuteSprocAsync(AttemptDefaultResourceAccessAddition(proj, sourceResourceId, maskCode));
        }

        /// <summary>
        /// Returns the first customer primary resource found for the user as
        /// "forename|surname|domainname", or null when the request is not a new project with
        /// contact updates, no email is wanted, or no row is found.
        /// </summary>
        private async Task<string?> CreateProjectContact(ISqlExpressionDb db, IPatchDataObject<CustomerProject> patch)
        {
            DataTable dt;

            // if it was a Job that was created send the email
            if (patch.Request.Request.Request.Operation == WorkBook.Shared.Constants.RequestOperations.New && patch.Request.Request.UpdateProjectAllocationContacts == true)
            {
                IPatchDataObject<WorkBook.Shared.ServiceModel.DTO.Settings.Job.ContactNewProject> patchContNewProject = await (new WorkBook.Resources.Logic.Managers.JobManager(Db)).PatchContactNewProjectDataObjectAsync(patch.Request.Request);

                // The null-conditional also covers the settings patch returning null, which is
                // treated the same as not sending an email.
                if (patchContNewProject?.Current.SendEmailToNewJobContact == true)
                {
                    // Follows the user through dimension, curtail and customer access rows to
                    // customers, then to each customer's primary resource.
                    dt = (await db.SelectAsDataTableAsync(@"SELECT DISTINCT Resource1.domainname, Resource1.prefix, Resource1.forename, Resource1.surname, Customer.customerEmail
                                FROM    Resource
                                        INNER JOIN Dimension ON Resource.id = Dimension.dim5
                                        INNER JOIN DimensionDetail ON Dimension.id = DimensionDetail.dimensionId
                                        INNER JOIN Curtail ON DimensionDetail.id = Curtail.dimensionDetailId
                                        INNER JOIN CustomerAccess ON Curtail.customerAccessId = CustomerAccess.id
                                        INNER JOIN Customer ON CustomerAccess.customerId = Customer.id
                                        INNER JOIN Resource AS Resource1 ON Customer.primaryResourceId = Resource1.id
                                WHERE Resource.id = @userResId", new { userResId = patch.Request.Request.Request.UserResourceId }));

                    if (dt.Rows.Count == 0)
                    {
                        // The fallback adds a filter requiring the dimension to be the team
                        // dimension.
                        dt = (await db.SelectAsDataTableAsync(@"SELECT DISTINCT   Resource1.domainname, Resource1.prefix, Resource1.forename, Resource1.surname, Customer.customerEmail
                                                FROM        Resource INNER JOIN
                                                            Dimension ON Resource.id = Dimension.dim5 INNER JOIN
                                                            DimensionDetail ON Dimension.id = DimensionDetail.dimensionId INNER JOIN
                                                            Curtail ON DimensionDetail.id = Curtail.dimensionDetailId INNER JOIN
                                                            CustomerAccess ON Curtail.customerAccessId = CustomerAccess.id INNER JOIN
                                                            Customer ON CustomerAccess.customerId = Customer.id INNER JOIN
                                                              Resource AS Resource1 ON Customer.primaryResourceId = Resource1.id
                                                WHERE       (Resource.id = @userResId) AND (DimensionDetail.dimensionId = @dimId)",
                                              new
                                              {
                                                  userResId = patch.Request.Request.Request.UserResourceId,
                                                  dimId = Sys.Types.enumGenericDims.Team
                                              }));

                    }

                    if (dt.Rows.Count == 0)
                    {
                        return null;
                    }

                    // Only the first row counts even when several customers match; a null value
                    // becomes an empty string, e.g. "||domain" when both names are null.
                    return $"{dt.Rows[0]["forename"].ToSafeString()}|{dt.Rows[0]["surname"].ToSafeString()}|{dt.Rows[0]["domainname"].ToSafeString()}";
                }
            }
            return null;
        }

        /// <summary>
        /// Same shape as the project contact lookup, but gated on job allocation contacts and with
        /// a fallback that accepts either the team dimension or dimension 492.
        /// </summary>
        private async Task<string?> CreateJobContact(ISqlExpressionDb db, IPatchDataObject<CustomerProject> patch)
        {
            DataTable dt;

            if (patch.Request.Request.Request.Operation == WorkBook.Shared.Constants.RequestOperations.New && patch.Request.Request.UpdateJobAllocationContacts == true)
            {
                Task<IPatchDataObject<WorkBook.Shared.ServiceModel.DTO.Settings.Job.ContactNewJob>> patchContNewJob = new WorkBook.Resources.Logic.Managers.JobManager(Db).PatchContactNewJobDataObjectAsync(patch.Request.Request);
                // The task is awaited first, so reading Result below does not block.
                _ = await patchContNewJob;

                if (patchContNewJob?.Result.Current.SendEmailToNewDepartmentJobsContact == true)
                {
                    dt = (await db.SelectAsDataTableAsync(@"SELECT DISTINCT   Resource1.domainname, Resource1.prefix, Resource1.forename, Resource1.surname, Customer.customerEmail
                                                FROM        Resource INNER JOIN
                                                            Dimension ON Resource.id = Dimension.dim5 INNER JOIN
                                                            DimensionDetail ON Dimension.id = DimensionDetail.dimensionId INNER JOIN
                                                            Curtail ON DimensionDetail.id = Curtail.dimensionDetailId INNER JOIN
                                                            CustomerAccess ON Curtail.customerAccessId = CustomerAccess.id INNER JOIN
                                                            Customer ON CustomerAccess.customerId = Customer.id INNER JOIN
                                                            Resource AS Resource1 ON Customer.primaryResourceId = Resource1.id
                                              WHERE        (Resource.id = @userResId)",
                                                  new { userResId = patch.Request.Request.Request.UserResourceId }));

                    if (dt.Rows.Count == 0)
                    {
                        dt = (await db.SelectAsDataTableAsync(@"SELECT DISTINCT   Resource1.domainname, Resource1.prefix, Resource1.forename, Resource1.surname, Customer.customerEmail
                                                FROM        Resource INNER JOIN
                                                            Dimension ON Resource.id = Dimension.dim5 INNER JOIN
                                                            DimensionDetail ON Dimension.id = DimensionDetail.dimensionId INNER JOIN
                                                            Curtail ON DimensionDetail.id = Curtail.dimensionDetailId INNER JOIN
                                                            CustomerAccess ON Curtail.customerAccessId = CustomerAccess.id INNER JOIN
                                                            Customer ON CustomerAccess.customerId = Customer.id INNER JOIN
                                                            Resource AS Resource1 ON Customer.primaryResourceId = Resource1.id
                                                WHERE        (Resource.id = @userResId) AND ((DimensionDetail.dimensionId = @teamId) OR
                                                             (DimensionDetail.dimensionId = @itemTypes))",
                                                new { userResId = patch.Request.Request.Request.UserResourceId, teamId = Sys.Types.enumGenericDims.Team, itemTypes = 492}));

                    }

                    if (dt.Rows.Count == 0)
                    {
                        return null;
                    }

                    // Uses the same "forename|surname|domainname" format and first-row rule as the
                    // project contact.
                    return $"{dt.Rows[0]["forename"].ToSafeString()}|{dt.Rows[0]["surname"].ToSafeString()}|{dt.Rows[0]["domainname"].ToSafeString()}";
                }
            }

            return null;
        }

        /// <summary>
        /// Splits the rows by their request operation and writes edits, then inserts, then deletes,
        /// each as one batch and only when that group is non-empty.
        /// </summary>
        private async Task UpsertCustomerProjectWorkTypeExpcodes(List<CustomerProjectWorkTypeExpCodeDefault> expCodes)
        {
            DtoDatabaseMetaData wrkExpMetaData = await this.Db.WbGetTableMetaDataAsync<CustomerProjectWorkTypeExpCodeDefault>();

            // Update
            List<CustomerProjectWorkTypeExpCodeDefault> updatees = expCodes.GetListOfRowsWithThisRequestOperation(RequestOperations.Edit);

            if (updatees.HasItems())
            {
                updatees.Do(val =>
                {
                    val.ModifiedByObjectType = (int)CreatedByType.User;
                    // Edited rows get modifier fields; the user's resource id is looked up once
                    // per row.
                    val.ModifiedByResourceId = this.Session.GetUserResourceId(this.Db);
                });
                await this.Db.WbBatchUpdateAsync([wrkExpMetaData], null, new DataTable().AddAsRows(updatees));
            }

            // Insert
            List<CustomerProjectWorkTypeExpCodeDefault> insertees = expCodes.GetListOfRowsWithThisRequestOperation(RequestOperations.New);
            if (insertees.HasItems())
            {
                insertees.Do(val =>
                {
                    val.CreatedByObjectType = (int)CreatedByType.User;
                    // Inserted rows get creator fields instead of modifier fields.
                    val.CreatedByResourceId = this.Session.GetUserResourceId(this.Db);
                });
                await this.Db.WbBatchInsertAsync([wrkExpMetaData], null, new DataTable().AddAsRows(insertees));
            }

            // Delete
            List<CustomerProjectWorkTypeExpCodeDefault> deletees = expCodes.GetListOfRowsWithThisRequestOperation(RequestOperations.Delete);
            if (deletees.HasItems())
            {
                // Deleted rows are sent without any audit stamping.
                await this.Db.WbBatchDeleteAsync([wrkExpMetaData], null, new DataTable().AddAsRows(deletees));
            }
        }

        #endregion patch

        #region private
        /// <summary>
        /// Collects customer emails reachable from the user, with a team-filtered fallback; rows
        /// are not de-duplicated, so one address can appear more than once.
        /// </summary>
        private async Task<List<string>> GetNewJobContactEmailAddressesForRequest(int? userResId)
        {
            List<string> result = new List<string>();
            DataTable dt = await Db.SelectAsDataTableAsync(@"SELECT Customer.customerEmail
                FROM            Resource
                INNER JOIN      Dimension ON Resource.id = Dimension.dim5 
                INNER JOIN      DimensionDetail ON Dimension.id = DimensionDetail.dimensionId 
                INNER JOIN      Curtail ON DimensionDetail.id = Curtail.dimensionDetailId 
                INNER JOIN      CustomerAccess ON Curtail.customerAccessId = CustomerAccess.id 
                INNER JOIN      Customer ON CustomerAccess.customerId = Customer.id 
                INNER JOIN      Resource AS Resource1 ON Customer.primaryResourceId = Resource1.id
                WHERE           Resource.id = @userResId",
                new { userResId = userResId });
            if (dt.Rows.Count == 0)
            {
                // The fallback keeps the same joins and adds the team dimension filter.
                dt = await Db.SelectAsDataTableAsync(@"SELECT Customer.customerEmail
                    FROM            Resource 
                    INNER JOIN      Dimension ON Resource.id = Dimension.dim5 
                    INNER JOIN      DimensionDetail ON Dimension.id = DimensionDetail.dimensionId 
                    INNER JOIN      Curtail ON DimensionDetail.id = Curtail.dimensionDetailId 
                    INNER JOIN      CustomerAccess ON Curtail.customerAccessId = CustomerAccess.id 
                    INNER JOIN      Customer ON CustomerAccess.customerId = Customer.id 
                    INNER JOIN      Resource AS Resource1 ON Customer.primaryResourceId = Resource1.id
                    WHERE           (Resource.id = @userResId) AND (DimensionDetail.dimensionId = @dimId)",
                    new { userResId = userResId, dimId = Sys.Types.enumGenericDims.Team });
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Null emails read back as DBNull, whose ToString is empty, so they are skipped
                // together with empty strings.
                if (dr[0].ToString() != "")
                {
                    result.Add(dr[0].ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Same collection rules as the new-job helper, but the fallback filters on dimension 492
        /// instead of the team dimension.
        /// </summary>
        private async Task<List<string>> GetJobContactEmailAddressesForRequest(int? userResId)
        {
            List<string> result = new List<string>();
            DataTable dt = await Db.SelectAsDataTableAsync(@"SELECT Customer.customerEmail
                                                FROM        Resource INNER JOIN
                                                            Dimension ON Resource.id = Dimension.dim5 INNER JOIN
                                                            DimensionDetail ON Dimension.id = DimensionDetail.dimensionId INNER JOIN
                                                            Curtail ON DimensionDetail.id = Curtail.dimensionDetailId INNER JOIN
                                                            CustomerAccess ON Curtail.customerAccessId = CustomerAccess.id INNER JOIN
                                                            Customer ON CustomerAccess.customerId = Customer.id INNER JOIN
                                                              Resource AS Resource1 ON Customer.primaryResourceId = Resource1.id
                                              WHERE        (Resource.id = @userResId)",
            new { userResId = userResId });
            if (dt.Rows.Count == 0)
            {
                dt = await Db.SelectAsDataTableAsync(@"SELECT Customer.customerEmail
                                                FROM        Resource INNER JOIN
                                                            Dimension ON Resource.id = Dimension.dim5 INNER JOIN
                                                            DimensionDetail ON Dimension.id = DimensionDetail.dimensionId INNER JOIN
                                                            Curtail ON DimensionDetail.id = Curtail.dimensionDetailId INNER JOIN
                                                            CustomerAccess ON Curtail.customerAccessId = CustomerAccess.id INNER JOIN
                                                            Customer ON CustomerAccess.customerId = Customer.id INNER JOIN
                                                            Resource AS Resource1 ON Customer.primaryResourceId = Resource1.id
                                                WHERE        (Resource.id = @userResId) AND (DimensionDetail.dimensionId = @itemTypes)",
                                                new { userResId = userResId, itemTypes = 492 });

            }
            foreach (DataRow dr in dt.Rows)
            {
                // Empty and null email values are skipped here just as in the helper above.
                if (dr[0].ToString() != "")
                {
                    result.Add(dr[0].ToString());
                }
            }
            return result;
        }
        #endregion private
    }
}
