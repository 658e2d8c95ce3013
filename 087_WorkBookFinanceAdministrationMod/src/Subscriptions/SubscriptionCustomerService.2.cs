/*
 * Handles partial updates, soft deletion, and note reads and edits for subscription customers.
 * Each entry point first awaits the single-customer Get for the affected subscription customer and
 * discards the result, so the operation passes through that lookup before touching data; a note
 * lookup that finds nothing is the one exception. Patch builds a patch object from a field
 * dictionary, restricts which fields may differ, validates each changed field against currencies,
 * enums, countries, debtors, projects, invoices, jobs and resources, then executes it. Delete
 * removes no rows: once no invoice references the customer, it sends an Expired patch back through
 * Patch, so the same validation path applies. Note patches allow only the Note field and stamp the
 * update time and user before executing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Languages; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtors; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Inventory; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Debtors; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Finance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
// using WorkBook.Shared.ServiceModel.Requests.Inventory; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Template; (namespace held by no part)
using static WorkBook.RestEngine.Patching.PatchDataObjectExtensions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    /// <summary>
    /// Service methods for Subscription Customers
    /// </summary>
    public partial class SubscriptionCustomerService : WorkBookService
    {
        /// <summary>
        /// Patch an existing <see cref="SubscriptionCustomer"/> on <see cref="HttpMethods.Patch"/> partial update
        /// </summary>
        /// <returns><see cref="SubscriptionCustomer"/> as the HTTP Response when posting the request</returns>
        /// <response code="200">Ok</response>
        /// <response code="11000051">Validation Exception: BelongCurrencyToPrepaidAgreements</response>
        /// <response code="63554">Validation Exception: CurrencyBlocked</response>
        /// <response code="66328">Validation Exception: CurrencyNotFound</response>
        /// <response code="66546">Validation Exception: InvoiceIntervalNumberNotValid</response>
        /// <response code="62930">Validation Exception: CountryCodeNotExists</response>
        /// <response code="66413">Validation Exception: CustomerDebtorRelationNotFound</response>
        /// <response code="40000024">Validation Exception: CreditorNotFound</response>
        /// <response code="40000028">Validation Exception: CreditorBlocked</response>
        /// <response code="66609">Validation Exception: JobNotConnectedToCustomer</response>
        /// <response code="65857">Validation Exception: InvoiceTemplateNotFound</response>
        /// <response code="64509">Validation Exception: InvoiceTemplateNotFromSameCompany</response>
        /// <response code="66303">Validation Exception: InvoiceResponsibleIsNotActive</response>
        /// <response code="401">Unauthorized</response>
        [RequiredRole("2")]
        public async Task<SubscriptionCustomer> Patch(SubscriptionCustomerPatchRequest request)
        {
            // PatchObject turns the request's field dictionary into an object exposing Original
            // and Current versions. Every check below reads these, and Execute at the end is
            // reached only if no check throws.
            var partialPatch = await PatchDataObjectExtensions.PatchObject<SubscriptionCustomer>(this, _userSessionProvider, request.Patch);

            // The result is discarded. The call runs the single-customer Get for the Id taken from
            // partialPatch.Original, so any check or exception it raises happens before the field
            // validation below.
            await Get(new SubscriptionCustomerRequest
            {
                Id = partialPatch.Original.Id
            });

            // Check if only permited values are changed
            partialPatch.CheckForAllowedChanges(x => new
            {
                x.CurrencyId,
                x.AgreementPeriod,
                x.NoticePeriodDays,
                x.InvoiceIntervalType,
                x.InvoiceIntervalNumber,
                x.InvoiceForward,
                x.LastInvoiceDate,
                x.IndexationYearlyPercent,
                x.DeliveryMethod,
                x.DeliveryComment,
                x.RecipientAddressSource,
                x.RecipientName,
                x.AddressLine1,
                x.AddressLine2,
                x.CountryCode,
                x.PostCode,
                x.City,
                x.DebtorId,
                x.ProjectId,
                x.InvoiceTitle,
                x.InvoiceAttContact,
                x.InvoiceIntroductoryText1,
                x.InvoiceIntroductoryText2,
                x.InvoiceIntroductoryText3,
                x.JobNameSuffixText,
                x.InvoiceFinalText1,
                x.InvoiceFinalText2,
                x.InvoiceFinalText3,
                x.InvoicePhaseStart,
                x.InvoicePhaseSubs,
                x.InvoiceLineSuffix,
                x.TemplateInvoiceId,
                x.CustomerOrderNumber,
                x.ResponsibleEmployeeId,
                x.RenewalDate,
                x.EnableInvoiceAccrual,
                x.Expired,
                x.StartDate,
                x.ExpireDate
            });
            
            // Each block below runs only when Changed reports that field as modified, so a patch
            // that omits a field skips that field's checks entirely.
            if (partialPatch.Changed(x => x.CurrencyId))
            {
                // Clearing the currency is rejected: a null CurrencyId falls to the else branch
                // and throws BelongCurrencyToPrepaidAgreements. A non-null value must name an
                // existing currency that is not blocked.
                if (partialPatch.Current.CurrencyId is not null)
                {
                    var currency = await Db.SingleByIdAsync<CurrencyDTO>(partialPatch.Current.CurrencyId);

                    if (currency is null)
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.CurrencyNotFound),
                            MessageEnum.CurrencyNotFound
                        );
                    }

                    if (currency.Blocked)
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.CurrencyBlocked),
                            MessageEnum.CurrencyBlocked
                        );
                    }
                }
                else
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.BelongCurrencyToPrepaidAgreements),
                        MessageEnum.BelongCurrencyToPrepaidAgreements
                    );
                }
            }

            // EnumValueCheck compares the new value against the SubsAgreementPeriod entries. An
            // unknown value throws a plain server exception rather than a coded message.
            if (partialPatch.Changed(x => x.AgreementPeriod))
            {
                if (!EnumValueCheck(WBEnumsEnum.SubsAgreementPeriod, partialPatch.Current.AgreementPeriod.Value))
                {
                    throw new WorkBookServerException("Invalid value for AgreementPeriod, see enum 527 for valid values.");
                }
            }


            if (partialPatch.Changed(x => x.InvoiceIntervalType))
            {
                if (!EnumValueCheck(WBEnumsEnum.SubsAgreementPeriod, partialPatch.Current.InvoiceIntervalType.Value))
                {
                    throw new WorkBookServerException("Invalid value for InvoiceIntervalType, see enum 527 for valid values.");
                }
            }

            // Only negative numbers are rejected: 0 passes and -1 throws
            // InvoiceIntervalNumberNotValid. A null value also passes, because a lifted comparison
            // with null is false.
            if (partialPatch.Changed(x => x.InvoiceIntervalNumber))
            {
                if (partialPatch.Current.InvoiceIntervalNumber < 0)
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.InvoiceIntervalNumberNotValid),
                        MessageEnum.InvoiceIntervalNumberNotValid
                    );
                }
            }

            // A new indexation percentage stamps IndexationLastUpdate on Current with the UTC
            // time, so the stamp goes through the same Execute call as the percentage. It is set
            // after CheckForAllowedChanges, which does not list IndexationLastUpdate, so that
            // check has already run before this server-side field changes.
            if (partialPatch.Changed(x => x.IndexationYearlyPercent))
            {
                partialPatch.Current.IndexationLastUpdate = DateTime.UtcNow;
            }

            // Delivery method
            if (partialPatch.Changed(x => x.DeliveryMethod))
            {
                // The delivery method may be changed but not cleared; null throws before any
                // lookup is made.
                if (partialPatch.Current.DeliveryMethod is null)
                {
                    throw new WorkBookServerException("DeliveryMethod cannot be nulled.");
                }

                // The valid ids come from the SubscriptionDeliveryTypesRequest handler via
                // ResolveAsync. Putting them in a hash set makes the membership test below a
                // single lookup.
                var deliveryMethods = await ResolveAsync<List<SubscriptionDeliveryType>>(new SubscriptionDeliveryTypesRequest());

                var ids = deliveryMethods.Select(x => x.Id).ToWBHashSet();

                if (!ids.Contains(partialPatch.Current.DeliveryMethod.Value))
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.PaymentMethodNotValid),
                        MessageEnum.PaymentMethodNotValid
                    );
                };
            }

            // Recipient Address Source
            if (partialPatch.Changed(x => x.RecipientAddressSource))
            {
                // Same rule as DeliveryMethod: the value may change but may not be cleared, and it
                // must exist in the AddressSource enum list.
                if (partialPatch.Current.RecipientAddressSource is null)
                {
                    throw new WorkBookServerException("RecipientAddressSource cannot be nulled.");
                }

                if (!EnumValueCheck(WBEnumsEnum.AddressSource, partialPatch.Current.RecipientAddressSource.Value))
                {
                    throw new WorkBookServerException("Invalid value for RecipientAddressSource, see enum 567 for valid values.");
                }
            }

            // CountryCode
            if (partialPatch.Changed(x => x.CountryCode))
            {
                // IsNullOrWhiteSpace treats an empty or blank code like null, so a value such as
                // three spaces is rejected here before the country lookup runs.
                if (string.IsNullOrWhiteSpace(partialPatch.Current.CountryCode))
                {
                    throw new WorkBookServerException("CountryCode cannot be nulled.");
                }

                var countryCode = await ResolveAsync<CountryDTO>(new CodeCountryRequest
                {
                    CountryCode = partialPatch.Current.CountryCode
                });

                // A null result from the country lookup means the code is unknown.
                if (countryCode is null)
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.CountryCodeNotExists),
                        MessageEnum.CountryCodeNotExists
                    );
                }
            }

            // Debtor ID
            if (partialPatch.Changed(x => x.DebtorId))
            {
                // Setting DebtorId to null skips every debtor check, so a debtor can be detached.
                // Only a non-null debtor is validated.
                if (partialPatch.Current.DebtorId is not null)
                {
                    // The debtor must be linked to this subscription's CustomerId through a
                    // CustomerDebtor row with Blocked false. A blocked link counts the same as no
                    // link.
                    SqlExpression<CustomerDebtor> qry = Db.From<CustomerDebtor>()
                        .Where(x => x.Blocked == false && x.DebtorId == partialPatch.Current.DebtorId && x.CustomerId == partialPatch.Current.CustomerId);

                    if (!await Db.ExistsAsync(qry))
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.CustomerDebtorRelationNotFound),
                            MessageEnum.CustomerDebtorRelationNotFound
                        );
                    }

                    // After the relation check, the debtor record itself is loaded and must exist
                    // and not be blocked. The fully qualified request type selects the
                    // DebtorRequest from the FinanceAdministration.Debtor namespace.
                    var debtorRow = await ResolveAsync<FinancialPartner>(new Shared.ServiceModel.Requests.FinanceAdministration.Debtor.DebtorRequest
                    {
                        Id = partialPatch.Current.DebtorId.Value
                    });

                    if (debtorRow is null)
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.CreditorNotFound),
                            MessageEnum.CreditorNotFound
                        );
                    }

                    if (debtorRow.Blocked)
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.CreditorBlocked),
                            MessageEnum.CreditorBlocked
                        );
                    }
                }
            }

            // ProjectId
            if (partialPatch.Changed(x => x.ProjectId))
            {
                // Once a project has been set it cannot be removed; null throws.
                if (partialPatch.Current.ProjectId is null)
                {
                    throw new WorkBookServerException("ProjectId cannot be nulled.");
                }

                // The customer-projects lookup is called with LimitWithRetainer set to false, and
                // the new ProjectId must be among the ids it returns for this subscription's
                // CustomerId.
                var projects = await ResolveAsync<IEnumerable<CustomerProject>>(new CustomerProjectsRequest
                {
                    CustomerId = partialPatch.Current.CustomerId,
                    LimitWithRetainer = false
                });

                var projectIds = projects.Select(x => x.Id).ToWBHashSet();

                if (!projectIds.Contains(partialPatch.Current.ProjectId.Value))
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.JobNotConnectedToCustomer),
                        MessageEnum.JobNotConnectedToCustomer
                    );
                }
            }

            // TemplateInvoiceId
            if (partialPatch.Changed(x => x.TemplateInvoiceId))
            {
                // A null TemplateInvoiceId skips validation, so the template can be removed. A
                // non-null id must be an existing invoice whose job belongs to the same company as
                // the subscription customer.
                if (partialPatch.Current.TemplateInvoiceId is not null)
                {
                    var invoice = await ResolveAsync<Invoice>(new InvoiceRequest
                    {
                        Id = partialPatch.Current.TemplateInvoiceId.Value
                    });

                    if (invoice is null)
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.InvoiceTemplateNotFound),
                            MessageEnum.InvoiceTemplateNotFound
                            );
                    }

                    // Company ownership is read from the invoice's job, not from the invoice, so a
                    // second lookup by invoice.JobId is needed.
                    var job = await ResolveAsync<JobViewVisualization>(new JobRequest
                    {
                        Id = invoice.JobId
                    });

                    if (job.CompanyId != partialPatch.Current.CompanyId)
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.InvoiceTemplateNotFromSameCompany),
                            MessageEnum.InvoiceTemplateNotFromSameCompany
                            );
                    }
                }
            }

            if (partialPatch.Changed(x => x.ResponsibleEmployeeId))
            {
                // A null responsible employee is allowed. A non-null id must resolve to an active
                // resource whose TypeId is 2, which the error text calls an employee; inactivity
                // is checked first.
                if (partialPatch.Current.ResponsibleEmployeeId is not null)
                {
                    var resource = await ResolveAsync<Resource>(new ResourceRequest
                    {
                        Id = partialPatch.Current.ResponsibleEmployeeId.Value,
                    });

                    if (!resource.Active)
                    {
                        throw new WorkBookMessageException(
                                GetMessage(MessageEnum.InvoiceResponsibleIsNotActive),
                                MessageEnum.InvoiceResponsibleIsNotActive
                            );
                    }

                    if (resource.TypeId != 2)
                    {
                        throw new WorkBookServerException("ResponsibleEmployeeId must be of resource type 2 (employee).");
                    }
                }
            }

            // This line is reached only if every changed field passed its check, since each
            // failure throws. The object returned by Execute becomes the response.
            return await partialPatch.Execute(true);
        }

        /// <summary>
        /// Deletes a <see cref="SubscriptionCustomer"/> 
        /// </summary>
        /// <returns><see cref="SubscriptionCustomer"/> as the HTTP Response when posting the request</returns>
        /// <response code="200">Ok</response>
        /// <response code="63409">Validation Exception: SubscriptionCustomerNotUsed</response>
        /// <response code="500">Server Exception</response>
        /// <response code="401">Unauthorized</response>
        [RequiredRole("2")]
        public async Task<SubscriptionCustomer> Post(SubscriptionCustomerDeleteRequest request)
        {
            // Holds the patch as field-name to string-value pairs, the same shape that Patch reads
            // from request.Patch.
            Dictionary<string, string> opArray = new();

            // The result is discarded. The Get runs its checks on the customer before the invoice
            // test.
            await Get(new SubscriptionCustomerRequest
            {
                Id = request.Id
            });

            // Any invoice that references this subscription customer blocks the delete with
            // SubscriptionCustomerNotUsed, so only an unreferenced customer is expired.
            if (await Db.ExistsAsync(Db.From<Invoice>().Where(x => x.SubscriptionCustomerId == request.Id)))
            {
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.SubscriptionCustomerNotUsed),
                    MessageEnum.SubscriptionCustomerNotUsed
                );
            }

            // Example: request.Id 42 yields the pairs Id = "42" and Expired = "true". The values
            // are strings because the dictionary type requires them.
            opArray.Add("Id", request.Id.ToString());
            opArray.Add("Expired", "true");
            
            // Deletion is a soft expire routed through Patch. Expired must therefore stay in
            // Patch's allowed list, or deletes will fail that check. Patch's own customer Get runs
            // a second time.
            return await Patch(new SubscriptionCustomerPatchRequest { Patch = opArray });
        }

        /// <summary>
        /// List all <see cref="SubscriptionCustomerNote"/> based on <see cref="SubscriptionCustomerNotesRequest.SubscriptionCustomerId"/>
        /// </summary>
        /// <returns><see cref="SubscriptionCustomer"/> as the HTTP Response when posting the request</returns>
        /// <response code="200">Ok</response>
        /// <response code="500">Server Exception</response>
        /// <response code="401">Unauthorized</response>
        [RequiredRole("2")]
        public async Task<List<SubscriptionCustomerNote>> Get(SubscriptionCustomerNotesRequest request)
        {
            // Checks the parent subscription customer first; the result is discarded.
            await Get(new SubscriptionCustomerRequest
            {
                Id = request.SubscriptionCustomerId
            });

            // Notes are filtered by the parent id, so an id with no notes yields an empty list.
            SqlExpression<SubscriptionCustomerNote> q = Db.From<SubscriptionCustomerNote>();
            q.Where(x => x.SubscriptionCustomerId == request.SubscriptionCustomerId);

            return await Db.SelectAsync(q);
        }

        /// <summary>
        ///  Return a single <see cref="SubscriptionCustomerNote"/>
        /// </summary>
        /// <returns><see cref="SubscriptionCustomerNote"/> as the HTTP Response when posting the request</returns>
        /// <response code="200">Ok</response>
        /// <response code="500">Server Exception</response>
        /// <response code="401">Unauthorized</response>
        [RequiredRole("2")]
        public async Task<SubscriptionCustomerNote> Get(SubscriptionCustomerNoteRequest request)
        {
            // SingleByIdAsync gives null for an unknown id, and that null is returned as the
            // response without any parent check.
            var sub = await Db.SingleByIdAsync<SubscriptionCustomerNote>(request.Id);

            // The parent check needs the note's SubscriptionCustomerId, so it can only run when a
            // note was found.
            if (sub is not null)
            {
                await Get(new SubscriptionCustomerRequest
                {
                    Id = sub.SubscriptionCustomerId
                });
            }

            return sub;
        }

        /// <summary>
        /// Patch an existing <see cref="SubscriptionCustomerNote"/> on <see cref="HttpMethods.Patch"/> partial update
        /// </summary>
        /// <returns><see cref="SubscriptionCustomerNote"/> as the HTTP Response when posting the request</returns>
        /// <response code="200">Ok</response>
        /// <response code="401">Unauthorized</response>
        /// <response code="500">Server Exception</response>
        /// <response code="404">Invalid SharedField value</response>
        [RequiredRole("2")]
        public async Task<SubscriptionCustomerNote> Patch(SubscriptionCustomerNotePatchRequest request)
        {
            // The patch object compares Original and Current for the note.
            var patchObject = await PatchDataObjectExtensions.PatchObject<SubscriptionCustomerNote>(this, _userSessionProvider, request.Patch);

            // CheckForAllowedChanges lists only Note, so Note is the sole field this request is
            // meant to change.
            patchObject.CheckForAllowedChanges(x => new
            {
                x.Note
            });

            // The parent lookup uses Original.SubscriptionCustomerId, which is the value before
            // the patch is applied.
            await Get(new SubscriptionCustomerRequest
            {
                Id = patchObject.Original.SubscriptionCustomerId
            });
    
            // An empty patch returns Current at once and skips both the update stamp and Execute,
            // so an unchanged note keeps its UpdateDate and UpdateResourceId.
            if (patchObject.GetChangedFields().Count == 0)
            {
                return patchObject.Current;
            }

            // The stamps are set on Current after CheckForAllowedChanges has run, so that check
            // never sees them. UpdateDate is UTC, and UpdateResourceId is the session's user.
            if (patchObject.Changed(x => x.Note))
            {
                patchObject.Current.UpdateDate = DateTime.UtcNow;
                patchObject.Current.UpdateResourceId = UserSession.UserId;
            }

            // The object returned by Execute, including the stamps set above, becomes the
            // response.
            return await patchObject.Execute(true);       
        }
    }
}
