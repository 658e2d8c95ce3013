/*
 * Validates a partial update to a subscription customer and applies it only if it passes. The
 * Patch method builds a patch object from the request and reads the stored record. It then limits
 * which properties may change and runs one check for each changed property. Each check looks up
 * related data, such as currency, delivery types, country, debtor, projects, template invoice and
 * its job, or the responsible resource, through the database or other service requests. Any
 * failing check throws a message or server exception, so the patch is executed only after every
 * check has passed.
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
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

public partial class SubscriptionCustomerService : WorkBookService
{
    #region UPAT

    /// <summary>
    /// Returns the SubscriptionCustomer that po.Execute produces. The checks run in a fixed order
    /// and the first failure stops the request. Properties the patch leaves unchanged are not
    /// checked again, even if related data such as a currency or debtor has been blocked since it
    /// was set.
    /// </summary>
    public async Task<SubscriptionCustomer> Patch(

        SubscriptionCustomerPatchRequest request)
    {
        // po exposes both states of the record: Original is the stored value and Current is the
        // value with the patch applied. Every check below reads Current.
        var po = await this.PatchObject(_userSessionProvider, request.Patch);
        // The result is discarded. This read of the stored record by its Id is awaited before any
        // validation, so whatever it enforces for that Id applies first.
        await Get(
            new SubscriptionCustomerRequest {Id = po.Original.Id});

        // Lists the properties the patch may touch. CustomerId and CompanyId are not in the list,
        // yet the debtor, project and template invoice checks compare against them.
        po.CheckForAllowedChanges(
            x => new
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

        #region Logic checks

        // A currency change must name an existing currency that is not blocked. Clearing it is
        // rejected with the missing-currency message instead of being allowed.
        if (po.Changed(x => x.CurrencyId))
        {
            if (po.Current.CurrencyId != null)
            {
                var currency =
                    await Db.SingleByIdAsync<CurrencyDTO>(po.Current.CurrencyId);
                if (currency == null)
                    throw new WorkBookMessageException(GetMessage(
                        MessageEnum.SubscriptionCurrencyNotFound),
                        MessageEnum.SubscriptionCurrencyNotFound);
                if (currency.Blocked)
                    throw new WorkBookMessageException(GetMessage(
                        MessageEnum.SubscriptionCurrencyMarkedAsBlocked),
                        MessageEnum.SubscriptionCurrencyMarkedAsBlocked);
            }
            else
                throw new WorkBookMessageException(GetMessage(
                    MessageEnum.AddSubscriptionCurrencyMissing),
                    MessageEnum.AddSubscriptionCurrencyMissing);
        }

        // The null-forgiving .Value assumes a changed AgreementPeriod still holds a value. The
        // number is checked against the entries of the named enum, not against a fixed range.
        if (po.Changed(x => x.AgreementPeriod))
            if (!EnumValueCheck(WBEnumsEnum.CrmContractAgreementPeriod,
                    po.Current.AgreementPeriod!.Value))
                throw new WorkBookServerException(
                    $"Invalid value for {nameof(po.Current.AgreementPeriod)}, see enum 527 for valid values.");

        // InvoiceIntervalType is checked against the same enum as AgreementPeriod, so both accept
        // the same set of values.
        if (po.Changed(x => x.InvoiceIntervalType))
            if (!EnumValueCheck(WBEnumsEnum.CrmContractAgreementPeriod,
                    po.Current.InvoiceIntervalType!.Value))
                throw new WorkBookServerException(
                    $"Invalid value for {nameof(po.Current.InvoiceIntervalType)}, see enum 527 for valid values.");

        // Only negative numbers are rejected here, so 0 passes this check.
        if (po.Changed(x => x.InvoiceIntervalNumber))
            if (po.Current.InvoiceIntervalNumber < 0)
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.SubscriptionIndexationNegative),
                    MessageEnum.SubscriptionIndexationNegative);

        // Any change to the yearly percent stamps IndexationLastUpdate with the current UTC time
        // on Current, so the stamp is part of the patched state that is executed.
        if (po.Changed(x => x.IndexationYearlyPercent))
        {
            po.Current.IndexationLastUpdate = DateTime.UtcNow;
        }

        // DeliveryMethod cannot be cleared, and a new value must be the Id of one of the delivery
        // types the delivery types request returns.
        if (po.Changed(x => x.DeliveryMethod))
        {
            if (po.Current.DeliveryMethod == null)
                throw new WorkBookServerException(
                    $"{nameof(po.Current.DeliveryMethod)} cannot be nulled.");

            // The delivery type list is fetched again on every change, and only its Ids are kept
            // in a set for the membership test.
            var deliveryTypes = (await
                ResolveAsync<List<SubscriptionDeliveryType>>(
                    new SubscriptionDeliveryTypesRequest())).Select(x => x.Id)
                .ToWBHashSet();

            if (!deliveryTypes.Contains(po.Current.DeliveryMethod!.Value))
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.SubscriptionInvalidDeliveryType),
                    MessageEnum.SubscriptionInvalidDeliveryType);
        }

        // RecipientAddressSource cannot be cleared. A new value must be a valid entry of the
        // contract recipient address source enum.
        if (po.Changed(x => x.RecipientAddressSource))
        {
            if (po.Current.RecipientAddressSource == null)
                throw new WorkBookServerException(
                    $"{nameof(po.Current.RecipientAddressSource)} cannot be nulled.");

            if (!EnumValueCheck(
                    WBEnumsEnum.ContractRecipientAddressSource,
                    po.Current.RecipientAddressSource.Value))
                throw new WorkBookServerException(
                    $"Invalid value for {nameof(po.Current.RecipientAddressSource)}, see enum 567 for valid values.");
        }

        // An empty or whitespace code is rejected before the lookup, so the country request only
        // ever receives a non-blank code.
        if (po.Changed(x => x.CountryCode))
        {
            if (string.IsNullOrWhiteSpace(po.Current.CountryCode))
            {
                throw new WorkBookServerException(
                    $"{nameof(po.Current.CountryCode)} cannot be nulled.");
            }

            // A null response from the country lookup means the code is unknown, and the user gets
            // the invalid-country message.
            var data = await ResolveAsync<CountryDTO>(
                new CodeCountryRequest {CountryCode = po.Current.CountryCode});
            if (data == null)
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.SubscriptionInvalidCountry),
                    MessageEnum.SubscriptionInvalidCountry);
        }

        // Clearing the debtor skips this block, so a null DebtorId is accepted. A new debtor must
        // pass three checks in order: link, existence and blocked state.
        if (po.Changed(x => x.DebtorId)
            && po.Current.DebtorId != null)
        {
            // The debtor must be linked to this subscription's customer through a CustomerDebtor
            // row that is not blocked. A link that exists but is blocked fails the same way as no
            // link at all.
            var existsByNewCustomer = await Db.ExistsAsync(
                Db.From<CustomerDebtor>()
                    .Where(x => x.Blocked == false
                                && x.DebtorId == po.Current.DebtorId
                                && x.CustomerId == po.Current.CustomerId));
            if (!existsByNewCustomer)
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.SubscriptionInvalidDebtor),
                    MessageEnum.SubscriptionInvalidDebtor);

            // Even with a valid link, the debtor record itself is fetched to confirm that it
            // exists and is not blocked.
            var debtor = await ResolveAsync<FinancialPartner>(
                new DebtorRequest
                {
                    Id = (int) po.Current.DebtorId
                });
            if (debtor == null)
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.DebtorNotFound),
                    MessageEnum.DebtorNotFound);

            if (debtor.Blocked)
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.DebtorIsBlocked),
                    MessageEnum.DebtorIsBlocked);
        }

        // ProjectId cannot be cleared. The new project must be among the projects returned for the
        // subscription's customer.
        if (po.Changed(x => x.ProjectId))
        {
            if (po.Current.ProjectId == null)
                throw new WorkBookServerException(
                    $"{nameof(po.Current.ProjectId)} cannot be nulled.");

            // LimitWithRetainer is set to false on the projects request, and the returned project
            // Ids are collected into a set for the membership test.
            var data = await ResolveAsync<IEnumerable<CustomerProject>>(
                new CustomerProjectsRequest
                {
                    CustomerId = po.Current.CustomerId,
                    LimitWithRetainer = false
                });
            if (!data.Select(x => x.Id).ToWBHashSet().Contains(
                    po.Current.ProjectId!.Value))
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum
                        .SubscriptionInvalidRelatedProject),
                    MessageEnum.SubscriptionInvalidRelatedProject);
        }

        // A null TemplateInvoiceId is allowed. A new one must resolve to an invoice whose job
        // belongs to the subscription's company.
        if (po.Changed(x => x.TemplateInvoiceId)
            && po.Current.TemplateInvoiceId != null)
        {
            var data = await ResolveAsync<Invoice>(
                new InvoiceRequest
                {
                    Id = (int) po.Current.TemplateInvoiceId
                });
            if (data == null)
                throw new WorkBookMessageException(GetMessage(
                    MessageEnum
                        .InvoiceTemplateInvoiceIdIsNotAnInvoice),
                    MessageEnum.InvoiceTemplateInvoiceIdIsNotAnInvoice);

            // The job is found through the invoice's JobId. Its CompanyId must equal the
            // subscription's CompanyId, otherwise the company-mismatch message is thrown.
            var jobResponse = await ResolveAsync<JobViewVisualization>(
                new JobRequest
                {Id = data.JobId});
            if (jobResponse.CompanyId != po.Current.CompanyId)
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum
                        .InvalidCompanyIdForJobAttachedToInvoiceID),
                    MessageEnum.InvalidCompanyIdForJobAttachedToInvoiceID);
        }

        // A null responsible employee is allowed. A new one must resolve to a resource that is
        // active.
        if (po.Changed(x => x.ResponsibleEmployeeId)
            && po.Current.ResponsibleEmployeeId != null)
        {
            var responsibleEmployee = await ResolveAsync<Resource>(
                new ResourceRequest
                {
                    Id = po.Current.ResponsibleEmployeeId!.Value,
                });

            if (!responsibleEmployee.Active)
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.ResourceNotActive),
                    MessageEnum.ResourceNotActive);

            // After the active check, the resource's TypeId must be exactly 2. Any other type
            // raises a server exception rather than a user message.
            if (responsibleEmployee.TypeId != 2)
                throw new WorkBookServerException(
                    $"{nameof(po.Current.ResponsibleEmployeeId)} must be of resource type 2 (employee).");
        }

        #endregion

        // if we got here all valid and process
        return await po.Execute(true);
    }

    #endregion
    }
