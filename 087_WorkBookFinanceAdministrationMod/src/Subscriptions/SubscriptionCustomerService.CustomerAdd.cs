/*
 * Adds a customer to a subscription and copies the subscription's defaults, schedule, groups,
 * headings and item lines into per-customer rows, and also serves filtered reads of customer
 * subscription items. The add handler first validates the request: the subscription must exist and
 * belong to the request's company, the dates must be valid, the number must be unique, the debtor
 * link must be open and the currency must not be blocked. It then builds the new
 * SubscriptionCustomer from the subscription's default values. The local functions insert that
 * record, its debtor or creditor schedule, and its headings, groups, items and conditions, in that
 * order. Every child row points back to the new record through its Id.
 */
namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

using Microsoft.Extensions.Logging;
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.Invoices;
using WorkBook.FinanceAdministration.Logic.Subscriptions;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.DatabaseConfiguration;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Credits;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Utility.Abstractions.Mapping;

public partial class SubscriptionCustomerService : WorkBookService
{
    public async Task<SubscriptionCustomer> Any(SubscriptionCustomerAddRequest request)
    {
        var customer = await ResolveAsync(new ResourceRequest { Id = request.CustomerId });

        // A missing subscription raises the not-found message; the null-coalescing throw means sub
        // is non-null from here on.
        var sub = await ResolveAsync(new SubscriptionRequest { Id = request.SubscriptionId }) ??
            throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.c63406_SubscriptionNotFound), Shared.Constants.MessageEnum.c63406_SubscriptionNotFound);

        // A subscription of another company is rejected even if it exists, so customers can only
        // be linked within the request's own company.
        if (sub.CompanyId != request.CompanyId)
            throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.c66407_SubscriptionDifferentCompany), Shared.Constants.MessageEnum.c66407_SubscriptionDifferentCompany);

        // The start date is required and checked first; the end date is optional and only checked
        // when present.
        SqlParametersValidator.ValidateDateTime(request.StartDate);

        if (request.EndDate.HasValue)
        {
            SqlParametersValidator.ValidateDateTime(request.EndDate);
            // Only a start strictly later than the end is rejected, so a start equal to the end
            // passes, e.g. both on the same day.
            if (request.StartDate > request.EndDate) throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.c65793_InvalidDates), Shared.Constants.MessageEnum.c65793_InvalidDates);
        }

        // The same base query is used by whichever branch below runs; only one branch runs, so it
        // gets a single Number filter.
        var sqlQuery = Db.From<SubscriptionCustomer>();

        // A caller-supplied number is accepted only when the subscription has no number sequence;
        // when it has one, the number must come from that sequence instead.
        if (!string.IsNullOrEmpty(request.SubscriptionNumber))
        {
            if (sub.SubscriptionSequence is {} ss)
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.c66412_SubscriptionNumberGeneratedFromSequence), Shared.Constants.MessageEnum.c66412_SubscriptionNumberGeneratedFromSequence);

            // Uniqueness is checked against every SubscriptionCustomer row, with no company
            // filter, so a duplicate number from any company raises the exists error.
            var exist = await Db.ExistsAsync(sqlQuery.Where(x => x.Number == request.SubscriptionNumber));
            if (exist)
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.c63407_ResourceWithThisExistsError), Shared.Constants.MessageEnum.c63407_ResourceWithThisExistsError);
        }
        else
        {
            // With no number given, a sequence is required; GetSubscriptionNumber draws the next
            // number from it, and a subscription without a sequence cannot be added without an
            // explicit number.
            if (sub.SubscriptionSequence is {} numberSequence)
                request.SubscriptionNumber = await GetSubscriptionNumber(numberSequence);
            else
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.c66418_SubscriptionNumberSequenceNotFound), Shared.Constants.MessageEnum.c66418_SubscriptionNumberSequenceNotFound);
            
            // A generated number is still checked, because a number already taken by an existing
            // row must not be saved twice.
            var exist = await Db.ExistsAsync(sqlQuery.Where(x => x.Number == request.SubscriptionNumber));
            if (exist)
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.c63407_ResourceWithThisExistsError), Shared.Constants.MessageEnum.c63407_ResourceWithThisExistsError);
        }
        
        var debtors = Db.From<CustomerDebtor>();
        
        // The debtor must be linked to this exact customer through a CustomerDebtor row that is
        // not blocked; a debtor of another customer fails here.
        debtors.Where(x => !x.Blocked && 
                           x.DebtorId == request.DebtorId && 
                           x.CustomerId == request.CustomerId);
        
        var exist1 = await Db.ExistsAsync(debtors);
        if (!exist1) throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.c66413_CustomerDebtorNotFound), Shared.Constants.MessageEnum.c66413_CustomerDebtorNotFound);
        
        // The currency must exist and must not be blocked; otherwise the currency-not-selected
        // message is raised.
        var exist2 = await Db.ExistsAsync<CurrencyDTO>(c => c.Id == request.CurrencyId && !c.Blocked);
        if (!exist2) throw MessageException(Shared.Constants.MessageEnum.c66117_CurrencyNotSelected);

        string? subKey = Guid.NewGuid().ToString();

        // Loads every distinct SubscriptionKey across all customer subscriptions so a fresh GUID
        // can be checked in memory.
        var keyList = await Db.ColumnDistinctAsync<string>(Db
            .From<SubscriptionCustomer>()
            .Select(x => x.SubscriptionKey));
        
        // Regenerates the GUID until it is absent from the loaded keys, so the stored key is
        // unique among the keys read above.
        while (keyList.Contains(subKey))
        {
            subKey = Guid.NewGuid().ToString();
        }

        // Most settings are copied from the subscription's Default fields, so later changes to the
        // subscription do not alter this customer's copy. The number, key, currency, dates and
        // debtor come from this request.
        var newRecord = new SubscriptionCustomer
        {
            CompanyId = request.CompanyId,
            CustomerId = request.CustomerId,
            SubscriptionId = sub.Id,
            Number = request.SubscriptionNumber,
            SubscriptionKey = subKey,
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
            RecipientAddressSource = 1,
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

        // Every insert happens inside the local function handed to CreateTransactionAsync. The
        // record is built before this call, so validation failures above write nothing.
        await CreateTransactionAsync(InsertNewRecordInDatabaseAsync);

        // The returned record carries the Id that SaveAsync filled in, the same Id the headings,
        // groups and items were linked to.
        return newRecord;

        async Task InsertNewRecordInDatabaseAsync()
        {
            // SaveAsync must run first: the schedule and every heading, group and item below use
            // newRecord.Id as their parent key.
            await Db.SaveAsync(newRecord);
            // The subscription's DebitCredit value picks the schedule type; any value other than
            // the debit account type gets a creditor schedule built with the pagination service.
            if (sub.DebitCredit == (int)SubscriptionAccountTypeEnum.DebitAccount)
            {
                await Db.InsertAsync(newRecord.CreateDebitorSchedule());
            }
            else
            {
                await Db.InsertAsync(newRecord.CreateCreditorSchedule(_paginationService));
            }
            
            // Headings and groups are copied only after the record and its schedule are stored.
            await HandleSubscriptionHeadings();
        }

        async Task HandleSubscriptionHeadings()
        {
            // Reads the subscription's template groups once and keeps only the fields needed to
            // copy them.
            var groupsInSubscription = (await Db.SelectAsync<SubscriptionGroup>(g => g.SubscriptionId == sub.Id))
                .Select(x => new 
                {
                    x.Id,
                    x.GroupText,
                    x.SequenceNumber,
                    x.SortOrderOnInvoice,
                    x.Blocked
                })
                .ToList();

            // If user do NOT select to move and collapse groups.
            if (sub.MoveGroupData is not (true))
            {
                // Subscription without groups no groups will be created.
                if (groupsInSubscription.Count is 0)
                    return;
            }

            // Blocked groups are dropped, and the rest are ordered by invoice sort order with
            // nulls last; e.g. groups with orders 2, null, 1 come out as 1, 2, null.
            var orderOfGroups = groupsInSubscription
                .Where(g => !(bool)g.Blocked)
                .OrderBy(g => g.SortOrderOnInvoice ?? Int32.MaxValue)
                .Select(g => g.Id)
                .ToList();

            // When at least one unblocked group exists, groups are copied and the headings-only
            // path further down is skipped. Otherwise, e.g. when every group is blocked, the
            // subscription's plain headings are copied.
            if (orderOfGroups.Count > 0)
            {
                // Generate groups and headings
                foreach (var groupId in orderOfGroups)
                {
                    // The id came from groupsInSubscription, so First always finds its source
                    // group.
                    var sourceGroup = groupsInSubscription.First(g => g.Id == groupId);
                    // Each copied group gets a matching heading with the same text, sequence and
                    // sort order, and both start unblocked whatever the template's state.
                    var subHeading = new SubscriptionCustomerHeading
                    {
                        SubCustomerId = newRecord.Id,
                        SequenceNumber = sourceGroup.SequenceNumber,
                        HeadingText = sourceGroup.GroupText,
                        SortOrderOnInvoice = sourceGroup.SortOrderOnInvoice,
                        Blocked = false
                    };

                    var newGroup = new SubscriptionCustomerGroup
                    {
                        GroupText = sourceGroup.GroupText,
                        SequenceNumber = sourceGroup.SequenceNumber,
                        SortOrderOnInvoice = sourceGroup.SortOrderOnInvoice,
                        Blocked = false
                    };
                    newGroup.SubCustomerId = newRecord.Id;

                    await Db.InsertAsync(subHeading);
                    await Db.InsertAsync(newGroup);

                    // Item lines are copied into the group only when the subscription asks to move
                    // group data; otherwise only the empty group and its heading are created.
                    if (sub.MoveGroupData is (true))
                    {
                        // Picks the template items of this group in invoice sort order, with null
                        // sort orders last, so the copies are inserted in that order.
                        var selectedItems = Db
                            .From<SubscriptionItem>()
                            .Where(i => i.SubscriptionId == sub.Id &&
                                        i.GroupId == groupId)
                            .OrderBy(i => i.SortOrderOnInvoice ?? Int32.MaxValue);

                        // Creating subscription lines

                        foreach (var item in (await Db.SelectAsync(selectedItems)))
                        {
                            // Each copied line is tied to the new customer record and to the newly
                            // inserted customer group rather than the template group.
                            var custItem = item.MapToCustomerItem(newRecord.Id);
                            // Copied lines close with the subscription phase at relative period 0,
                            // whatever the template item had.
                            custItem.ClosingType = (int)ClosingPhaseEnum.Subscription;
                            custItem.ClosingPeriodRelative = 0;
                            custItem.GroupId = newGroup.Id;

                            // The value returned here is stored as the owning item key on each
                            // copied condition.
                            var itemId = await Db.InsertAsync(custItem, selectFilter: s => new { s.Id }, token: default);

                            var items = Db.From<SubscriptionItemCondition>()
                                .Where(p => p.SubscriptionItemId == item.Id);

                            // Only rows that are BaseSubscriptionItemCondition are copied. A
                            // condition matching none of the six subtypes below is read but not
                            // inserted.
                            foreach (var condition in (await Db.SelectAsync(items)).OfType<BaseSubscriptionItemCondition>())
                            {
                                // Ownership moves from the template item to the new customer item
                                // before conversion, so the converted copy points only at the
                                // customer item.
                                condition.SubscriptionCustomerItemId = itemId;
                                condition.SubscriptionItemId = null;

                                // Each condition subtype is converted to its customer counterpart,
                                // since template and customer conditions are stored as separate
                                // types.
                                if (condition is SubscriptionItemLabel lConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemLabel, SubscriptionCustomerItemLabel>(lConv));
                                }
                                else if (condition is SubscriptionItemReferenceCondition rConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemReferenceCondition, SubscriptionCustomerItemReferenceCondition>(rConv));
                                }
                                else if (condition is SubscriptionItemDateCondition dConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemDateCondition, SubscriptionCustomerItemDateCondition>(dConv));
                                }
                                else if (condition is SubscriptionItemDepartmentCondition pConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemDepartmentCondition, SubscriptionCustomerItemDepartmentCondition>(pConv));
                                }
                                else if (condition is SubscriptionItemTextCondition tConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemTextCondition, SubscriptionCustomerItemTextCondition>(tConv));
                                }
                                else if (condition is SubscriptionItemAmountCondition aConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemAmountCondition, SubscriptionCustomerItemAmountCondition>(aConv));
                                }
                            }
                        }
                    }
                }

                // Generate default group if some items remaining

                if (sub.MoveGroupData is (true))
                {
                    // Ungrouped template items are those with a null GroupId, taken in invoice
                    // sort order with nulls last.
                    var sqlRemainingItems = Db
                        .From<SubscriptionItem>()
                        .Where(i => i.SubscriptionId == sub.Id &&
                                    i.GroupId == null)
                        .OrderBy(i => i.SortOrderOnInvoice ?? Int32.MaxValue);

                    // A default group is created only when ungrouped items exist. The same query
                    // runs again below to copy the items.
                    if ((await Db.SelectAsync(sqlRemainingItems)).Count > 0)
                    {
                        // SequenceNumber -1 and the maximum sort order place the default group
                        // after all copied groups; its text is the localized group label in the
                        // current context language.
                        var defaultGroup = new SubscriptionCustomerGroup
                        {
                            SubCustomerId = newRecord.Id,
                            GroupText = Shared.Constants.MessageHelper.GetMessage(Shared.Constants.MessageEnum.c114_Group, WorkBookContext.Language),
                            SequenceNumber = -1,
                            SortOrderOnInvoice = Int32.MaxValue,
                            Blocked = false
                        };

                        var newDefGroup = await Db.InsertAsync(defaultGroup, selectFilter: s => new { s.Id }, token: default);

                        var sqlDefaultHeading = new SubscriptionCustomerHeading
                        {
                            SubCustomerId = newRecord.Id,
                            HeadingText = Shared.Constants.MessageHelper.GetMessage(Shared.Constants.MessageEnum.c114_Group, WorkBookContext.Language),
                            SequenceNumber = -1,
                            SortOrderOnInvoice = Int32.MaxValue,
                            Blocked = false
                        };

                        // Looks for a default heading already on this customer record with the
                        // same marker values; the heading below is inserted only when none is
                        // found or its text is empty.
                        var defaultHeading = (await Db.ScalarAsync<SubscriptionCustomerHeading, string>(
                            Db.From<SubscriptionCustomerHeading>()
                                .Select(d => d.HeadingText)
                                .Where(w => w.SubCustomerId == newRecord.Id &&
                                            w.SequenceNumber == -1 &&
                                            w.SortOrderOnInvoice == Int32.MaxValue &&
                                            w.Blocked == false)));

                        if (string.IsNullOrEmpty(defaultHeading))
                        {
                            await Db.InsertAsync(sqlDefaultHeading);
                        }

                        foreach (var item in (await Db.SelectAsync(sqlRemainingItems)))
                        {
                            // Ungrouped items are copied like grouped ones, but into the default
                            // group's Id.
                            var custItem = item.MapToCustomerItem(newRecord.Id);
                            custItem.ClosingType = (int)ClosingPhaseEnum.Subscription;
                            custItem.ClosingPeriodRelative = 0;
                            custItem.GroupId = newDefGroup.Id;

                            var itemId = await Db.InsertAsync(custItem, selectFilter: s => new { s.Id }, token: default);

                            var items = Db.From<SubscriptionItemCondition>()
                                .Where(p => p.SubscriptionItemId == item.Id);

                            // Conditions are moved to the new customer item and converted per
                            // subtype exactly as in the grouped loop above.
                            foreach (var condition in (await Db.SelectAsync(items)).OfType<BaseSubscriptionItemCondition>())
                            {
                                condition.SubscriptionCustomerItemId = itemId;
                                condition.SubscriptionItemId = null;

                                if (condition is SubscriptionItemLabel lConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemLabel, SubscriptionCustomerItemLabel>(lConv));
                                }
                                else if (condition is SubscriptionItemReferenceCondition rConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemReferenceCondition, SubscriptionCustomerItemReferenceCondition>(rConv));
                                }
                                else if (condition is SubscriptionItemDateCondition dConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemDateCondition, SubscriptionCustomerItemDateCondition>(dConv));
                                }
                                else if (condition is SubscriptionItemDepartmentCondition pConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemDepartmentCondition, SubscriptionCustomerItemDepartmentCondition>(pConv));
                                }
                                else if (condition is SubscriptionItemTextCondition tConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemTextCondition, SubscriptionCustomerItemTextCondition>(tConv));
                                }
                                else if (condition is SubscriptionItemAmountCondition aConv)
                                {
                                    await Db.InsertAsync(AutoMapping.Convert<SubscriptionItemAmountCondition, SubscriptionCustomerItemAmountCondition>(aConv));
                                }
                            }
                        }
                    }
                }

                // Ends here so the headings-only path is not also run when groups were copied.
                return;
            }

            // Generate only headings
            var groupHeadings = (await Db.SelectAsync<SubscriptionHeading>(g => g.SubscriptionId == sub.Id))
                .Select(x => new
                {
                    x.Id,
                    x.HeadingText,
                    x.SequenceNumber,
                    x.SortOrderOnInvoice,
                    x.Blocked
                })
                .ToList();

            // Copies each subscription heading to the customer record, keeping its Blocked flag as
            // stored, unlike the group path, which always sets Blocked to false.
            foreach (var heading in groupHeadings)
            {
                var newSubHeading = new SubscriptionCustomerHeading
                {
                    SubCustomerId = newRecord.Id,
                    HeadingText = heading.HeadingText,
                    SequenceNumber = heading.SequenceNumber,
                    SortOrderOnInvoice = heading.SortOrderOnInvoice,
                    Blocked = heading.Blocked
                };

                await Db.InsertAsync(newSubHeading);
            }
        }
    }

    /// <summary>
    /// Forwards the request fields unchanged to the shared query builder below.
    /// </summary>
    public async Task<List<SubscriptionCustomerItem>> Any(SubscriptionCustomerItemRequest request)
        => await HandleSubscriptionCustomerItemRequest(
            request.SubscriptionCustomerId,
            request.SubscriptionCustomerItemId,
            request.IncludeDeleted,
            request.FilterOnQuantity);

    /// <summary>
    /// Builds one select in which each filter is added only when its condition holds, so with no
    /// ids, includeDeleted true and filterOnQuantity false, every customer item is returned.
    /// </summary>
    async Task<List<SubscriptionCustomerItem>> HandleSubscriptionCustomerItemRequest(
        int? subscriptionCustomerId,
        int? subscriptionCustomerItemId,
        bool includeDeleted,
        bool filterOnQuantity)
    {
        var query = Db.From<SubscriptionCustomerItem>();

        // The customer filter is applied only when IsValuePositiveInteger accepts the id;
        // otherwise items of all customer subscriptions match.
        query = query.WhereIf(x => x.SubCustomerId == subscriptionCustomerId,
            IsValuePositiveInteger(subscriptionCustomerId));

        // The item id filter follows the same rule, so a null or rejected id does not narrow the
        // result.
        query = query.WhereIf(x => x.Id == subscriptionCustomerItemId,
            IsValuePositiveInteger(subscriptionCustomerItemId));

        // Unless deleted rows are requested, rows whose IsDeleted is null count as not deleted and
        // are kept; only rows marked true are excluded.
        query = query.WhereIf(x => x.IsDeleted == null || x.IsDeleted != true, !includeDeleted);
        
        // With filterOnQuantity set, only lines with a quantity above zero are returned, so zero
        // and negative quantities are dropped.
        query = query.WhereIf(s => s.ItemQuantity > 0, filterOnQuantity);

        return await Db.SelectAsync(query);
    }

    [RequiredRole(Role.SystemAdmin, Role.Admin, Role.User)]
    public object Any(CreateSubscriptionCustomersAsCreditJobsRequest request)
    {
        var sequenceNumbers = request.SubscriptionCustomerSequenceNumbers.ToList();
        sequenceNumbers.Sort((x, y) => x - y);
        string jobId = Guid.NewGuid().ToString().ToUpper();

        return null;
    }

    public object Any(CreateSubscriptionInvoiceRequest request)
        => GetInvoiceBudgetLinesFromSubscription(request.CustomerSubscription, request.StartDate, request.EndDate);

    static List<InvoiceItem> GetInvoiceBudgetLinesFromSubscription(Subscription subscription, DateTime? startDate,
        DateTime? endDate)
    {
        var subscriptionBudgetModel = new SubscriptionBudgetModel();

        foreach (var subscriptionCustomer in subscription.SubscriptionCustomers)
        {
            subscriptionBudgetModel.SubscriptionCustomerItems = [.. subscriptionCustomer.SubscriptionCustomerItems];
            subscriptionBudgetModel.SubscriptionCustomer = subscriptionCustomer;
            subscriptionBudgetModel.IterateSchedules(endDate);
        }

        return [];
    }
}
