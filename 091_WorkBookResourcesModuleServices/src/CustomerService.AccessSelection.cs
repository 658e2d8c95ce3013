/*
 * Handles customer access selection, prospect-to-customer conversion and customer–debtor links.
 * The eight bulk access endpoints share one pattern: a caller may act on their own user id, or on
 * any id when their account type is 1, and each endpoint passes a fixed Action code to the
 * ResAccessUserUpdate procedure. Prospect conversion reads the resource's folder, runs the
 * conversion procedure and reads the folder again. When the storage service confirms the old
 * folder exists, it moves that folder into the new one, then notifies the pipeline and resource
 * channels. The debtor methods check ids and access, read or create CustomerDebtor rows, and
 * broadcast create notifications for new links.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
    public partial class CustomerService : WorkBookService
    {
        /// <summary>
        /// Every access endpoint below follows this shape: a guard, then one procedure call whose
        /// scalar result is discarded, then true. Only the Action code differs: 20, 24 and 26
        /// select; 30, 32, 34, 36 and 38 deselect.
        /// </summary>
        public async Task<bool> Post(CustomersAccessSelectAllRequest request)
        {
            // check access
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
            {
                // This is a plain Exception rather than a WorkBookMessageException, so no
                // MessageEnum travels with it.
                throw new Exception("You do not have access to do this");
            }

            // UID is always the caller and ResId the target. The two differ only when an
            // account-type-1 caller posts someone else's id. CustId is sent as null, so no single
            // customer is named.
            await Db.SqlScalarAsync<int>(
                "exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    // SelectAll
                    Action = 20
                });

            return true;
        }

        /// <summary>
        /// Same guard and call as select-all, with Action 24.
        /// </summary>
        public async Task<bool> Post(CustomersAccessSelectAllActiveJobsRequest request)
        {
            // check access
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
            {
                throw new Exception("You do not have access to do this");
            }

            await Db.SqlScalarAsync<int>(
                "exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    // SelectAllActiveJobs
                    Action = 24
                });

            return true;
        }

        /// <summary>
        /// Same guard and call, with Action 26.
        /// </summary>
        public async Task<bool> Post(CustomersAccessSelectAllActiveJobsMyCompanyRequest request)
        {
            // check access
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
            {
                throw new Exception("You do not have access to do this");
            }

            await Db.SqlScalarAsync<int>(
                "exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    // SelectAllActiveJobMyCompany
                    Action = 26
                });

            return true;
        }

        /// <summary>
        /// Same guard and call, with Action 30.
        /// </summary>
        public async Task<bool> Post(CustomersAccessDeselectAllRequest request)
        {
            // check access
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
            {
                throw new Exception("You do not have access to do this");
            }

            await Db.SqlScalarAsync<int>(
                "exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,

                    // deselectAll
                    Action = 30
                });

            return true;
        }

        /// <summary>
        /// Same guard and call, with Action 38.
        /// </summary>
        public async Task<bool> Post(CustomersAccessDeselectNonActiveRequest request)
        {
            // check access
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
            {
                throw new Exception("You do not have access to do this");
            }

            await Db.SqlScalarAsync<int>(
                "exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    // deselect non active customers
                    Action = 38
                });

            return true;
        }

        /// <summary>
        /// Same guard and call, with Action 36.
        /// </summary>
        public async Task<bool> Post(CustomersAccessDeselectWithoutActiveJobsMyCompanyRequest request)
        {
            // check access
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
            {
                throw new Exception("You do not have access to do this");
            }

            await Db.SqlScalarAsync<int>(
                "exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    // deselectWithoutActiveJobs my company
                    Action = 36
                });

            return true;
        }

        /// <summary>
        /// Same guard and call, with Action 34.
        /// </summary>
        public async Task<bool> Post(CustomersAccessDeselectWithoutActiveJobsRequest request)
        {
            // check access
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
            {
                throw new Exception("You do not have access to do this");
            }

            await Db.SqlScalarAsync<int>(
                "exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    // deselectWithoutActiveJobs
                    Action = 34
                });

            return true;
        }

        /// <summary>
        /// Same guard and call, with Action 32.
        /// </summary>
        public async Task<bool> Post(CustomersAccessDeselectActiveRequest request)
        {
            // check access
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
            {
                throw new Exception("You do not have access to do this");
            }

            await Db.SqlScalarAsync<int>(
                "exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    // deselect active customers
                    Action = 32
                });

            return true;
        }

        public async Task<ProspectConvertToCustomer> Post(ResourceProspectConvertToCustomerRequest request)
        {
            // Only zero is rejected here; any other id goes on to the resource lookup.
            if (request.ResourceId == 0)
            {
                throw new WorkBookMessageException("ResourceId is required");
            }

            // The resource is loaded and conversion is refused unless its TypeId is 6, so the
            // procedure never runs for any other type.
            if ((await ResolveAsync<Resource>(new ResourceRequest() {Id = request.ResourceId})).TypeId != 6)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceMessageProspectToCustomerOnlyWorkWithProspectMessage), MessageEnum.ResourceMessageProspectToCustomerOnlyWorkWithProspectMessage);
            }

            // The folder is read before the procedure runs so the location held beforehand is
            // kept. Only the first row is used, and an empty list leaves clientFolder null, which
            // skips the whole folder step.
            var prospectFolder = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)", new { resourceId = request.ResourceId });
            var clientFolder = prospectFolder.FirstOrDefault();

            var prcQuery = "ResCreateConvert";
            // The procedure runs with the caller's id and type 3. Every later step keeps using the
            // same ResourceId.
            using (var proc = Db.SqlProc(prcQuery, new { actuId = UserSession.UserId, resourceId = request.ResourceId, type = 3 }))
            {
                await proc.ExecuteNonQueryAsync();
            }

            var prospectConvert = new ProspectConvertToCustomer();

            if (clientFolder != null)
            {
                // The same query is repeated after the procedure, so it returns the folder as it
                // stands after conversion; that folder is the move destination.
                var newCustomerFolders = await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)", new { resourceId = request.ResourceId});
                var newCustomerFolder = newCustomerFolders.FirstOrDefault();

                // ResourceId is only filled in when a folder existed before conversion; otherwise
                // it keeps the default value of ProspectConvertToCustomer.
                prospectConvert.ResourceId = request.ResourceId;

                var folderExists = false;
                try
                {
                    // A HEAD request asks the documents service whether the old folder path still
                    // exists on its storage provider.
                    var response = await ResolveAsync<HttpResult>(new DocumentsHeadRequest
                    {
                        Id = clientFolder.StorageProviderId.Value, DirectoryPath = clientFolder.UNC
                    }, "HEAD");

                    folderExists = response.StatusCode == HttpStatusCode.OK;
                }
                catch (HttpError e)
                {
                    // An HttpError carrying status 200 also counts as found. Only HttpError is
                    // caught, so any other exception ends the conversion after the procedure has
                    // already run.
                    folderExists = e.StatusCode == HttpStatusCode.OK;
                }

                if (folderExists)
                {
                    // The move goes through RunInProcessAsync with SkipAccessCheck set, so the
                    // caller's own document access is not checked for the move.
                    await RunInProcessAsync(async () =>
                    {
                        // move existing folder into new customer folder
                        await ResolveAsync<bool>(new DocumentsModifyInternalRequest()
                        {
                            Id = clientFolder.StorageProviderId.Value,
                            DirectoryPath = clientFolder.UNC,
                            Destination = newCustomerFolder.UNC,
                            DestinationProviderId = newCustomerFolder.StorageProviderId.Value,
                            SkipAccessCheck = true
                        }, "Move");
                    });

                    // The flag is set once the move call returns; the move's bool result is not
                    // inspected.
                    prospectConvert.CustomerFolderMoved = true;
                }
            }
            else
            {
                // When a folder existed but the HEAD check did not report 200, neither branch sets
                // the flag, so it keeps the object's default.
                prospectConvert.CustomerFolderMoved = false;
            }

            // All three notifications are sent whatever happened to the folder. PipelineId is
            // passed straight through from the request.
            SendToChannel("PipelineConvert", new { Id = request.ResourceId, Type = "Update" });

            SendToChannel("PipelineUpdated", new { Id = request.PipelineId, Type = "Update" });

            SendToChannel(new ResourceUpdatedNotification()
            {
                Id = request.ResourceId,
                ResourceType = 3,
                Type = NotificationType.Update
            });
            return prospectConvert;
        }

        public async Task<CustomerDebtorVisualization> Get(CustomerDebtorVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The response of the access check is not inspected, so only an error thrown by that
            // call stops the method.
            await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest
            {
                ResourceId = request.CustomerId
            });

            // The optional filters below are added to this query and combine with the customer
            // filter, so each one only narrows the result.
            var q = Db.From<CustomerDebtorVisualization>()
                .Where(x => x.CustomerId == request.CustomerId);

            if (request.Id.HasValue)
            {
                q.Where(x => x.Id == request.Id);
            }

            if (request.DebtorId.HasValue)
            {
                q.Where(x => x.DebtorId == request.DebtorId);
            }

            // With only CustomerId set, several rows can match and only one is returned; OrmLite's
            // SingleAsync gives null when nothing matches.
            var result = await Db.SingleAsync<CustomerDebtorVisualization>(q);
            return result;
        }

        public async Task<List<CustomerDebtorVisualization>> Get(CustomerDebtorsVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The same access check as the single-item Get runs first; the list is every
            // visualization row for the customer, unfiltered by debtor.
            await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest
            {
                ResourceId = request.CustomerId
            });

            var q = Db.From<CustomerDebtorVisualization>()
                .Where(x => x.CustomerId == request.CustomerId);

            var result = await Db.SelectAsync<CustomerDebtorVisualization>(q);

            return result;
        }

        public async Task<CustomerDebtor> Put(CustomerDebtorPutRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Each id must be positive; zero or negative values fail before any database work.
            if (request.CustomerId <= 0)
            {
                throw new ArgumentException("Customer id is required!");
            }

            if (request.CompanyId <= 0)
            {
                throw new ArgumentException("Company id is required!");
            }

            if (request.DebtorId <= 0)
            {
                throw new ArgumentException("Debtor id is required!");
            }

            var customer = await ResolveAsync<Resource>(new ResourceRequest()
            {
                Id = request.CustomerId
            });

            // A resource that resolves to null is refused with a user-facing message, before the
            // direct table checks below.
            if (customer == null)
            {
                throw new WorkBookMessageException("Please provide a valid CustomerId.");
            }

            // The checks run in order customer, company, debtor, so the error names the first id
            // that fails. The customer is checked again directly against the Customer table even
            // after the resource lookup.
            var qCustomer = Db.From<Customer>()
                .Where(x => x.Id == request.CustomerId);

            if (!await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Customer>(qCustomer))
            {
                throw new Exception("Invalid customer id");
            }

            var qCompany = Db.From<Company>()
                .Where(x => x.Id == request.CompanyId);

            if (!await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company>(qCompany))
            {
                throw new Exception("Invalid company id");
            }

            // The debtor must belong to the given company and have AccountType 0; a valid debtor
            // id from another company fails here.
            var qDebtor = Db.From<FinancialPartner>()
                .Where(x =>
                    x.Id == request.DebtorId
                    && x.CompanyId == request.CompanyId
                    && x.AccountType == 0);

            if (!await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(qDebtor))
            {
                throw new Exception("Invalid debtor id");
            }

            // A link with the same customer, company and debtor triple is refused, so that triple
            // appears at most once through this method.
            var qExisting = Db.From<CustomerDebtor>()
                .Where(x =>
                    x.CustomerId == request.CustomerId
                    && x.CompanyId == request.CompanyId
                    && x.DebtorId == request.DebtorId);

            if (await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Resources.CustomerDebtor>(qExisting))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceCustomerDebtorAlreadyExistsMessage), MessageEnum.ResourceCustomerDebtorAlreadyExistsMessage);
            }

            var custdebt = new WorkBook.Shared.ServiceModel.DTO.Resources.CustomerDebtor
            {
                CustomerId = request.CustomerId,
                CompanyId = request.CompanyId,
                DebtorId = request.DebtorId,
                Primary = request.Primary,
                Blocked = request.Blocked,
                DeliveryDebtorOnly = request.DeliveryDebtorOnly
            };
            // With selectIdentity true, InsertAsync returns the new identity as a long, which is
            // cast to int and copied back onto the returned object.
            var id = await Db.InsertAsync(custdebt, true);
            
            custdebt.Id = (int)id;

            // The notification carries the object with its new Id, so listeners receive the stored
            // key.
            SendToChannel(new CustomerDebtorLinkNotification(custdebt, NotificationType.Create));

            return custdebt;
        }

        public async Task<CustomerDebtor> Put(CreateNewDebtorAccountRequest request)
        {
            // Unlike the link Put, this method has no null or positive-id checks; the resource
            // lookup is the first validation.
            var customer = await ResolveAsync<Resource>(new ResourceRequest()
            {
                Id = request.CustomerId
            });

            if (customer == null)
            {
                throw new WorkBookMessageException("Please provide a valid CustomerId.");
            }

            // Finance access is checked for the target company before anything is created.
            await CheckAccessToFinance(request.CompanyId, true);

            int debtorId;

            // The procedure creates a debtor account from the customer's data, using the given
            // debtor group, VAT and tax code, and reports the new account id.
            using(var proc = Db.SqlProc("ArpCreateFromCust", new
            {
                ACTUID = UserSession.UserId,
                ARPCustId = request.CustomerId,
                ARPCoId = request.CompanyId,
                ARPArGrpId = request.DebtorGroupId,
                ARPVatId = request.DebtorVatId,
                ARPArTaxId = request.DebtorTaxCodeId
            }))
            {
                // The output parameter must be added before execution; its Value is only filled in
                // once the procedure has run.
                var debtorIdParam = proc.AddParam("ArpAccId", null, ParameterDirection.Output, DbType.Int32);
                await proc.ExecuteNonQueryAsync();
                debtorId = Convert.ToInt32(debtorIdParam.Value);
            }

            // The link row is looked up by the new debtor id and the customer, and is returned
            // with both notifications.
            var q = Db.From<CustomerDebtor>().Where(x => x.DebtorId == debtorId && x.CustomerId == request.CustomerId);

            var result = await Db.SingleAsync<CustomerDebtor>(q);

            // Two create notifications go out: one for the new finance debtor in its company and
            // one for the customer–debtor link.
            SendToChannel(new FinanceDebtorUpdatedNotification()
            {
                Id = debtorId,
                CompanyId = request.CompanyId,
                Type = NotificationType.Create
            });

            SendToChannel(new CustomerDebtorLinkNotification(result, NotificationType.Create));

            return result;
        }
    }
}
