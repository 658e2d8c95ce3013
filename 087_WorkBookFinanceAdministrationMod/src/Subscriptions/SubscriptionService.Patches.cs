/*
 * Handles partial updates for subscriptions, subscription sequences and subscription items. Each
 * handler builds a patch object from the request's patch, checks company-employee access with the
 * subscription-edit and finance-area flags, and limits which properties the patch may touch. It
 * then validates and derives values on the patch object's Current side and calls Execute. Finally
 * it sends an "Update" message to the calling user and rereads the row by the original id, so the
 * caller gets the stored state rather than the in-memory object.
 */
using System;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Subscriptions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.QueryOptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

public partial class SubscriptionService : WorkBookService
{       

    /// <summary>
    ///  Patch a subscription
    /// </summary>
    public async Task<Subscription> Patch(SubscriptionPatchRequest request)
    {
        // The patch object is built before the access check because that check needs the company
        // id from Current.
        var patchObject = await PatchObject(_userSessionProvider, request.Patch);

        // The two access flags are combined with bitwise OR into a single value for CheckAccess.
        await CheckAccess(patchObject.Current.CompanyId
                         , CompanyEmployeeAccess.Subscription_Edit
                         | CompanyEmployeeAccess.Area_Finance);

        // The anonymous-type projection names the only properties this patch is allowed to change.
        patchObject.CheckForAllowedChanges(x => new
        {
            x.Title,
            x.CurrencyId,
            x.SubscriptionSequence,
            x.PricePeriod,
            x.DefaultIndexationYearlyPrc,
            x.AdministrationChangeFee,
            x.DefaultAgreementPeriod,
            x.DefaultNoticePeriodDays,
            x.DefaultInvoiceIntervalType,
            x.DefaultInvoiceIntervalNumber,
            x.DefaultDeliveryMethod,
            x.DeliveryFrequence,
            x.DeliveryFrequenceNumber,
            x.DefaultInvoiceForward,
            x.CustomProcedureRequired,
            x.InvoiceTitle,
            x.InvIntroductoryText1,
            x.InvIntroductoryText2,
            x.InvIntroductoryText3,
            x.JobNameText,
            x.InvoiceFinalText1,
            x.InvoiceFinalText2,
            x.InvoiceFinalText3,
            x.InvoicePhaseStart,
            x.InvoicePhaseSubs,
            x.InvoiceLineSuffix
        });

        // The fee is validated only when the patch changes it, so a stored value is not rechecked
        // on unrelated patches.
        if (patchObject.Changed(x => x.AdministrationChangeFee))  
        {
            ValidateDecimal(nameof(patchObject.Current.AdministrationChangeFee), patchObject.Current.AdministrationChangeFee);
        }

        if (patchObject.Changed(x => x.DefaultIndexationYearlyPrc))
        {
            ValidateDecimal(nameof(patchObject.Current.DefaultIndexationYearlyPrc), patchObject.Current.DefaultIndexationYearlyPrc);
        }

        // The currency lookup runs whenever Current has a currency id, even an unchanged one, and
        // a null id skips it; an unknown id throws a message exception.
        if (patchObject.Current.CurrencyId.HasValue)
        {               
            if (!await Db.ExistsAsync<CurrencyDTO>(x => x.Id == patchObject.Current.CurrencyId)) 
                throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyNotFound_1), MessageEnum.CurrencyNotFound_1);
        }
            
        // When each of the following nullable fields holds a value, it is checked with
        // EnumValueCheck against the DefaultPricePeriod enum. A failing value throws a server
        // exception that shows the value and the enum's numeric id.
        if (patchObject.Current.PricePeriod.HasValue)
        {                
            if (!EnumValueCheck(WBEnumsEnum.DefaultPricePeriod, patchObject.Current.PricePeriod.Value))
                throw new WorkBookServerException("The provided price model of " + patchObject.Current.PricePeriod.Value + " does not exist, see enum " + (int)WBEnumsEnum.DefaultPricePeriod + "!");
        }
        if (patchObject.Current.DefaultAgreementPeriod.HasValue)
        {
            if (!EnumValueCheck(WBEnumsEnum.DefaultPricePeriod, patchObject.Current.DefaultAgreementPeriod.Value))
                throw new WorkBookServerException("The provided price model of " + patchObject.Current.DefaultAgreementPeriod.Value + " does not exist, see enum " + (int)WBEnumsEnum.DefaultPricePeriod + "!");
        }
        if (patchObject.Current.DeliveryFrequence.HasValue)
        {
            if (!EnumValueCheck(WBEnumsEnum.DefaultPricePeriod, patchObject.Current.DeliveryFrequence.Value))
                throw new WorkBookServerException("The provided price model of " + patchObject.Current.DeliveryFrequence.Value + " does not exist, see enum " + (int)WBEnumsEnum.DefaultPricePeriod + "!");
        }
        if (patchObject.Current.DefaultInvoiceIntervalType.HasValue)
        {
            if (!EnumValueCheck(WBEnumsEnum.DefaultPricePeriod, patchObject.Current.DefaultInvoiceIntervalType.Value))
                throw new WorkBookServerException("The provided price model of " + patchObject.Current.DefaultInvoiceIntervalType.Value + " does not exist, see enum " + (int)WBEnumsEnum.DefaultPricePeriod + "!");
        }
           
        // IndexationLastUpdate is stamped with UTC now only when the rate is non-null and changed
        // by this patch. Setting it before Execute puts the timestamp on Current before the write.
        if(patchObject.Current.DefaultIndexationYearlyPrc != null)
        {
             if(patchObject.Changed(x => x.DefaultIndexationYearlyPrc))
                 patchObject.Current.IndexationLastUpdate = DateTime.UtcNow;
        }            
            
        // Every check above runs before Execute, so any exception they throw stops the patch from
        // being executed.
        await patchObject.Execute();
                        
        //Send to Clients
        SendToUser(UserSession.UserId,
                  "SubscriptionUpdated",
                  new { Id = patchObject.Current.Id, Mode = "Update" });

        // Rereading by Original.Id returns the row as stored after Execute.
        return await Db.SingleByIdAsync<Subscription>(patchObject.Original.Id); 
    }


    /// <summary>
    ///  Patch a subscriptionSequence
    /// </summary>
    public async Task<SubscriptionSequence> Patch(SubscriptionSequencePatchRequest request)
    {
        // Unlike the other two handlers, access is checked before the patch object exists and
        // without a company id, using only the flags.
        await CheckAccess(CompanyEmployeeAccess.Subscription_Edit
                         | CompanyEmployeeAccess.Area_Finance);

        var patchObject = await PatchObject(_userSessionProvider, request.Patch);

        patchObject.CheckForAllowedChanges(x => new
        {
            x.SequenceCd,
            x.SequenceName,
            x.SequenceStart,
            x.SequenceEnd,
            x.Prefix,
            x.Suffix,
            x.LastUsed
        });

        // Start may equal end, but a start above end throws; for example, start 100 with end 50 is
        // rejected before Execute.
        if (patchObject.Current.SequenceStart > patchObject.Current.SequenceEnd)
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNumberSequenceMSmallerThanE),
                                               MessageEnum.SubscriptionNumberSequenceMSmallerThanE);
        await patchObject.Execute();

        //Send to Clients
        SendToUser(UserSession.UserId,
                   "SubscriptionSequence",
                   new { Id = patchObject.Current.Id, Mode = "Update" });

        // The stored sequence is reread by its original id after the write.
        return await Db.SingleByIdAsync<SubscriptionSequence>(patchObject.Original.Id);
    }


    /// <summary>
    ///  Patch a subscriptionItem
    /// </summary>
    public async Task<SubscriptionItem> Patch(SubscriptionItemPatchRequest request)
    {
        // The item is loaded first so that its CompanyId can drive the access check.
        var patchObject = await PatchObject(_userSessionProvider, request.Patch);

        await CheckAccess(patchObject.Current.CompanyId
                         , CompanyEmployeeAccess.Subscription_Edit
                         | CompanyEmployeeAccess.Area_Finance);

        patchObject.CheckForAllowedChanges(x => new
        {
            x.ActiveFrom,
            x.ActiveUnitl,
            x.ProductId,
            x.Description,
            x.ProductShortName,
            x.LineDisplayMode,
            x.ProductNumber,
            x.CostPrice,
            x.ProductCustomField1,
            x.ProductCustomField2,
            x.ProductCustomField3,
            x.ProductCustomField4,
            x.ProductCustomField5,
            x.ProductCustomField6,
            x.ProductCustomField7,
            x.ProductCustomField8,
            x.ProductCustomField9,
            x.ProductCustomField10,
        });

        // A ProductId of 0 skips the lookup; any other id must match an existing product, or the
        // error message includes the id in parentheses.
        if (patchObject.Current.ProductId != 0)
        {
            if (!await Db.ExistsAsync<ProductDTO>(x => x.Id == patchObject.Current.ProductId))
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProductNotFound_1, "(" + patchObject.Current.ProductId.ToString() + ")"), 
                                                   MessageEnum.ProductNotFound_1);
        }

        // ActiveUnitl is filled in only when ActiveFrom is set, SelectionPeriod is non-zero and no
        // end is already present, so an explicit end is never overwritten.
        if (patchObject.Current.ActiveFrom.HasValue &&
            patchObject.Current.SelectionPeriod != 0 &&
            !patchObject.Current.ActiveUnitl.HasValue)
        {
            // SelectionPeriod is cast to double for AddDays; a period of 30 gives an ActiveUnitl
            // 30 days after ActiveFrom.
            patchObject.Current.ActiveUnitl = patchObject.Current.ActiveFrom.Value.AddDays((double)patchObject.Current.SelectionPeriod);
        }

        await patchObject.Execute();


        // Each handler sends its own event name, and this one tells the calling user's clients
        // that the item with this id was updated.
        SendToUser(UserSession.UserId,
                   "SubscriptionItemUpdated",
                   new { Id = patchObject.Current.Id, Mode = "Update" });

        return await Db.SingleByIdAsync<SubscriptionItem>(patchObject.Original.Id);
    }        
}
