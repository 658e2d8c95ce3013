/*
 * Handles the links between customers and debtors, the per-customer list of employees who may
 * create jobs, and the merging of one customer into another. Most operations first resolve the
 * customer or resource through the resource service and throw a message exception when it comes
 * back null. Writes then go through OrmLite queries, patch objects or stored procedures.
 * Debtor-link changes are announced as notifications on a channel. A merge first checks access on
 * both customers and reads their folders, then runs the merge procedure, then moves documents into
 * the target's first folder.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using ResourceTypes = WorkBook.Shared.Constants.ResourceType;

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    public partial class CustomerService : WorkBookService
    {
        public async Task<CustomerDebtor> Patch(CustomerDebtorPatchRequest request)
        {
            // The patch must carry a "Primary" entry that parses as a bool. When it is true, every
            // row already marked primary for the patch's CustomerId and CompanyId is cleared
            // first, so the row being patched becomes the one primary debtor for that pair.
            if (bool.Parse(request.Patch["Primary"]))
            {
                var query = Db.From<CustomerDebtor>().Where(x =>
                    x.CustomerId == int.Parse(request.Patch["CustomerId"]) &&
                    x.CompanyId == int.Parse(request.Patch["CompanyId"]) &&
                    x.Primary == true);
                await this.Db.ParameterizeUpdateAsync(new { Primary = false }, query);
            }
            var po = await this.PatchObject<CustomerDebtor>(request.Patch);
            // Access is checked on the patched (current) CustomerId, while the existence check
            // below uses the original CustomerId. The two are the same unless the patch changes
            // it, and that case is rejected a few lines later.
            await ResolveAsync<Resource>(new ResourceForSetupAccessRequest() { ResourceId = po.Current.CustomerId }, "GET");
            var originalCustomer = await ResolveAsync<Resource>(new ResourceRequest() { Id = po.Original.CustomerId }, "GET");

            if (originalCustomer == null)
            {
                throw new WorkBookMessageException("Please provide a valid CustomerId.");
            }

            // The three key columns identify the link, so a patch may only change its other
            // fields.
            if (po.Changed<int>(x => x.CompanyId))
            {
                throw new Exception("CompanyId cannot be changed");
            }
            if (po.Changed<int>(x => x.CustomerId))
            {
                throw new Exception("CustomerId cannot be changed");
            }
            if (po.Changed<int>(x => x.DebtorId))
            {
                throw new Exception("DebtorId cannot be changed");
            }
            // The result of Execute is what the notification carries and what the caller receives.
            var res = await po.Execute(true);
            SendToChannel(new CustomerDebtorLinkNotification(res, NotificationType.Update));
            return res;
        }

        /// <summary>
        /// Deletes run one after another. The first request that throws stops the loop, and links
        /// removed before it stay removed.
        /// </summary>
        public async Task<bool> Delete(CustomerDebtorDeleteRequest[] requests)
        {
            foreach (var request in requests)
            {
                await Delete(request);
            }
            return true;
        }

        public async Task Delete(CustomerDebtorDeleteRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));
            if (request.CustomerId <= 0)
                throw new ArgumentException("Customer id is required!");
            if (request.DebtorId <= 0)
                throw new ArgumentException("Debtor id is required!");
            var originalCustomer = await ResolveAsync<Resource>(new ResourceRequest() { Id = request.CustomerId }, "GET");

            if (originalCustomer == null)
            {
                throw new WorkBookMessageException("Please provide a valid CustomerId.");
            }
            // The link row is read before the procedure runs, so the delete notification can still
            // carry its data. SingleAsync gives null when no link matches the pair.
            var customerDebtor = await Db.SingleAsync(Db.From<CustomerDebtor>()
                .Where(x => x.CustomerId == request.CustomerId && x.DebtorId == request.DebtorId));

            // The procedure is given the session user id as m, the customer as c and the debtor as
            // d.
            using (var proc = Db.SqlProc("DebtorCustRemove",
               new
               {
                   m = this.UserSession.UserId,
                   c = request.CustomerId,
                   d = request.DebtorId
               }))
            {
                await proc.ExecuteNonQueryAsync();

            }

            SendToChannel(new CustomerDebtorLinkNotification(customerDebtor, NotificationType.Delete));
        }

        #region CustomerContactCreateJob

        /// <summary>
        /// Get a single CustomerContactCreateJob by CustomerId and Id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<CustomerContactCreateJob?> Get(CustomerContactCreateJobRequest request)
        {
            // Both CustomerId and Id must match, so an Id that belongs to another customer yields
            // null.
            if (request is null) throw new ArgumentNullException(nameof(request));
            var query = Db.From<CustomerContactCreateJob>()
                .Where(x => x.CustomerId == request.CustomerId && x.Id == request.Id);
            var response = await Db.SingleAsync(query);
            return response;
        }

        /// <summary>
        /// Get all CustomerContactCreateJobs by CustomerId and/or ResourceId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="WorkBookMessageException"></exception>
        public async Task<List<CustomerContactCreateJob>> Get(CustomerContactCreateJobsRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));
            // Each id that is supplied must resolve to a resource before any filtering happens.
            if (request.CustomerId.HasValue)
            {
                var validCustomer = await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId.Value }, "GET");
                if (validCustomer == null)
                {
                    throw new WorkBookMessageException("Please provide a valid CustomerId.");
                }
            }
            if (request.ResourceId.HasValue)
            {
                var validCustomer = await ResolveAsync<Resource>(new ResourceRequest { Id = request.ResourceId.Value }, "GET");
                if (validCustomer == null)
                {
                    throw new WorkBookMessageException("Please provide a valid ResourceId.");
                }
            }
            // The optional filters are combined with AND. If neither id is given, the query has no
            // filter and returns every row.
            var query = Db.From<CustomerContactCreateJob>();

            if (request.CustomerId.HasValue)
            {
                query.Where(x => x.CustomerId == request.CustomerId);
            }
            if (request.ResourceId.HasValue)
            {
                query.Where(x => x.ResourceId == request.ResourceId);
            }

            var response = await Db.SelectAsync(query);
            return response;
        }

        /// <summary>
        /// Get whether the employee is a contact on any new job refferal link for the given customer
        /// if so then if they are deleted from that customer access we have to block them from creating jobs for that customer
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Get(CustomerContactCreateJobAccessRequest request)
        {
            // True when the resource is a contact on at least one customer whose NewJobRequestId
            // is set. A resource linked only to customers without that id yields false.
            var query = Db.From<CustomerContactCreateJob>()
                .Join<CustomerContactCreateJob, Customer>((cccj, customer) => cccj.CustomerId == customer.Id)
                .Where(x => x.ResourceId == request.ResourceId)
                .Where<Customer>(x => x.NewJobRequestId != null);
            var result = await Db.ExistsAsync(query);
            return result;
        }

        /// <summary>
        /// Put a CustomerContactCreateJob
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="WorkBookMessageException"></exception>
        /// <exception cref="Exception"></exception>
        public async Task<CustomerContactCreateJob?> Put(CustomerContactCreateJob request)
        {


            // The service lookups below confirm that both ids exist as resources. The database
            // checks after them go further: the customer must have a Customer row, and the
            // resource must be of type Employee.
            var validCustomer = await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId }, "GET");
            if (validCustomer == null)
            {
                throw new WorkBookMessageException("Please provide a valid CustomerId.");
            }

            var validResource = await ResolveAsync<Resource>(new ResourceRequest { Id = request.ResourceId }, "GET");
            if (validResource == null)
            {
                throw new WorkBookMessageException("Please provide a valid ResourceId.");
            }

            var querycust = Db.From<Customer>()
                .Where(x => x.Id == request.CustomerId);
            var existscust = await Db.ExistsAsync(querycust);
            if (!existscust)
            {
                throw new Exception("Invalid customer id");
            }

            var queryres = Db.From<Resource>()
               .Where(x => x.Id == request.ResourceId && x.TypeId == (int)ResourceTypes.Employee);
            var existsres = await Db.ExistsAsync(queryres);
            if (!existsres)
            {
                throw new Exception("Invalid resource id");
            }

            // Each customer and resource pair may appear only once. A second Put for the same pair
            // throws the duplicate-record message.
            var query = Db.From<CustomerContactCreateJob>()
                .Where(x => x.ResourceId == request.ResourceId && x.CustomerId == request.CustomerId);

            var exists = await Db.ExistsAsync(query);

            if (exists)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.duplicateRecord), MessageEnum.duplicateRecord);
            }

            // The new identity is read back so the stored row, including any values set by the
            // database, is returned.
            var response = (int)await Db.InsertAsync(request, selectIdentity: true);

            return await Db.SingleByIdAsync<CustomerContactCreateJob>(response);

        }

        /// <summary>
        /// Delete a CustomerContactCreateJob
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Delete(CustomerContactCreateJobDeleteRequest request)
        {
            // The row is deleted by Id alone, and true is returned whether or not a row existed.
            await Db.DeleteByIdAsync<CustomerContactCreateJob>(request.Id);
            return true;
        }
        #endregion

        public async Task Post(ResourceCustomerMergeRequest request)
        {
            // With ThrowMessage set, each access check throws itself when it fails, so its
            // response is not inspected.
            await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest()
            {
                ThrowMessage = true,
                ResourceId = request.FromCustomerId
            }, "GET");

            await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest()
            {
                ThrowMessage = true,
                ResourceId = request.ToCustomerId
            }, "GET");

            #region check folder existence
            // Both folder lists are read before the merge procedure runs. The document loop below
            // therefore works from the pre-merge folders.
            var fromCustomerFolders = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)", new
            {
                resourceId = request.FromCustomerId,
            });

            var toCustomerFolders = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)", new
            {
                resourceId = request.ToCustomerId,
            });

            // If the source has folders but the target has none, there would be nowhere to move
            // documents, so the merge is refused before anything changes. This check also
            // guarantees that First() below finds an entry whenever the loop runs.
            if (fromCustomerFolders.Count() > 0 && toCustomerFolders.Count() == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SystemFolderNotSpecified), MessageEnum.SystemFolderNotSpecified);
            #endregion check folder existence

            using (var sp = Db.SqlProc("CustomerMerge",
                new
                {

                    m = this.UserSession.UserId,
                    c1 = request.FromCustomerId,
                    c2 = request.ToCustomerId
                }))
            {

                await sp.ExecuteNonQueryAsync();
            }

            #region link documents
            // GetValueOrDefault turns a null provider id into 0, so such folders are skipped. For
            // example, with source folders whose provider ids are 3 and null, only the folder with
            // provider 3 is merged.
            foreach (var q in fromCustomerFolders.Where(x=> x.StorageProviderId.GetValueOrDefault() > 0))
            {
                // Every qualifying source folder is merged into the same destination, the target's
                // first folder and its provider.
                await this.ResolveAsync(new DocumentsMergeRequest()
                {
                    Id = q.StorageProviderId.Value,
                    DirectoryPath = q.UNC,
                    Destination = toCustomerFolders.First().UNC,
                    DestinationProviderId = toCustomerFolders.First().StorageProviderId.Value

                }, "POST");
            }
            #endregion link documents
        }
    }
}
