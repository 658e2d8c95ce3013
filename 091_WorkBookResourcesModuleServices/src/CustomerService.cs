// using Service.Shared; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.DataAccess.Where; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

    [Authenticate]
    public partial class CustomerService : WorkBookService
    {   
        public async Task<Customer> Put(CustomerCreateRequest request)
        {
            // Null or empty codes skip the lookup; a non-empty code must match a CountryDTO row,
            // so an unknown code fails before anything is written.
            if (!string.IsNullOrEmpty(request.CountryCode))
            {
                bool isValid = await Db.ExistsAsync<Shared.ServiceModel.DTO.Core.CountryDTO>(x => x.CountryCode == request.CountryCode);
                if (!isValid)
                {
                    throw new WorkBookServerException("Invalid CountryCode");
                }
            }
            // The finance access check runs before the stored procedure, so if it throws, no
            // customer is created.
            if (request.CreateDebtorInCompanyId != null)
                await CheckAccessToFinance(request.CreateDebtorInCompanyId, true);

            // One stored procedure creates the customer and, when CreateDebtorInCompanyId is set,
            // the debtor. The procedure parameter names come from the request property names, so
            // renaming a request property changes the parameter sent.
            using (var sp = Db.SqlProc("ResCreateNewCustomer", new
            {
                request.CustomerName,
                request.Initials,
                request.CustomerTypeId,
                request.ResponsibleEmployeeId,
                request.PriceListId,
                request.LanguageId,
                request.CurrencyId,
                request.JobAdmnistrationFeeId,
                request.AddressLine1,
                request.AddressLine2,
                request.CountryCode,
                request.PostCode,
                request.CityName,
                request.CountryStateId,
                request.CountryCountyId,
                request.PublicRegistrationNumber,

                request.CreateDebtorInCompanyId,
                request.WebAddress,
                request.Telephone1,
                request.Telephone2,
                request.Fax,
                request.Email,
                request.TeamId,
                request.IgnoreDuplicate
            }))
            {
                // UID is added apart from the anonymous object because it comes from the session,
                // not the request.
                sp.AddParam("UID", UserSession.UserId);
                // Both ids come back through output parameters that start as null and are only
                // read after ExecuteNonQueryAsync.
                var outparm = sp.AddParam("ResId", null, System.Data.ParameterDirection.Output);
                var debtorOutput = sp.AddParam("ArpAccId", null, System.Data.ParameterDirection.Output);

                await sp.ExecuteNonQueryAsync();

                // A null id means the procedure returned no customer, which is treated as failure.
                var customerId = outparm.ParseDbParameter<int?>();

                if (customerId == null)
                    throw new WorkBookServerException("Failed to add customer.");

                // The insert notification goes out before the debtor is handled, so if the debtor
                // id is missing below, the customer is already saved and announced when the
                // exception is thrown.
                SendToChannel(new ResourceUpdatedNotification
                {
                    Id = customerId.Value,
                    ResourceType = (int)ResourceType.Customer,
                    Type = NotificationType.Insert
                });

                if (request.CreateDebtorInCompanyId != null)
                {
                    // ArpAccId is read only when a debtor was requested; otherwise its value is
                    // ignored.
                    var debtorId = debtorOutput.ParseDbParameter<int?>();

                    if (debtorId == null)
                        throw new WorkBookServerException("Failed to obtain debtorId");

                    //Send notification.
                    var sqlExpression = Db
                        .From<CustomerDebtor>()
                        .Where(x => x.CompanyId == request.CreateDebtorInCompanyId &&
                                    x.CustomerId == customerId && x.DebtorId == debtorId);

                    // SingleOrDefault throws if more than one link row matches. If none matches,
                    // the result is null and both debtor notifications are skipped without an
                    // error.
                    CustomerDebtor customerDebtor = (await Db.SelectAsync(sqlExpression)).SingleOrDefault();

                    if (customerDebtor != null)
                    {
                        SendToChannel(new CustomerDebtorLinkNotification(customerDebtor, NotificationType.Insert));
                        SendToChannel(new FinanceDebtorUpdatedNotification
                        {
                            Id = debtorId.Value,
                            CompanyId = request.CreateDebtorInCompanyId.Value,
                            Type = NotificationType.Insert
                        });
                    }

                }

                // The customer is read back from the table rather than built from the request, so
                // the caller gets the values the procedure stored.
                return await Db.SingleAsync<Customer>(x => x.Id == customerId);
            }
        }

        /// <summary>
        /// This runs the resource access check for the customer id, then tests whether any Job
        /// belongs to a CustomerProject of that customer. Patch uses it to block type changes.
        /// </summary>
        public async Task<bool> Get(CustomerHasJobsRequest request)
        {
            await ResolveAsync(new ResourceAccessCheckRequest
            {
                ResourceId = request.Id
            });

            SqlExpression<Job> sqlExpression = Db.From<Job>()
                .Join<CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Where<CustomerProject>(x => x.ResourceId == request.Id);

            return await ServiceStackHacks.ExistsAsync(Db, sqlExpression);

        }

        /// <summary>
        /// The full customer is turned into a patch dictionary and sent through Patch, so a full
        /// update gets the same checks and notification as a partial one.
        /// </summary>
        public async Task<Customer> Post(Customer request)
        {
            return await Patch(new CustomerPatchRequest
            {
                // Create patch obejct
                Patch = CreatePatchDictionary(request)
            });
        }

        public async Task<Customer> Patch(CustomerPatchRequest request)
        {
            ReuseConnection();

            // The patch object is built from the request dictionary and the user session. Its
            // Current record supplies the id and field values that the checks below read.
            IPatchDataObject<Customer> patchDataObject = await this.PatchObject(this._userSessionProvider, request.Patch);
            Customer currentRecord = patchDataObject.Current;
            // The setup access check needs the record's id, so it can only run after the patch
            // object has loaded Current.
            await ResolveAsync(new ResourceForSetupAccessRequest { ResourceId = currentRecord.Id });

            // Because of the && short-circuit, the job query runs only when TypeId is part of the
            // change. The Get call also runs its own access check.
            if (
                patchDataObject.Changed(x => x.TypeId)
                && (await Get(new CustomerHasJobsRequest() { Id = currentRecord.Id }))
            )
            {
                throw MessageException(MessageEnum.CustomerNotChangeTypeDueToJobs);
            }

            if (patchDataObject.Changed(x => x.TemplateInvoiceId))
            {
                // A null template id is allowed without any lookup. Only a non-null id must point
                // to an existing Invoice.
                if (currentRecord.TemplateInvoiceId != null)
                {
                    SqlExpression<Invoice> sqlExpression = Db.From<Invoice>().Where(x => x.Id == currentRecord.TemplateInvoiceId);

                    bool exist = await ServiceStackHacks.ExistsAsync(Db, sqlExpression);

                    if (!exist)
                    {
                        // The ¤T1¤ placeholder in the localized message is replaced with the
                        // missing invoice id.
                        throw new WorkBookMessageException(GetMessage(MessageEnum.NotFoundGeneralWithId).Replace("¤T1¤", currentRecord.TemplateInvoiceId.ToString()), MessageEnum.NotFoundGeneralWithId);
                    }
                }
            }

            if (patchDataObject.Changed(x => x.PricelistId))
            {

                // As with the template invoice, a null price list id passes; a non-null one must
                // exist in PriceList.
                if (currentRecord.PricelistId != null)
                {
                    if (!(await Db.ExistsAsync<PriceList>(pl => pl.Id == currentRecord.PricelistId.Value)))
                    {
                        throw MessageException(MessageEnum.PricelistNotFound);
                    }
                }
            }

            // Nothing is written until every check above has passed. The update notification
            // follows only a successful Execute.
            Customer result = await patchDataObject.Execute();

            SendToChannel(new ResourceUpdatedNotification
            {
                Id = currentRecord.Id,
                ResourceType = (int)ResourceType.Customer,
                Type = NotificationType.Update
            });

            return result;
        }

        public async Task<Customer> Get(CustomerRequest request)
        {

            // A null result from the resource lookup is treated as an invalid id, before any
            // customer query runs.
            var validateCustomer = await ResolveAsync(new ResourceRequest
            {
                Id = request.Id
            });

            if (validateCustomer == null)
            {
                throw new WorkBookMessageException("Please provide a valid CustomerId.");
            }

            // Going through the array overload applies the same visibility filter. A customer the
            // user cannot see comes back as an empty list, which becomes a 404.
            List<Customer> result = await Get(new[] { new CustomerRequest { Id = request.Id } });

            if (result.Count < 1)
            {
                throw HttpError.NotFound("Customer not found");
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// This returns the requested customers that are also in the caller's visible set. A null
        /// array throws, and an empty array returns an empty list without touching the database.
        /// </summary>
        public async Task<List<Customer>> Get(CustomerRequest[] request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.Length == 0)
            {
                return new List<Customer>();
            }

            await ResolveAsync(new ResourceRequest()
            {
                Id = this.UserSession.UserId
            });

            SqlExpression<Customer> expression = (await getCustomers());
            // Rows are sorted by Active descending. For employees they are then sorted by their
            // access Display flag descending, and finally by Name ascending.
            expression.OrderByDescending<ResourceCommonDTO>(x => x.Active);
            // getCustomers only joins ResourceAccessDTO for employees and throws for any other
            // type, so the Display ordering always has its joined table.
            if (this.UserSession.ResourceTypeId == (int)ResourceType.Employee)
            {
                expression.ThenByDescending<ResourceAccessDTO>(x => x.Display);
            }

            expression.ThenBy(x => x.Name);

            //Apply ids from parameter.
            expression.WBIn(x => x.Id, request.Select(y => y.Id));

            return await Db.WBSelectAsync(expression);
        }

        /// <summary>
        /// The loop body runs at most once, because every path returns or breaks. Without both Skip
        /// and Take, the whole visible list is returned. With both, one page is taken, for example
        /// Skip=20 and Take=10 gives at most ten customers.
        /// </summary>
        public async Task<List<Customer>> Get(CustomersRequest request)
        {
            Resource userResource = await ResolveAsync(new ResourceRequest()
            {
                Id = this.UserSession.UserId
            });
            List<Customer> customers = new List<Customer>();
            while (true)
            {
                SqlExpression<Customer> expression = (await getCustomers(onlyMyClientList: false)); // Current user used in getCustomers
                // If only one of Skip or Take is set, the request is treated as unpaged.
                if (!request.Skip.HasValue || !request.Take.HasValue)
                {
                    // Unlike the array overload, Active is sorted ascending here, so inactive
                    // (false) rows come first.
                    expression.OrderBy(x => x.Active);
                    expression.ThenBy(x => x.Name);
                    return await Db.SelectAsync(expression);
                }

                expression.Limit(request.Skip.Value, request.Take.Value);
                expression.OrderBy(x => x.Active);
                expression.ThenBy(x => x.Name);

                customers = await Db.WBSelectAsync(expression);
                // An empty page ends the loop, and the empty list is returned below.
                if (!customers.Any())
                {
                    break;
                }

                // The page ids are selected again from Customer alone, without the access joins,
                // with the same Active and Name order.
                SqlExpression<Customer> finalExpression = Db.From<Customer>();
                finalExpression.OrderBy(x => x.Active);
                finalExpression.ThenBy(x => x.Name);
                finalExpression.WBIn(x => x.Id, customers.Select(x => x.Id));
                customers = await Db.WBSelectAsync(finalExpression);
                return customers;
            }

            return customers;
        }

        public async Task<SqlExpression<Customer>> Get(CustomerSqlExpressionRequest request)
        {
            // This exposes the visibility expression to other services. A null CustomerDisplay is
            // treated as false, so the Display filter is not applied.
            return await getCustomers(request.ResourceId, request.CustomerDisplay.GetValueOrDefault());
        }

        /// <summary>
        /// This builds the query of customers that a resource may see. It uses the session type
        /// when no id or the caller's own id is given, and otherwise resolves the resource to get
        /// its type.
        /// </summary>
        private async Task<SqlExpression<Customer>> getCustomers(int? resourceId = null, bool onlyMyClientList = false)
        {
            int resourceType;
            if (resourceId == null || resourceId == this.UserSession.UserId)
            {
                resourceId = this.UserSession.UserId;
                resourceType = this.UserSession.ResourceTypeId;
            }
            else
            {
                resourceType = (await ResolveAsync(new ResourceRequest()
                {
                    Id = resourceId.Value
                })).TypeId;
            }

            SqlExpression<Customer> expression = Db.From<Customer>();
            // The inner join to Resource on the same id keeps only customers that have a Resource
            // row.
            expression.Join<Resource>((c, r) => c.Id == r.Id);

            switch ((ResourceType)resourceType)
            {
                case ResourceType.Employee:
                    // Employees see only customers that have an access row for this resource with
                    // AccessLevel true. onlyMyClientList further limits this to rows with Display
                    // true. Any other resource type throws.
                    expression.Join<ResourceAccessDTO>((cust, access) => cust.Id == access.CustomerId && access.ResourceId == resourceId && access.AccessLevel == true);
                    if (onlyMyClientList)
                        expression.Where<ResourceAccessDTO>(x => x.Display == true);
                    break;
                default:
                    throw new Exception("Unknown resource type");
            }

            // The resolved expression is narrowed to its Id column. Its ids are loaded into memory
            // and then applied to this query as an IN list, so large id sets become a long
            // parameter list.
            SqlExpression<Resource> customerOverviewSQLExpression = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest());

            customerOverviewSQLExpression.Select(x => x.Id);

            List<int> customerIds = await this.Db.ColumnAsync<int>(customerOverviewSQLExpression);

            expression.WBIn(x => x.Id, customerIds);

            return expression;
        }

        /// <summary>
        /// Calls stored procedure "CustCheckCreditMax", which checks if a customer has reached maximum credit.
        /// </summary>
        /// <param name="request"></param>
        /// <returns>true if complete, otherwise throw error</returns>
        public async Task<bool> Post(CustomerCheckCreditMaxRequest request)
        {
            // UserId is left unset, so the internal handler falls back to the session user.
            return await Get(new CustomerCheckCreditMaxInternalRequest { CustomerId = request.CustomerId });
        }

        /// <summary>
        /// Calls stored procedure "CustCheckCreditMax", which checks if a customer has reached maximum credit.
        /// </summary>
        /// <param name="request"></param>
        /// <returns>true if complete, otherwise throw error</returns>
        public async Task<bool> Get(CustomerCheckCreditMaxInternalRequest request)
        {
            // When UserId is null, the session user's id is sent as UID. The procedure's result is
            // not read, and true is returned once it has run.
            using (var sp = Db.SqlProc("CustCheckCreditMax", new
            {
                UID = request.UserId.GetValueOrDefault(this.UserSession.UserId),
                request.CustomerId
            })
            )
            {
                await sp.ExecuteNonQueryAsync();
            }

            return true;
        }

        [RequiredRole("Employee")]
        public async Task<ResourceAccessDTO> Get(CustomerAccessRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Here Id is the primary key of the access row, not a resource id.
            ResourceAccessDTO access = (await Db.SingleByIdAsync<ResourceAccessDTO>(request.Id));
            // Accounts whose type value is above Advanced may read only their own access rows.
            if (
                this.UserSession.UserAccountType > (int)UserAccountTypeEnum.Advanced
                && access.ResourceId != this.UserSession.UserId
            )
            {
                throw new Exception("Only advanced users can read this information for other users");
            }
            return access;
        }

        [RequiredRole("Employee")]
        public async Task<List<ResourceAccessDTO>> Get(CustomersAccessRequest request)
        {
            // Here Id is a resource id, so every row shares that ResourceId. The check fails
            // exactly when the list is non-empty and the id is not the caller's. An empty list is
            // returned without error.
            List<ResourceAccessDTO> access = (await Db.SelectAsync<ResourceAccessDTO>(x => x.ResourceId == request.Id));
            if (
                this.UserSession.UserAccountType > (int)UserAccountTypeEnum.Advanced
                && access.Any(x => x.ResourceId != this.UserSession.UserId)
            )
            {
                throw new Exception("Only advanced users can read this information for other users");
            }
            return access;
        }

        [RequiredRole("Employee")]
        public async Task<ResourceAccessVisualization> Get(CustomerAccessVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The access row is joined to its customer so that the customer's Name and Active are
            // projected into the visualization type.
            SqlExpression<ResourceAccessDTO> raExpression = Db.From<ResourceAccessDTO>();
            raExpression.Join<Customer>((ra, c) => ra.CustomerId == c.Id);
            raExpression.Where(x => x.Id == request.Id);
            raExpression.Select<ResourceAccessDTO, Customer>((ra, c) => new
            {
                ra.Id,
                ra.CustomerId,
                ra.ResourceId,
                ra.AccessLevel,
                ra.Display,
                c.Name,
                c.Active
            });

            ResourceAccessVisualization item = await Db.SingleAsync<ResourceAccessVisualization>(raExpression);
            // The customer access check can only run after the row is loaded, because the customer
            // id comes from that row. The own-rows rule then applies as in the other access reads.
            await ResolveAsync(new ResourceAccessCheckRequest { ResourceId = item.CustomerId });

            if (
                 this.UserSession.UserAccountType > (int)UserAccountTypeEnum.Advanced
                && item.ResourceId != this.UserSession.UserId
             )
            {
                throw new Exception("Only advanced users can read this information for other users");
            }
            return item;
        }
    }
}
