/*
 * Adds a customer to a subscription. Put checks the subscription, company, dates, number, debtor
 * and currency, then builds a SubscriptionCustomer whose defaults come from the Subscription.
 * Inside one transaction it rechecks that the key and number are unique, inserts the row, advances
 * the linked sequence's LastUsed counter and copies the subscription's items and dimensions onto
 * the new record. GetSubscriptionNumber only reads LastUsed to build the next number, so the
 * insert step must raise LastUsed afterwards for the next call to get a new value. The item and
 * dimension copies need the new row's Id, so they always run after the insert.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.FinanceAdministration.Logic.Managers.Interfaces.Payment; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Managers.Interfaces.Sales.Financials; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Managers.Interfaces.Subscriptions; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Managers.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Report.Logic.Manager.Interfaces; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Enums.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Subscriptions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Exceptions.Base; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionCustomerService : WorkBookService
    {
        /// <summary>
        /// Inserts a record that is already built and runs the same steps as Put's transaction:
        /// reject a duplicate key or number, insert, raise the sequence counter, then copy the
        /// defaults. The Serializable hints keep their range locks only inside a transaction, and
        /// this method does not open one itself.
        /// </summary>
        private async Task InsertSubscriptionCustomerAsync(SubscriptionCustomer newRecord, Subscription sub)
        {
            // IDEMPOTENCY CHECK
            if (await Db.ExistsAsync<SubscriptionCustomer>(
                    Db.WBFrom<SubscriptionCustomer>(SqlServerTableHint.Serializable)
                        .Where(x => x.SubscriptionKey == newRecord.SubscriptionKey)))
            {
                // A matching SubscriptionKey means this source record was already stored, so the
                // method stops before writing anything.
                throw new WorkBookMessageException(GetMessage(MessageEnum.DuplicateSourceSubscriptionRecord_Message), MessageEnum.DuplicateSourceSubscriptionRecord_Message);
            }
            // IDEMPOTENCY CHECK
            if (await Db.ExistsAsync<SubscriptionCustomer>(
                    Db.WBFrom<SubscriptionCustomer>(SqlServerTableHint.Serializable)
                        .Where(x => x.Number == newRecord.Number)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNumberAlreadyExists_Message), MessageEnum.SubscriptionNumberAlreadyExists_Message);
            }
            //store the record
            var dbRecord = newRecord;
            //DO NOT pass in long explicitly to ensure that an InsertAutoIdOnly is carried out.
            //ORMLite has a limitation in the Insert API (partly fixed in ServiceStack v5.5.0)
            var id = await Db.InsertAsync(newRecord, selectIdentity: true);
            // dbRecord and newRecord are the same object, so this also sets newRecord.Id, which
            // the default copies below read. The identity comes back as a long and is assumed to
            // fit in an int.
            dbRecord.Id = (int) id;

            //Update Subscription Sequence
            if (sub.SubscriptionSequence != null)
            {
                // Reads the current counter. For example, LastUsed 41 becomes 42, which matches
                // the number GetSubscriptionNumber handed out before any prefix or suffix was
                // added.
                var subLastUsed = await Db.ScalarAsync<int>(Db.From<SubscriptionSequence>()
                    .Where(x => x.Id == sub.SubscriptionSequence.Value)
                    .Select(x => x.LastUsed));

                subLastUsed++;
                
                // Only LastUsed is written, so the placeholder object's default Prefix, Suffix and
                // SequenceEnd do not overwrite the stored values.
                await Db.UpdateOnlyFieldsAsync(new SubscriptionSequence { LastUsed = subLastUsed }, 
                    onlyFields: x => new { x.LastUsed },
                    where: x => x.Id == sub.SubscriptionSequence.Value);
            }
            // Must follow the insert, because both copies key their new rows on the generated Id.
            await DefaultSubscriptionCustomerItemAdd(newRecord.SubscriptionId, newRecord.Id);
            await DefaultSubscriptionCustomerDimensionAdd(newRecord.SubscriptionId, newRecord.Id);
        }

        /// <summary>
        /// Copies every SubscriptionItemList row of the subscription into a
        /// SubscriptionCustomerItem for the given customer record. The read happens before the
        /// transaction and the inserts inside it. If the subscription has no items, nothing is
        /// inserted.
        /// </summary>
        public async Task DefaultSubscriptionCustomerItemAdd(int subscriptionId, int subscriptionCustomerId)
        {
            var subsItems = await Db.SelectAsync(Db.From<SubscriptionItemList>().Where(x => x.SubscriptionId == subscriptionId));

            await CreateTransactionAsync(async () =>
            {
                foreach (var it in subsItems)
                {
                    var subsCustItem = new SubscriptionCustomerItem();
                    subsCustItem.SubscriptionCustomerId = subscriptionCustomerId;
                    subsCustItem.ItemId = it.ItemId;
                    subsCustItem.Quantity = it.Quantity;
                    subsCustItem.CurrencyId = it.CurrencyId;
                    // The one-off default price becomes Price and the subscription fee default
                    // becomes Fee. The other fields are copied with the same names.
                    subsCustItem.Price = it.DefaultPriceOneOff;
                    subsCustItem.Fee = it.DefaultSubscriptionFeePrice;
                    subsCustItem.Dependent = it.Dependent;
                    subsCustItem.PriceModel = it.PriceModel;
                    subsCustItem.CostPrice = it.CostPrice;
                    subsCustItem.CreditorId = it.CreditorId;
                    subsCustItem.MinimumQuantity = it.MinimumQuantity;
                    // Copied items always start as not deleted, whatever the source row holds.
                    subsCustItem.Deleted = false;
                    
                    await Db.InsertAsync(subsCustItem);
                }
            });
        }

        /// <summary>
        /// Copies each SubscriptionDimension of the subscription (the dimension id and its value)
        /// to the new customer record. An empty list inserts nothing.
        /// </summary>
        public async Task DefaultSubscriptionCustomerDimensionAdd(int subscriptionId, int subscriptionCustomerId)
        {
            var subsDims = await Db.SelectAsync(Db.From<SubscriptionDimension>()
                    .Where(x => x.SubscriptionId == subscriptionId));

            await CreateTransactionAsync(async () =>
            {
                foreach (var dim in subsDims)
                {
                    var subsCustDim = new SubscriptionCustomerDimension();
                    subsCustDim.SubscriptionCustomerId = subscriptionCustomerId;
                    subsCustDim.DimensionId = dim.DimensionId;
                    subsCustDim.DimensionValue = dim.DimensionValue;

                    await Db.InsertAsync(subsCustDim);
                }
            });
        }

        /// <summary>
        /// Request for adding a new customer to a subscription. This should only be called from a service that already checked access rights.
        /// </summary>
        [RequiredRole("2")]
        public async Task<SubscriptionCustomer> Put(SubscriptionCustomerAddRequest request)
        {
            // The result is not used. Only an exception thrown while resolving the customer
            // resource stops the flow here.
            await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId });

            Subscription sub = await ResolveAsync<Subscription>(new SubscriptionRequest { Id = request.SubscriptionId });

            // A missing subscription is reported before its fields are read below.
            if (sub == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNoData), MessageEnum.SubscriptionNoData);

            // The subscription must belong to the company in the request.
            if (sub.CompanyId != request.CompanyId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionWrongCompany), MessageEnum.SubscriptionWrongCompany);

            // The start date is always checked. The end date is optional, and only when it is
            // present is it validated and compared, so an equal start and end is allowed.
            SqlParametersValidator.ValidateDateTime(request.StartDate);
            if (request.EndDate != null)
            {
                SqlParametersValidator.ValidateDateTime(request.EndDate);
                if (request.StartDate > request.EndDate)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionEndTimeBeforeStart), MessageEnum.SubscriptionEndTimeBeforeStart);
            }

            //Check if subscription number is free, if not throw.
            var subscustquery = Db.From<SubscriptionCustomer>();
            // The number has exactly one source. A given number with a linked sequence throws. A
            // given number without a sequence only needs to be unique. No number with a sequence
            // gets a generated one. No number and no sequence throws.
            if (!request.SubscriptionNumber.IsNullOrEmpty())
            {
                if (sub.SubscriptionSequence != null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionCanNotAssigSubNumberToSubWithSeq), MessageEnum.SubscriptionCanNotAssigSubNumberToSubWithSeq);

                // subscustquery gets its Where in only one branch, so this check and the one in
                // the else branch never stack conditions.
                if (await Db.ExistsAsync(subscustquery.Where(x => x.Number == request.SubscriptionNumber)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber), MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber);
            }
            else
            {
                if (sub.SubscriptionSequence != null)
                {
                    // The generated number overwrites the request field, which later becomes
                    // newRecord.Number.
                    request.SubscriptionNumber = await GetSubscriptionNumber((int)sub.SubscriptionSequence);
                    if (await Db.ExistsAsync(subscustquery.Where(x => x.Number == request.SubscriptionNumber)))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber), MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber);
                }
                else
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNoSubSequenceConnectedAndNoNumber), MessageEnum.SubscriptionNoSubSequenceConnectedAndNoNumber);
            }

            //Check if debtor id exists and debtor is not blocked.
            SqlExpression<CustomerDebtor> debtorSql = Db.From<CustomerDebtor>();
            // The debtor must be linked to this same customer and must not be blocked. An id from
            // another customer fails the same way as one that does not exist.
            debtorSql.Where<CustomerDebtor>(x => x.Blocked == false && x.DebtorId == request.DebtorId && x.CustomerId == request.CustomerId);
            if (!await (Db.ExistsAsync(debtorSql)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionInvalidDebtorSelected), MessageEnum.SubscriptionInvalidDebtorSelected);

            //Check if the currency id exists and that the currency is active.
            if (!await Db.ExistsAsync<CurrencyDTO>(c => c.Id == request.CurrencyId && c.Blocked == false))
                throw MessageException(MessageEnum.InvalidCurrencyCode);

            //Create key to send to create the subscription invoice properly.
            string subscriptionKey = Guid.NewGuid().ToString();
            // Loads every existing key so the loop below can regenerate a GUID until it is unused.
            // Memory grows with the number of SubscriptionCustomer rows.
            HashSet<string> cmd = await Db.ColumnDistinctAsync<string>(Db.From<SubscriptionCustomer>().Select(x => x.SubscriptionKey));

            while (cmd.Contains(subscriptionKey))
                subscriptionKey = Guid.NewGuid().ToString();

            // Terms, invoice texts and phases come from the subscription's defaults. Identity,
            // dates, currency and debtor come from the request. The address source starts as
            // Customer and Expired as false.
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

            // The checks and all writes share one transaction. Under the Serializable hints, a
            // concurrent insert of the same key or number waits until it ends, which closes the
            // gap left by the earlier unlocked checks.
            await CreateTransactionAsync(async () =>
            {
                if (await Db.ExistsAsync(Db.WBFrom<SubscriptionCustomer>(SqlServerTableHint.Serializable).Where(x => x.SubscriptionKey == newRecord.SubscriptionKey)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionTwoSubWithSameKeyGenerated), MessageEnum.SubscriptionTwoSubWithSameKeyGenerated);

                if (await Db.ExistsAsync(Db.WBFrom<SubscriptionCustomer>(SqlServerTableHint.Serializable).Where(x => x.Number == newRecord.Number)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber), MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber);

                // Id must be set before the sequence update and the copies that use it.
                newRecord.Id = (int)await Db.InsertAsync(newRecord, selectIdentity: true);

                if (sub.SubscriptionSequence != null)
                {
                    // Bumps the counter only after the insert succeeds. If the insert throws, the
                    // transaction stops and the sequence does not advance.
                    int previous = await Db.ScalarAsync<int>(Db.From<SubscriptionSequence>().Where(x => x.Id == sub.SubscriptionSequence.Value).Select(x => x.LastUsed));
                    previous++;
                    await Db.UpdateOnlyFieldsAsync(
                        new SubscriptionSequence { LastUsed = previous },
                        x => new { x.LastUsed },
                        x => x.Id == sub.SubscriptionSequence.Value);
                }

                // Both copies run inside this outer transaction, so a failure in either one stops
                // the flow before the record is returned.
                await DefaultSubscriptionCustomerItemAdd(newRecord.SubscriptionId, newRecord.Id);
                await DefaultSubscriptionCustomerDimensionAdd(newRecord.SubscriptionId, newRecord.Id);
            });

            // The returned record carries the generated Id and the final Number.
            return newRecord;
        }

        /// <summary>
        /// Creates a new subscription number based on the subscription sequence, or throws if the numbers are all used.
        /// </summary>
        private async Task<string> GetSubscriptionNumber(int subscriptionSequenceId)
        {
            // An unknown sequence id is reported as an argument error.
            SubscriptionSequence sequence = await Db.SingleByIdAsync<SubscriptionSequence>(subscriptionSequenceId);

            if (sequence == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.IncorrectArgumentCountOrArgument), MessageEnum.IncorrectArgumentCountOrArgument);

            // With LastUsed 99 and SequenceEnd 100, the candidate 100 meets the >= test and
            // throws, so the highest number ever issued is SequenceEnd minus 1.
            string newSubscriptionNumber = (sequence.LastUsed + 1).ToString();
            if (sequence.LastUsed + 1 >= sequence.SequenceEnd)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNoSubNumbersAvailable), MessageEnum.SubscriptionNoSubNumbersAvailable);

            // The prefix and suffix are added only after the range check, so they never affect the
            // numeric limit.
            if (!sequence.Prefix.IsNullOrEmpty())
                newSubscriptionNumber = sequence.Prefix + newSubscriptionNumber;

            if (!sequence.Suffix.IsNullOrEmpty())
                newSubscriptionNumber += sequence.Suffix;

            // This check holds no lock. Put repeats it under a Serializable hint inside the
            // transaction before inserting.
            if (await Db.ExistsAsync(Db.From<SubscriptionCustomer>().Where(x => x.Number == newSubscriptionNumber)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber), MessageEnum.SubscriptionNeedsAUniqueSubscriptionNumber);

            return newSubscriptionNumber;
        }
    }
}
