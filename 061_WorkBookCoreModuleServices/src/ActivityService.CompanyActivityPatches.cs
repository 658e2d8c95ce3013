/*
 * Applies a batch of partial updates to company activity settings. Each request becomes a patch
 * object with Original and Current states, and the patches go through validation stages in a fixed
 * order: key fields unchanged, activities exist, the caller has settings access, account
 * references are valid, VAT and template references suit the company, then deactivation and
 * registration-flag checks. Only when every stage passes are the changed patches executed inside
 * one transaction. After that, at most one notification is published, and its kind depends on how
 * many distinct activities were saved.
 */
#region

#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Core.DataAccess.Activities; (namespace held by no part)
// using WorkBook.Core.Logic.Core; (namespace held by no part)
// using WorkBook.Core.Logic.ExportAdministration; (namespace held by no part)
// using WorkBook.Core.Logic.Modules; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.DoesItExists;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.PaymentTerms; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.ResourceItems; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
// using WorkBook.Shared.ServiceModel.DTO.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Responses.Core.Activities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Core.Users.CompanyAccessControl.UserRestrictions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Depositions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.MileageEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resource.UserCompanyResources; (namespace held by no part)
using WorkBook.Utility.Abstractions;

#endregion

#endregion

namespace WorkBook.Core.Module.Services
{
    public partial class ActivityService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<List<CompanyActivity>> Patch(CompanyActivityPatchRequest[] requests)
        {
            // An empty request array returns an empty list before any database query, validation
            // or notification.
            if (!requests.Any())
                return new List<CompanyActivity>();

            // Each request's patch document becomes a patch over CompanyActivity. Every later
            // check reads its Original and Current values and asks it through Changed or
            // GetChangedFields whether a field was touched.
            var patches = await requests.MapAsync(async x => await this.PatchObject<CompanyActivity>(_userSessionProvider, x.Patch));

            //Check for not allowed changes
            foreach (var patch in patches)
                patch.CheckForDisallowedChanges(x => new
                {
                    CompanyId = x.CompanyId,
                    ActivityId = x.ActivityId,
                });

            //Check if ids exist
            var activityQuery = Db.From<Activity>();
            // The id filter uses the original activity ids, because CompanyId and ActivityId were
            // just checked as unchangeable.
            activityQuery.WBIn(x => x.Id, patches.Select(x => x.Original.ActivityId));
            // Only Id and Active are loaded. Active is needed later to decide whether a patch that
            // sets IsActive to null leaves the activity inactive.
            activityQuery.Select(x => new
            {
                Id = x.Id,
                Active = x.Active
            });
            var activities = await Db.WBSelectAsync(activityQuery);

            // Several patches may name the same activity, but the query returns one row per id, so
            // the dictionary keys are unique. If any patch's activity is missing, the whole batch
            // is rejected before anything is written.
            var originalActivitesDictionary = activities.ToDictionary(x => x.Id, x => x);
            if (patches.Any(x => !originalActivitesDictionary.ContainsKey(x.Original.ActivityId)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.ErrorYouAreTryingToUpdateANonExistingActivity), MessageEnum.ErrorYouAreTryingToUpdateANonExistingActivity);

            //Check if requesting user has access to settings of companies
            var compIds = new HashSet<int>();
            // Company ids are collected into a set so that access is checked once for each
            // distinct company, not once per patch.
            foreach (var x in patches)
                compIds.Add(x.Original.CompanyId);
            await CheckAccessToSettings(compIds, true);

            //Check if all accounts specified are valid
            var accounts = new HashSet<(int, int, bool)>();
            // Each tuple is an account id, the owning company id and a flag that is false only for
            // the revenue account. Only accounts that changed to a non-null value are collected,
            // so clearing an account is never checked. For example, two patches that both set
            // revenue account 10 in company 1 add a single tuple.
            foreach (var x in patches)
            {
                if (x.Changed(y => y.RevenueAccountId) && x.Current.RevenueAccountId.HasValue)
                    accounts.Add((x.Current.RevenueAccountId.Value, x.Original.CompanyId, false));

                if (x.Changed(y => y.TalratorExternalPurchaseCostAccountId) && x.Current.TalratorExternalPurchaseCostAccountId.HasValue)
                    accounts.Add((x.Current.TalratorExternalPurchaseCostAccountId.Value, x.Original.CompanyId, true));

                if (x.Changed(y => y.TalratorExternalPurchaseSaleAccountId) && x.Current.TalratorExternalPurchaseSaleAccountId.HasValue)
                    accounts.Add((x.Current.TalratorExternalPurchaseSaleAccountId.Value, x.Original.CompanyId, true));

                if (x.Changed(y => y.ChargeableJobAccountId) && x.Current.ChargeableJobAccountId.HasValue)
                    accounts.Add((x.Current.ChargeableJobAccountId.Value, x.Original.CompanyId, true));

                if (x.Changed(y => y.NonChargeableJobAccountId) && x.Current.NonChargeableJobAccountId.HasValue)
                    accounts.Add((x.Current.NonChargeableJobAccountId.Value, x.Original.CompanyId, true));
            }
            // All collected account references are validated in one call over the distinct tuples.
            await checkCompActAccountIds(accounts);

