using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.Subscriptions;
using WorkBook.FinanceAdministration.DataAccess.Extensions;
using WorkBook.FinanceAdministration.DataAccess.Manager;
using WorkBook.FinanceAdministration.DataAccess.Subscriptions;
using WorkBook.FinanceAdministration.Module.Manager;
using WorkBook.FinanceAdministration.Module.Manager.Sales;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions.IgnoreWorkBookAttribute;
using System.Collections.Immutable;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Sales;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    /// <summary>
    /// Service used to manage subscription customers.
    /// </summary>
    [Authenticate]
    public partial class SubscriptionCustomerService : WorkBookService
    {
        /// <summary>
        /// Get a subscription customer by id.
        /// </summary>
        public async Task<SubscriptionCustomer> Get(SubscriptionCustomerRequest request)
        {
            SubscriptionCustomer customer = await Db.SingleByIdAsync<SubscriptionCustomer>(request.Id);
            if (customer == null)
                return null;

            await CheckCustomerAccess(customer);

            return customer;
        }

        /// <summary>
        /// Get a list of subscription customers related to a specific customer.
        /// </summary>
        public async Task<List<SubscriptionCustomerVisualization>> Get(SubscriptionCustomersWidgetRequest request)
        {
            // The two filter modes send different requests to the change lookups, so setting both
            // at once is rejected.
            if (request.ShowChangesPriceOrItemQty && request.ShowUpcommingChanges)
                throw MessageException(MessageEnum.SubscriptionShowUpcommingAndChangesError);

            IEnumerable<SubscriptionCustomer> subscriptionCustomers;
            var allSubscriptions = await InternalSubscriptionCustomerGet(new SubscriptionCustomersRequest { CompanyId = request.CompanyId });
            DateTime fromDate = request.FromDate.GetValueOrDefault();
            DateTime toDate = request.ToDate.GetValueOrDefault();

            // A null or empty subscription filter means all subscriptions of the company are
            // shown.
            if (request.Subscriptions == null || request.Subscriptions.Count == 0)
            {
                subscriptionCustomers = allSubscriptions;
            }
            else
            {
                subscriptionCustomers = allSubscriptions
                   .Where(p => request.Subscriptions.Contains(p.SubscriptionId));
            };

            // Without FromDate the range starts on the 1st of the current month, and without
            // ToDate it ends on that month's last day. Example: in February 2024 this gives the
            // range 1 to 29 February.
            if (!request.FromDate.HasValue)
            {
                DateTime defailtFromDate = DateTime.Now;
                fromDate = new DateTime(defailtFromDate.Year, defailtFromDate.Month, 1);
            }

            if (!request.ToDate.HasValue)
            {
                DateTime defailtFromDate = DateTime.Now;
                toDate = new DateTime(defailtFromDate.Year, defailtFromDate.Month, DateTime.DaysInMonth(defailtFromDate.Year, defailtFromDate.Month));
            }

            if (request.ShowChangesPriceOrItemQty || request.ShowUpcommingChanges)
            {
                // The id lists are filled only for the price or quantity mode. In upcoming-changes
                // mode they stay null and the lookups get no id restriction.
                int[] subscriptions = request.ShowChangesPriceOrItemQty ? subscriptionCustomers.Select(p => p.Id).ToArray() : null;
                int[] customerIds = request.ShowChangesPriceOrItemQty ? subscriptionCustomers.Select(x => x.Id).Distinct().ToArray() : null;

                EntitiesSubChangesListRequest itemRequest =
                    new EntitiesSubChangesListRequest
                    {
                        ShowChangesPriceOrItemQty = request.ShowChangesPriceOrItemQty,
                        ShowUpcommingChanges = request.ShowUpcommingChanges,
                        FromDate = fromDate,
                        ToDate = toDate,
                        Subscriptions = subscriptions,
                        CustomerIds = customerIds
                    };

                List<SubscriptionCustomerItem> itemChanges =
                    await Resolve<List<SubscriptionCustomerItem>>(itemRequest, Verbs.GET, null);

                DimensionalSubSubCustomerListRequest dimensionRequest =
                    new DimensionalSubSubCustomerListRequest
                    {
                        ShowChangesPriceOrItemQty = request.ShowChangesPriceOrItemQty,
                        ShowUpcommingChanges = request.ShowUpcommingChanges,
                        FromDate = fromDate,
                        ToDate = toDate,
                        Subscriptions = subscriptions,
                        CustomerIds = customerIds
                    };

                List<SubscriptionCustomerDimension> dimensionChanges =
                    await Resolve<List<SubscriptionCustomerDimension>>(dimensionRequest, Verbs.GET);

                // A customer is kept when either the item changes or the dimension changes name
                // its id.
                subscriptionCustomers =
                    subscriptionCustomers
                        .Where(x => itemChanges.Select(y => y.SubscriptionCustomerId).Contains(x.Id) ||
                            dimensionChanges.Select(y => y.SubscriptionCustomerId).Contains(x.Id));
            }

            return subscriptionCustomers.Select(x => new SubscriptionCustomerVisualization(x)).ToList();
        }

        /// <summary>
        /// Request for adding a new customer to a subscription. This should only be called from a service that already checked access rights.
        /// </summary>
        [RequiredRole("2")]
        public async Task<SubscriptionCustomer> Put(SubscriptionCustomerAddRequest request)
        {
            // Resolving the resource performs the access check on the customer; its result is not
            // used.
            await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId });

            Subscription sub = await ResolveAsync<Subscription>(new SubscriptionRequest { Id = request.SubscriptionId });

            if (sub == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNoData), MessageEnum.SubscriptionNoData);

            // Stops a subscription of one company from being attached to a customer record of
            // another company.
            if (sub.CompanyId != request.CompanyId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionWrongCompany), MessageEnum.SubscriptionWrongCompany);

            SqlParametersValidator.ValidateDateTime(request.StartDate);
            if (request.EndDate != null)
            {
                SqlParametersValidator.ValidateDateTime(request.EndDate);
                // An open-ended subscription (no EndDate) skips both the end-date validation and
                // the ordering check.
                if (request.StartDate > request.EndDate)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionEndTimeBeforeStart), MessageEnum.SubscriptionEndTimeBeforeStart);
            }

            //Check if subscription number is free, if not throw.
            var subscustquery = Db.From<SubscriptionCustomer>();
            // A manual number is only accepted when the subscription has no sequence; with a
            // sequence the number must always come from it, and without either the request is
            // rejected.
            if (!request.SubscriptionNumber.IsNullOrEmpty())
            {
                if (sub.SubscriptionSequence != null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionCanNotAssigSubNumberToSubWithSeq), MessageEnum.SubscriptionCanNotAssigSubNumberToSubWithSeq);

                // The query is built once and only one branch runs, so only one Where is added to
                // it.
                if (await Db.ExistsAsync(subscustquery.Where(x => x.Number == request.SubscriptionNumber)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber), MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber);
            }
            else
            {
                if (sub.SubscriptionSequence != null)
                {
                    request.SubscriptionNumber = await GetSubscriptionNumber((int)sub.SubscriptionSequence);
                    // This check repeats the one done inside GetSubscriptionNumber, and the
                    // transaction below checks a third time.
                    if (await Db.ExistsAsync(subscustquery.Where(x => x.Number == request.SubscriptionNumber)))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber), MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber);
                }
                else
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNoSubSequenceConnectedAndNoNumber), MessageEnum.SubscriptionNoSubSequenceConnectedAndNoNumber);
            }

            //Check if debtor id exists and debtor is not blocked.
            SqlExpression<CustomerDebtor> debtorSql = Db.From<CustomerDebtor>();
            // The debtor must belong to the same customer as the request and must not be blocked;
            // a debtor of another customer fails here.
            debtorSql.Where<CustomerDebtor>(x => x.Blocked == false && x.DebtorId == request.DebtorId && x.CustomerId == request.CustomerId);
            if (!await (Db.ExistsAsync(debtorSql)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionInvalidDebtorSelected), MessageEnum.SubscriptionInvalidDebtorSelected);

            //Check if the currency id exists and that the currency is active.
            if (!await Db.ExistsAsync<CurrencyDTO>(c => c.Id == request.CurrencyId && c.Blocked == false))
                throw MessageException(MessageEnum.InvalidCurrencyCode);

            //Create key to send to create the subscription invoice properly.
            string subscriptionKey = Guid.NewGuid().ToString();
            // Loads every existing subscription key so a newly generated GUID can be compared
            // against all of them before insert; the transaction check below still guards against
            // a concurrent insert with the same key.
            HashSet<string> cmd = await Db.ColumnDistinctAsync<string>(Db.From<SubscriptionCustomer>().Select(x => x.SubscriptionKey));

            while (cmd.Contains(subscriptionKey))
                subscriptionKey = Guid.NewGuid().ToString();

            SubscriptionCustomer newRecord = new SubscriptionCustomer()
            {
                CompanyId = request.CompanyId,
                CustomerId = request.CustomerId,
                SubscriptionId = sub.Id,
                Number = request.SubscriptionNumber,
                SubscriptionKey = subscriptionKey,
                CurrencyId = request.CurrencyId,
                StartDate = request.StartDate,
                ExpireDate = request.EndDate,
                AgreementPeriod = sub.DefaultAgreementPeriod,
                NoticePeriodDays = sub.DefaultNoticePeriodDays,
                InvoiceIntervalType = sub.DefaultInvoiceIntervalType,
                InvoiceIntervalNumber = sub.DefaultInvoiceIntervalNumber,
                InvoiceForward = sub.DefaultInvoiceForward,
                IndexationYearlyPercent = sub.DefaultIndexationYearlyPrc,
                IndexationLastUpdate = sub.IndexationLastUpdate,
                DeliveryMethod = sub.DefaultDeliveryMethod,
                DebtorId = request.DebtorId,
                Expired = false,
                RecipientAddressSource = (int)RecipientAddressSource.Customer,
                InvoiceTitle = sub.InvoiceTitle,
                InvoiceIntroductoryText1 = sub.InvIntroductoryText1,
                InvoiceIntroductoryText2 = sub.InvIntroductoryText2,
                InvoiceIntroductoryText3 = sub.InvIntroductoryText3,
                JobNameSuffixText = sub.JobNameText,
                InvoiceFinalText1 = sub.InvoiceFinalText1,
                InvoiceFinalText2 = sub.InvoiceFinalText2,
                InvoiceFinalText3 = sub.InvoiceFinalText3,
                InvoicePhaseStart = sub.InvoicePhaseStart,
                InvoicePhaseSubs = sub.InvoicePhaseSubs,
                TemplateInvoiceId = sub.TemplateInvoiceId,
                InvoiceLineSuffix = sub.InvoiceLineSuffix
            };

            await CreateTransactionAsync(async () =>
            {
                // Re-checked inside the transaction with a serializable hint, because the earlier
                // key and number checks ran outside it and another request may have inserted the
                // same key or number since then.
                if (await Db.ExistsAsync(Db.WBFrom<SubscriptionCustomer>(SqlServerTableHint.Serializable).Where(x => x.SubscriptionKey == newRecord.SubscriptionKey)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionTwoSubWithSameKeyGenerated), MessageEnum.SubscriptionTwoSubWithSameKeyGenerated);

                if (await Db.ExistsAsync(Db.WBFrom<SubscriptionCustomer>(SqlServerTableHint.Serializable).Where(x => x.Number == newRecord.Number)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber), MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber);

                newRecord.Id = (int)await Db.InsertAsync(newRecord, selectIdentity: true);

                if (sub.SubscriptionSequence != null)
                {
                    // Reads LastUsed again inside the transaction instead of reusing the value
                    // GetSubscriptionNumber saw, and writes it back plus one. Example: LastUsed 41
                    // gives the number 42 and stores 42.
                    int previous = await Db.ScalarAsync<int>(Db.From<SubscriptionSequence>().Where(x => x.Id == sub.SubscriptionSequence.Value).Select(x => x.LastUsed));
                    previous++;
                    await Db.UpdateOnlyFieldsAsync(
                        new SubscriptionSequence { LastUsed = previous },
                        x => new { x.LastUsed },
                        x => x.Id == sub.SubscriptionSequence.Value);
                }

                // Runs after the insert because the default items and dimensions need the new
                // record's identity; running inside the same transaction means a failure here also
                // undoes the insert and the sequence increment.
                await DefaultSubscriptionCustomerItemAdd(newRecord.SubscriptionId, newRecord.Id);
                await DefaultSubscriptionCustomerDimensionAdd(newRecord.SubscriptionId, newRecord.Id);
            });

            return newRecord;
        }

        /// <summary>
        /// Creates a new subscription number based on the subscription sequence, or throws if the numbers are all used.
        /// </summary>
        private async Task<string> GetSubscriptionNumber(int subscriptionSequenceId)
        {
            SubscriptionSequence sequence = await Db.SingleByIdAsync<SubscriptionSequence>(subscriptionSequenceId);

            if (sequence == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.IncorrectArgumentCountOrArgument), MessageEnum.IncorrectArgumentCountOrArgument);

            // The digits come before prefix and suffix are added. Example: LastUsed 41, prefix
            // "S-", suffix "/A" gives "S-42/A".
            string newSubscriptionNumber = (sequence.LastUsed + 1).ToString();
            // The number LastUsed + 1 must be strictly below SequenceEnd, so SequenceEnd itself is
            // never handed out. Example: LastUsed 98 and SequenceEnd 100 allows 99, while LastUsed
            // 99 throws.
            if (sequence.LastUsed + 1 >= sequence.SequenceEnd)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNoSubNumbersAvailable), MessageEnum.SubscriptionNoSubNumbersAvailable);

            if (!sequence.Prefix.IsNullOrEmpty())
                newSubscriptionNumber = sequence.Prefix + newSubscriptionNumber;

            if (!sequence.Suffix.IsNullOrEmpty())
                newSubscriptionNumber += sequence.Suffix;

            // A number that is free by sequence count can still clash with a number entered
            // manually or made under an earlier prefix, so the full formatted string is checked.
            if (await Db.ExistsAsync(Db.From<SubscriptionCustomer>().Where(x => x.Number == newSubscriptionNumber)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber), MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber);

            return newSubscriptionNumber;
        }
    }
}
