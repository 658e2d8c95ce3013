/*
 * Applies a batch of company-activity patches. Each request is mapped to a patch, and the batch is
 * then validated in stages against the database: key fields, parent deactivation, settings access,
 * account ids, VAT, expense-justification templates, and records that block payroll, material or
 * expense changes. Only after every check passes does ActivityManager write each patch inside one
 * CreateTransactionAsync callback, so a failing check throws before any update. The later blocking
 * checks collect message codes instead of throwing at once and report them together; a channel
 * notification follows the writes.
 */
using ARSoft.Tools.Net;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApi;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.Core.Logic.Managers;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.SearchQuery;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.ContactPerson;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities.ActivityOverride;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities.Contract;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities.Employee;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities.GetActivityForDate;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities.Statistics;
using WorkBook.Shared.ServiceModel.DTO.Core.Users;
using WorkBook.Shared.ServiceModel.DTO.CRM.Object.ObjectCategory;
using WorkBook.Shared.ServiceModel.DTO.Event;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.PayDesk.D365.ConsultantDailyMarkup;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CustomerInvoice;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CustomerInvoice.Container;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.PersonalExpense.ContainerExport;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Receipt;
using WorkBook.Shared.ServiceModel.DTO.Product.Product;
using WorkBook.Shared.ServiceModel.DTO.ResourcePlanning;
using WorkBook.Shared.ServiceModel.DTO.ResourcePlanning.ResourceRequest;
using WorkBook.Shared.ServiceModel.DTO.ResourcePlanning.WorkbookResourcePlanning;
using WorkBook.Shared.ServiceModel.DTO.Time.ProductionTimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Time.WorkTimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Time.WorkTimeEntry.ProjectsSummary;
using WorkBook.Shared.ServiceModel.DTO.Common.Address;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMethod;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Exceptions.Project;
using WorkBook.Shared.ServiceModel.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Common;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities.ActivityOverride;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities.Contract;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities.Employee;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities.GetActivityForDate;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities.Statistics;
using WorkBook.Shared.ServiceModel.Requests.Core.Users;
using WorkBook.Shared.ServiceModel.Requests.CRM.Object.ObjectCategory;
using WorkBook.Shared.ServiceModel.Requests.Event;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.PayDesk.D365.ConsultantDailyMarkup;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CustomerInvoice;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CustomerInvoiceRows;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.PersonalExpense.ContainerExport;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Receipt;
using WorkBook.Shared.ServiceModel.Requests.Product.Product;
using WorkBook.Shared.ServiceModel.Requests.ResourcePlanning;
using WorkBook.Shared.ServiceModel.Requests.ResourcePlanning.ResourceRequest;
using WorkBook.Shared.ServiceModel.Requests.ResourcePlanning.WorkbookResourcePlanning;
using WorkBook.Shared.ServiceModel.Requests.Time.ProductionTimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Time.WorkTimeEntry.ProjectsSummary;
using WorkBook.Shared.ServiceModel.Requests.Common.Address;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities.Positions;
using WorkBook.Shared.ServiceModel.Services;
using WorkBook.Shared.Enums;
using WorkBook.RestEngine.Tools;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities.Popups;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class ActivityService : WorkBookService
    {
        public async Task<List<CompanyActivity>> Patch(CompanyActivityPatches requests)
        {
            // Empty request check
            if (!requests.Any())
                {
                return new List<CompanyActivity>();
            }

            // Each request is turned into a patch that carries both an Original and a Current view
            // of the activity; the rest of the method compares these through Changed.
            var patches = await requests.MapAsync(GetPatchFor);

            // Runs before any query, so a patch touching CompanyId or ActivityId is stopped by
            // CheckForDisallowedChanges first.
            foreach (var p in patches)
            {
                p.CheckForDisallowedChanges(x => new { x.CompanyId, x.ActivityId });
            }

            // Loads the stored activity rows for all patched ActivityIds in one query and indexes
            // them by Id for the parent check below.
            var q = Db.From<Activity>();
            q.WBIn(x => x.Id, patches.Select(x => x.Original.ActivityId));
            q.Select(x => new { x.Id, x.Active });
            var activities = await Db.WBSelectAsync(q);
            var originalActivitesDictionary = activities.ToDictionary(x => x.Id, x => x);

            // Rejects the batch when a patch changes Active to false on an activity whose
            // ActivityId equals its CompanyId and which does not support multi-assignment; e.g.
            // deactivating activity 5 in company 5 throws ParentNotExists. Patches that leave
            // Active unchanged short-circuit to false.
            if (patches.Any(x => !x.Changed(y => y.Active) ? false : x.Current.Active == false && !originalActivitesDictionary[x.Current.ActivityId].SupportsMultiAssignment && x.Current.ActivityId == x.Current.CompanyId))
                throw new WorkBookMessageException(GetMessage(MessageEnum.ParentNotExists), MessageEnum.ParentNotExists);

            // Validate that the settings are accessible

            var lstCompanyIds = new HashSet<int>();

            // The HashSet keeps each company once, so CheckAccessToSettings receives distinct ids
            // even when many patches share a company.
            foreach (var item in patches)
            {
                lstCompanyIds.Add(item.Original.CompanyId);
            }

            await this.CheckAccessToSettings(lstCompanyIds);

            // Tuples of (account id, company id, flag) to validate in one call; the set drops
            // duplicates, so two patches in company 1 both setting ChargeableJobAccountId 40 yield
            // a single (40, 1, true).
            var hashset = new HashSet<(int, int, bool)>();

            // Only accounts that the patch changes to a non-null value are checked, because
            // clearing an account needs no validation.
            foreach (var patch in patches)
            {
                // RevenueAccountId is the only account added with the flag false; the other four
                // accounts use true.
                if (patch.Changed(x => x.RevenueAccountId) && patch.Current.RevenueAccountId != null)
                    hashset.Add((patch.Current.RevenueAccountId.Value, patch.Original.CompanyId, false));

                if (patch.Changed(x => x.TalratorExternalPurchaseCostAccountId) && patch.Current.TalratorExternalPurchaseCostAccountId != null)
                    hashset.Add((patch.Current.TalratorExternalPurchaseCostAccountId.Value, patch.Original.CompanyId, true));

                if (patch.Changed(x => x.TalratorExternalPurchaseSaleAccountId) && patch.Current.TalratorExternalPurchaseSaleAccountId != null)
                    hashset.Add((patch.Current.TalratorExternalPurchaseSaleAccountId.Value, patch.Original.CompanyId, true));

                if (patch.Changed(x => x.ChargeableJobAccountId) && patch.Current.ChargeableJobAccountId != null)
                    hashset.Add((patch.Current.ChargeableJobAccountId.Value, patch.Original.CompanyId, true));

                if (patch.Changed(x => x.NonChargeableJobAccountId) && patch.Current.NonChargeableJobAccountId != null)
                    hashset.Add((patch.Current.NonChargeableJobAccountId.Value, patch.Original.CompanyId, true));
            }

            await checkCompActAccountIds(hashset);

            #region Vat

            // Loads each affected company's SalesTaxMethodID once, so the VAT checks below can
            // look it up per patch without further queries.
            var companyQuery = Db.From<Company>();
            companyQuery.WBIn(x => x.Id, patches.Select(x => x.Original.CompanyId));
            companyQuery.Select(x => new { x.Id, x.SalesTaxMethodID });
            var companies = await Db.WBSelectAsync(companyQuery);
            var companyDictionary = companies.ToDictionary(x => x.Id, x => x);

            foreach (var patch in patches)
            {
                var company = companyDictionary[patch.Original.CompanyId];

                // A new non-null PurchaseVatId is accepted only when the company's
                // SalesTaxMethodID is 3, the VAT row is not a manual correction code, and the row
                // exists, checked in that order.
                if (patch.Changed(x => x.PurchaseVatId) && patch.Current.PurchaseVatId.HasValue)
                {
                    if (company.SalesTaxMethodID != 3)
                    {
                        throw new WorkBookServerException("Activity vat cannot be set due to the sales tax method of the company");
                    }

                    var exists = await Db.ExistsAsync<ActivityVAT>(x => x.Id == patch.Current.PurchaseVatId && x.ManualCorrectionCode);
                    if (exists)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityPurchaseVatCantBeCorrection), MessageEnum.ActivityPurchaseVatCantBeCorrection);
                    }

                    // Checked after the correction-code query; an id that matches no row passes
                    // that query and is rejected here as invalid.
                    exists = await Db.ExistsAsync<ActivityVAT>(x => x.Id == patch.Current.PurchaseVatId);
                    if (!exists)
                    {
                        throw new WorkBookServerException("Invalid purchase VAT id");
                    }
                }

                // A new non-null VatId needs SalesTaxMethodID 3 as well and must name an existing
                // ActivityVAT row.
                if (patch.Changed(x => x.VatId) && patch.Current.VatId.HasValue)
                {
                    if (company.SalesTaxMethodID != 3)
                    {
                        throw new WorkBookServerException("Activity vat cannot be set due to the sales tax method of the company");
                    }

                    var exists = await Db.ExistsAsync<ActivityVAT>(x => x.Id == patch.Current.PurchaseVatId && x.ManualCorrectionCode);
                    if (exists)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityPurchaseVatCantBeCorrection), MessageEnum.ActivityPurchaseVatCantBeCorrection);
                    }

                    exists = await Db.ExistsAsync<ActivityVAT>(x => x.Id == patch.Current.VatId);
                    if (!exists)
                    {
                        throw new WorkBookServerException("Invalid VAT id");
                    }
                }

                #region ExpenseJustificationTemplateId

                // After the second assignment, add is true only when the patch sets a template id
                // and _doesItExistsQuerier reports that the template does not exist; an unchanged
                // or null id never triggers the query.
                var add = patch.Changed(x => x.ExpenseJustificationTemplateId) && patch.Current.ExpenseJustificationTemplateId.HasValue;

                if (add)
                {
                    add = !await _doesItExistsQuerier.ExpenseJustificationTemplateExists(patch.Current.ExpenseJustificationTemplateId.Value, true);
                }

                if (add)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ExpenseJustificationTemplateNotExists), MessageEnum.ExpenseJustificationTemplateNotExists);
                }

                #endregion ExpenseJustificationTemplateId
            }

            #endregion Vat

            var ret = new List<CompanyActivity>();
            // Gathers the CompanyId of every patch written, which decides which notification is
            // sent at the end.
            var updatedActivites = new HashSet<int>();

            // Blocking conditions are collected here as message codes so that they can be reported
            // together in one exception.
            var getAllMessages = new List<MessageEnum>();

            // Patches that change PayrollModuleId are passed to CanDeactivateActivity as
            // (ActivityId, CompanyId) pairs, and any messages it returns are kept.
            getAllMessages.AddRange(await CanDeactivateActivity(patches.Where(x => x.Changed(y => y.PayrollModuleId)).Select(x => (x.Current.ActivityId, (int?)x.Current.CompanyId)), true));

            // Each later check runs only while no message has been found, so the final error lists
            // the messages from the first stage that found any.
            if (!getAllMessages.Any())
            {
                // Only patches that change AllowMaterialRegistration to an explicit false count; a
                // null value does not.
                var questionedActivitiesCheck = patches.Where(x => x.Changed(y => y.AllowMaterialRegistration) && (x.Current.AllowMaterialRegistration.HasValue && !x.Current.AllowMaterialRegistration.Value));

                if (questionedActivitiesCheck.Any())
                {
                    var q2 = Db.From<MileageRate>();
                    // Matches MileageRate rows on both ActivityId and CompanyId for every
                    // questioned patch in one query, and any match blocks the batch.
                    q2.WBMultiIn(x => x.ActivityId, x => x.CompanyId, questionedActivitiesCheck.Select(x => new WBMultiIds(x.Current.ActivityId, x.Current.CompanyId)));

                    if ((await ServiceStackHacks.ExistsAsync(Db, q2)))
                    {
                        getAllMessages.Add(MessageEnum.UnableToDeactivateActivityBecauseOfExistingMileageRates);
                    }
                }
            }

            if (!getAllMessages.Any())
            {
                // Same pattern for AllowExpenseRegistration changed to an explicit false, checked
                // against FinancialPartner rows whose CreditorActivityId and CompanyId match.
                var questionedActivitiesCheck = patches.Where(x => x.Changed(y => y.AllowExpenseRegistration) && (x.Current.AllowExpenseRegistration.HasValue && !x.Current.AllowExpenseRegistration.Value));

                if (questionedActivitiesCheck.Any())
                {
                    var q2 = Db.From<FinancialPartner>();
                    q2.WBMultiIn(x => x.CreditorActivityId, x => x.CompanyId, questionedActivitiesCheck.Select(x => new WBMultiIds(x.Current.ActivityId, x.Current.CompanyId)));

                    if ((await ServiceStackHacks.ExistsAsync(Db, q2)))
                    {
                        getAllMessages.Add(MessageEnum.UnableToDeactivateActivityBecauseOfExistingFinancialPartners);
                    }
                }
            }

            if (getAllMessages.Any())
            {
                // The ActivityParentError text has its ¤T1¤ placeholder replaced by the collected
                // messages, one per line.
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityParentError).Replace("¤T1¤", getAllMessages.Select(x => GetMessage(x)).Join("\n")), MessageEnum.ActivityParentError);
            }

            // All validation has passed by this point; the patches are written one after another
            // within a single CreateTransactionAsync callback, each with a fresh ActivityManager
            // on the same Db.
            await CreateTransactionAsync(async () =>
            {
                foreach (var patch in patches)
                {
                    await new ActivityManager(Db).UpdateAsync(patch);

                    updatedActivites.Add(patch.Current.CompanyId);
                }
            });

            // Patches spanning several companies send one list-wide notification; patches all in
            // one company send ActivityUpdated with that company's id. The count can be zero only
            // when there were no patches.
            if (updatedActivites.Count > 1)
            {
                SendToChannel(new ActivityListUpdatedNotification());
            }
            else if (updatedActivites.Count == 1)
            {
                SendToChannel(new ActivityUpdated(updatedActivites.First()));
            }

            return ret;
        }
    }
}