            // Check if is valid company sales tax method
            var companyQuery = Db.From<Company>();
            // The companies are loaded with only their sales tax method, which the VAT checks
            // below need.
            companyQuery.WBIn(x => x.Id, patches.Select(x => x.Original.CompanyId));
            companyQuery.Select(x => new
            {
                Id = x.Id,
                SalesTaxMethodID = x.SalesTaxMethodID,
            });
            var companies = await Db.WBSelectAsync(companyQuery);
            var companyDictionary = companies.ToDictionary(x => x.Id, x => x);

            foreach (var patch in patches)
            {
                // The lookup uses the original company id, the same key the company query was
                // filtered on.
                var comp = companyDictionary[patch.Original.CompanyId];

                // Setting a purchase VAT is allowed only when the company's SalesTaxMethodID is 3.
                // Changing it to null skips every check.
                if (patch.Changed(x => x.PurchaseVatId))
                {
                    if (patch.Current.PurchaseVatId.HasValue)
                    {
                        if (comp.SalesTaxMethodID != 3) throw new WorkBookServerException("Activity vat cannot be set due to the sales tax method of the company");
                        // The manual-correction test runs before the existence test, so a
                        // manual-correction VAT gets its own message rather than the generic
                        // invalid-id error.
                        if (await Db.ExistsAsync<ActivityVAT>(x => x.Id == patch.Current.PurchaseVatId && x.ManualCorrectionCode)) throw new WorkBookMessageException(GetMessage(MessageEnum.YouCantSetTheVATToAnManualCorrectionCode), MessageEnum.YouCantSetTheVATToAnManualCorrectionCode);
                        if (!await Db.ExistsAsync<ActivityVAT>(x => x.Id == patch.Current.PurchaseVatId)) throw new WorkBookServerException("Invalid purchase VAT id");
                    }
                }

                // The sales VAT goes through the same three checks, in the same order, as the
                // purchase VAT above.
                if (patch.Changed(x => x.VatId))
                {
                    if (patch.Current.VatId.HasValue)
                    {
                        if (comp.SalesTaxMethodID != 3) throw new WorkBookServerException("Activity vat cannot be set due to the sales tax method of the company");
                        if (await Db.ExistsAsync<ActivityVAT>(x => x.Id == patch.Current.VatId && x.ManualCorrectionCode)) throw new WorkBookMessageException(GetMessage(MessageEnum.YouCantSetTheVATToAnManualCorrectionCode), MessageEnum.YouCantSetTheVATToAnManualCorrectionCode);
                        if (!await Db.ExistsAsync<ActivityVAT>(x => x.Id == patch.Current.VatId)) throw new WorkBookServerException("Invalid VAT id");
                    }
                }

                // The expense justification template is checked only when it changes to a non-null
                // id.
                if (patch.Changed(x => x.ExpenseJustificationTemplateId) && patch.Current.ExpenseJustificationTemplateId.HasValue && !await _doesItExistsQuerier.ExpenseJustificationTemplateExists(patch.Current.ExpenseJustificationTemplateId.Value, true))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ExpenseJustificationTemplateNotFound), MessageEnum.ExpenseJustificationTemplateNotFound);
            }

            //Set activities to patch
            var ret = new List<CompanyActivity>();
            // A set is used so that an activity patched by several requests counts once when
            // choosing the notification.
            var updatedActivites = new HashSet<int>();

            //Check if any cost entry is using this activity
            var validationErrors = new List<MessageEnum>();

            //Checks related to deactivate activity
            validationErrors.AddRange(await
                CanDeactivateActivity(patches
                        .Where(x =>
                        {
                            // A patch counts as a deactivation when IsActive changed and the
                            // resulting state is false. If Current.IsActive is null, the stored
                            // Active value is used instead. For example, false is selected, while
                            // null with stored Active true is not selected.
                            if (x.Changed(y => y.IsActive))
                                return !(x.Current.IsActive ?? originalActivitesDictionary[x.Original.ActivityId].Active);
                            return false;
                        })
                        .Select(x => (x.Current.ActivityId, (int?)x.Current.CompanyId))
                    , true));

            //Checks related to allow material registration
            if (!validationErrors.Any())
            {
                // This runs only when the deactivation checks found nothing. As a result, the
                // final error list holds either the deactivation errors, the single mileage error
                // or the single expense error, never a mix.
                var disallowMaterialPatches = patches.Where(x => x.Changed(y => y.AllowMaterialRegistration) && x.Current.AllowMaterialRegistration.HasValue && !x.Current.AllowMaterialRegistration.Value);
                if (disallowMaterialPatches.Any())
                {
                    var mileageRateQuery = Db.From<MileageRate>();
                    mileageRateQuery
                        .WBMultiIn(
                            x => x.ActivityId,
                            x => x.CompanyId,
                            disallowMaterialPatches.Select(x => new WBMultiIds(x.Current.ActivityId, x.Current.CompanyId)
                            ))
                        ;
                    // One existence query covers every (activity, company) pair that disallows
                    // material registration. Any matching mileage rate adds one error, however
                    // many rows match.
                    if (await ServiceStackHacks.ExistsAsync(Db, mileageRateQuery))
                        validationErrors.Add(MessageEnum.ErrorThereAreMileageRateChargesThatInvolveThisActivity);
                }
            }

            //Checks related to allow expense registration
            if (!validationErrors.Any())
            {
                // This runs only if the earlier stages are clean. It queries financial partners
                // whose creditor activity and company match any patch that turns off expense
                // registration.
                var disallowExpensePatches = patches.Where(x => x.Changed(y => y.AllowExpenseRegistration) && x.Current.AllowExpenseRegistration.HasValue && !x.Current.AllowExpenseRegistration.Value);
                if (disallowExpensePatches.Any())
                {
                    var financialPartnerQuery = Db.From<FinancialPartner>();
                    financialPartnerQuery
                        .WBMultiIn(
                            x => x.CreditorActivityId,
                            x => x.CompanyId,
                            disallowExpensePatches.Select(x => new WBMultiIds(x.Current.ActivityId, x.Current.CompanyId)
                            ))
                        ;
                    // When validation errors exist, their messages are joined with newlines into
                    // the placeholder of one combined exception, so the caller sees every
                    // collected reason at once.
                    if (await ServiceStackHacks.ExistsAsync(Db, financialPartnerQuery))
                        validationErrors.Add(MessageEnum.ErrorThereAreChargesStillRegistrationAgainstFinancialPartnerCreditorActivity);
                }
            }

            //Throw errors if there are any of the aforementioned checks
            if (validationErrors.Any())
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.OneOrMoreValidationsHasCausedTheOperationToBeStopped)
                        .Replace("¤T1¤", validationErrors
                            .Select(x => GetMessage(x))
                            .Join("\n")), MessageEnum.OneOrMoreValidationsHasCausedTheOperationToBeStopped);


            // Writes start only after every validation has passed. All patches are executed inside
            // the single transaction wrapper.
            await CreateTransactionAsync(async () =>
            {
                //Update the changes
                foreach (var patch in patches)
                {
                    // A patch with no changed fields is not executed. Its Current value is
                    // returned as it is, and it does not affect the notification.
                    if (patch.GetChangedFields().Count > 0)
                    {
                        // The object returned by Execute, not the pre-save Current, is what the
                        // caller receives for a saved patch.
                        ret.Add(await patch.Execute(true));
                        // After the transaction, the recorded ids decide the notification. More
                        // than one distinct id sends a list-wide update, exactly one sends
                        // ActivityUpdated for that id, and none sends nothing.
                        updatedActivites.Add(patch.Current.ActivityId);
                    }
                    else
                        ret.Add(patch.Current);
                }
            });

            //Publish notification
            if (updatedActivites.Count > 1)
                SendToChannel(new ActivityListUpdatedNotification());
            else if (updatedActivites.Count == 1)
                SendToChannel(new ActivityUpdated(updatedActivites.First()));

            // The result has one entry per request, in request order, whether or not that request
            // changed anything.
            return ret;
        }
    }
}
