/*
 * Handles job prices by applying the side effects of a price patch, duplicating a price with its
 * child rows, maintaining option activities, preparing new prices and creating job activities and
 * visits on demand. Price edits come in as patch objects. Derived fields are set on `po.Current`
 * before a single `Execute`, and VAT rows may be re-applied afterwards through an internal
 * request. Option handling works on `JobPriceActivity` rows through three columns: `ExceedOption`
 * (a count), `ParentJobPriceActivityId` (the group owner) and `AcceptedOptionCache` (null for
 * undecided, true for accepted, false for rejected). `activeoptionchilditems` and the recursive
 * `jobpricesortstack` recount and settle these columns.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using WorkBook.Conversation.Logic.Abstractions;
using WorkBook.Jobs.BusinessModel.DTO;
using WorkBook.Jobs.BusinessModel.DTO.Activity;
using WorkBook.Jobs.BusinessModel.DTO.ActivityPlanned;
using WorkBook.Jobs.BusinessModel.DTO.Job;
using WorkBook.Jobs.BusinessModel.DTO.PriceQuote;
using WorkBook.Jobs.BusinessModel.DTO.VAT;
using WorkBook.Jobs.BusinessModel.DTO.Visit;
using WorkBook.Jobs.DataAccess.Job;
using WorkBook.Jobs.Logic.Services.Activities;
using WorkBook.Jobs.Logic.Services.Activity;
using WorkBook.Jobs.Logic.Services.Job;
using WorkBook.Jobs.Logic.Services.Merge.Integration;
using WorkBook.Jobs.Logic.Services.Merge.Serializers;
using WorkBook.Jobs.Logic.Services.Price;
using WorkBook.Jobs.Logic.Services.PriceResource;
using WorkBook.Jobs.Logic.Services.Reports.Report;
using WorkBook.Jobs.Module.Services.Jobs;
using WorkBook.PersonalExpense.Logic.Services.Job;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.DataAccess.Repositories;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Rights;
using WorkBook.Shared.DataAccess.Utility.Utilities.ResourceManagement;
using WorkBook.Shared.Media.Enum;
using WorkBook.Shared.ServiceModel.DTO.Activity;
using WorkBook.Shared.ServiceModel.DTO.ActivityPlanned;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.VAT;
using WorkBook.Shared.ServiceModel.DTO.Visit;
using WorkBook.Shared.ServiceModel.DTO.PriceQuote;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Activity;
using WorkBook.Shared.ServiceModel.Requests.ActivityPlanned;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceActivity;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceActivityResource;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceMaterial;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuoteActivity;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuoteAttachment;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuoteCalculation;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceResource;
using WorkBook.Shared.ServiceModel.Requests.Job.VAT;
using WorkBook.Shared.ServiceModel.Requests.VAT;
using WorkBook.Shared.ServiceModel.Requests.Visit;
using WorkBook.Shared.ServiceModel.Responses.Job.PriceQuoteActivity;
using WorkBook.Shared.ServiceModel.Responses.Visit;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate()]
    public partial class JobPriceService : WorkBookService
    {
        #region Partial methods

        /// <summary>
        /// `createBeforeTransaction` calls `ExtraCreateBefore` after the defaults are filled in. It
        /// passes the DTO by `ref`, so an implementation in another part of the class may replace
        /// it. Calls to partial hooks have no effect unless another part of the class implements
        /// them.
        /// </summary>
        partial void ExtraCreateBefore(ref JobPrice dto, JobPricesRequest request);
        partial void ExtraCreateAfter(ref JobPrice dto, JobPricesRequest request);

        partial void ExtraDeleteBefore(ref JobPrice dto, JobPricesRequest request);
        partial void ExtraDeleteAfter(ref JobPrice dto, JobPricesRequest request);

        /// <summary>
        /// Takes a price type and an action to run. Like the hooks above, it does nothing unless
        /// another part of the class implements it.
        /// </summary>
        partial void restrictedPriceType(PriceTypeEnum priceTypeEnum, Action operation);

        #endregion Partial methods

        /// <summary>
        /// Works on a patch object whose `Original` and `Current` are compared field by field.
        /// Dependent values are set on `Current` first, and the patch is saved once. Only after the
        /// save are VAT or tax rows optionally re-applied, so the nested request sees the stored
        /// method.
        /// </summary>
        private async Task reapplyVATOrTax(IPatchDataObject<Shared.ServiceModel.DTO.Job.Price.JobPrice> po, bool reapplyVATOrTaxBasedOnMethod, decimal? reapplyVATOrTaxForcedRate)
        {
            // Conversion happens only on a real transition. Off to on converts to the
            // multi-resource form, and on to off converts back. A change that leaves the flag the
            // same converts nothing.
            if (po.Changed(x => x.AllowMultiResource))
            {
                if (po.Current.AllowMultiResource && !po.Original.AllowMultiResource)
                    await convertPQtoMPQ(po.Current.Id);
                else if (!po.Current.AllowMultiResource && po.Original.AllowMultiResource)
                    await convertMPQtoPQ(po.Current.Id);
            }

            if (po.Changed(x => x.RecieverDebtorId))
            {
                // The recipient label is recomputed by a database function from the new debtor and
                // the job. This keeps the stored label in step with the debtor in the same save.
                po.Current.RecipientLabel = await Db.ScalarAsync<string>("SELECT dbo.JobPriceDebtorGetLabel(@debid, @jobid)", new {debid = po.Current.RecieverDebtorId, jobid = po.Current.JobId});
            }

            if (po.Changed(x => x.PriceDate) || po.Changed(x => x.CurrencyId))
            {
                // The currency lookup compares `PriceDate` against rate periods, so the date must
                // be a pure midnight value. A value carrying a time such as 10:30 is rejected
                // before any lookup.
                if (po.Current.PriceDate.TimeOfDay != TimeSpan.Zero)
                    throw new WorkBookServerException("The timestamp must be set to T00:00:00.000Z");

                // Joins job to company to currency rate. It keeps rates from the company's
                // currency table whose source currency is the company currency and whose target is
                // the price currency, where the price date lies inclusively between `FromDate` and
                // `ToDate`.
                var q = Db.From<Shared.ServiceModel.DTO.Job.Job>()
                    .Join<Shared.ServiceModel.DTO.Core.Company>((j, c) => j.CompanyId == c.Id)
                    .Join<Shared.ServiceModel.DTO.Core.Company, Shared.ServiceModel.DTO.Core.CurrencyRateLookup>((c, crl) => crl.CurrencyTableId == c.CurrencyTableID && crl.FromCurrencyId == c.CurrencyID && po.Current.PriceDate >= crl.FromDate && po.Current.PriceDate <= crl.ToDate)
                    .Where<Shared.ServiceModel.DTO.Core.CurrencyRateLookup, Shared.ServiceModel.DTO.Job.Job>((crl, i) => crl.ToCurrencyId == po.Current.CurrencyId && i.Id == po.Current.JobId);

                var crl = await Db.SingleAsync(q);

                // When no rate row matches, the exception is thrown before `Execute`. None of the
                // patch's changes, including the recipient label, are saved in that case.
                if (crl != null)
                {
                    // `CurrencyDate` records the start of the matched rate period, not the price
                    // date itself.
                    po.Current.CurrencyDate = crl.FromDate;
                    po.Current.CurrencyRate = crl.Rate;
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CURRENCY_EXCHANGE_RATE_NOT_FOUND), MessageEnum.CURRENCY_EXCHANGE_RATE_NOT_FOUND);
                }
            }

            // The single save that persists user edits together with the derived label and
            // currency fields set above.
            await po.Execute();

            // Re-apply VAT rows?
            if (reapplyVATOrTaxBasedOnMethod)
            {
                ReuseConnection();
                await RunInProcessAsync(async () =>
                        {
                            // Runs only when the caller asks for it. It uses the original price id
                            // and the method now on the patch. A null `ForcedRate` is passed
                            // through unchanged.
                            await ResolveAsync(new Shared.ServiceModel.Requests.Job.PriceQuote.JobPriceQuoteChangeVATOrTaxMethodInternalRequest
                            {
                                Id = po.Original.Id,
                                MethodId = po.Current.VATAndTaxMethod,
                                ForcedRate = reapplyVATOrTaxForcedRate
                            });
                        });
            }
        }

        /// <summary>
        /// Copies a price. The header is saved first to obtain a new id. Inside one scoped
        /// transaction the activities, materials, debtor lines, attachments, relations and expense
        /// lines are then copied, and the header patch is saved again. After commit a macro runs
        /// for the source id, and the copy is re-read and returned.
        /// </summary>
        private async Task<JobPrice> duplicate(int id, JobPriceDuplicateInternalRequest request)
        {
            var original = await Db.SingleByIdAsync<dto.JobPrice>(id);

            var copyprice = original.ConvertTo<JobPrice>();

            // Clearing `Id` and `No` makes the patch create a new row instead of overwriting the
            // source.
            copyprice.Id = null;
            copyprice.SetDefaultsForNewRecord(new List<string>{ nameof(JobPrice.DefaultSplitOut), nameof(JobPrice.ProjectMargin), nameof(JobPrice.ActivityMargin), nameof(JobPrice.OHCost) });
            copyprice.No = null;
            copyprice.Name = Messages.CopyOfThePriceName.Fill(original.Name);
            copyprice.TouchByUserId = ApplicationUser.Id;

            // Links the copy back to the price it was made from.
            copyprice.UpgradeId = original.Id;

            // Only a requested new date triggers a fresh rate lookup. Without one, the source's
            // currency date and rate are kept as copied.
            if (request.PriceDate!=null)
            {
                copyprice.PriceDate = request.PriceDate.Value;
                // Update price dependity stuff in the new date
                var company = Db.Select(Db.From<dto.Company>().Where(x=>x.Id == copyprice.CompanyId)).SingleOrDefault();
                // If no rate is found for the new date, the copy silently keeps the source's rate.
                // `reapplyVATOrTax` throws in the same situation.
                if (json.CurrencyRate.TryGetCurrencyRate(Db, copyprice.PriceDate, company.CurrencyTableID, copyprice.CurrencyId, company.CurrencyID, out var currencyDate, out var currencyRate))
                {
                    copyprice.CurrencyDate = currencyDate;
                    copyprice.CurrencyRate = currencyRate;
                }
            }

            // Loads the source's related collections, such as `Activities`, `Materials`,
            // `DebtorLines`, `PriceAttachments` and `PriceRelations`, which the copy steps below
            // read.
            await Db.ReadEntityWithRelated<dto.JobPrice>(original);

            var copyPatch = copyprice.CreatePatchObject(Messages);

            // Saved before the transaction block so that `copyprice.Id` has a value for all child
            // copies.
            await copyPatch.Execute();

            using (beginScopedTransaction())
            {
                // Adding activities duplicates
                var activities = await Db.SelectAsync(original.Activities.AsQueryable().Where(x => x.IsTotal == false));

                IDictionary<int, int> priceActivityIdMapping = new Dictionary<int, int>();

                // Total rows are filtered out above, so only ordinary activities are duplicated.
                // This runs with validation bypassed. The predicate compares a value against the
                // copy patch's `Version`.
                await RunWithBypassedValidationAsync(async () =>
                {
                    foreach (var activity in activities)
                        await DuplicateActivityAsync(original.CompanyId, activity.Id.Value, copyprice.Id.Value, json.priceQuoteSetup.PriceActivityResourceDefaultExternal, o => copyPatch.Version > o);
                }, "Copy duplicate job price");

                // Adding materials duplicates
                var materials = await Db.SelectAsync(original.Materials.AsQueryable());
                
                // Each material is copied onto the new price by id.
                foreach (var material in materials)
                    await addPriceMaterialDuplicateInternal(material.Id.Value, copyprice.Id.Value);

                // Debtor lines
                foreach (var debtor in original.DebtorLines)
                    await addPriceDebitorDuplicateInternal(debtor.Id.Value, copyprice.Id.Value, copyprice.No);
               
                // Attachments
                var lines = await Db.SelectAsync(original.PriceAttachments).ConfigureAwait(false);
                // Attachment copies point to the same job documents. The documents themselves are
                // not duplicated.
                foreach (var item in lines)
                {
                    await Db.SaveAsync(new dto.PriceAttachment
                    {
                        JobPriceId = copyprice.Id.Value,
                        JobDocumentId = item.JobDocumentId
                    }).ConfigureAwait(false);
                }

                // Relations
                var relations = await Db.SelectAsync(original.PriceRelations).ConfigureAwait(false);
                // Relations are copied as-is, so the copy relates to the same prices as the
                // source.
                foreach (var item in relations)
                {
                    await Db.SaveAsync(new dto.JobPriceRelated
                    {
                        RelatedPriceId = item.RelatedPriceId,
                        JobPriceId = copyprice.Id.Value    
                    }).ConfigureAwait(false);
                }

                // Price expense
                if (original.PriceExpenseDefinitionLines != null)
                {
                    // Source expense definition lines are added to the copy with `copyFrom` set.
                    await er.AddPriceExpenseLinesToPriceDefinition(copyprice.Id.Value, original.PriceExpenseDefinitionLines.Select(x=>x.Id.Value), submitAsync:true, copyFrom:true);
                }

                // Saves the header again after all child rows exist, inside the transaction.
                await copyPatch.Execute();

                // When copying a price when we have the plugin system activated we need to execute the duplicate validation routine
                if ((getAssembly((GlobalConstants.ASSEMBLY_WORKBOOK_JOBS_LOGIC))?.GetType(GlobalConstants.ASSEMBLY_JOB_NUMBER_STATIC_CLASS)) != null)
                    await ResolveRequestAsync<JobPriceDuplicateInternalValidationRequest, bool>(new JobPriceDuplicateInternalValidationRequest { Id = id });

                // If anything above throws, this commit is skipped and the scope is disposed by
                // the `using` block.
                commitScopedTransaction();
            }

            // Runs after commit. It is keyed by the source price id.
            await executeMacro("POST", ApplicationUser.Id, "CopyJobPrice", id);

            // Returns a fresh read of the copy rather than the in-memory object.
            return await get(copyprice.Id.Value, new JobPriceRequest());
        }

        /// <summary>
        /// Finds this price's top-level price-type report attachments, meaning entity 2, price
        /// document type and no parent. It then gives every parentless non-price attachment with
        /// the same `ForgeinId` that attachment as its parent. With two such roots, the first
        /// update already sets every parent, so the second matches nothing and all children end up
        /// under the first root.
        /// </summary>
        private async Task reportattachmentcheck(int priceId)
        {
            List<ReportAttachment> result;
            var sq = Db.From<ReportAttachment>();
            sq.Where(x => x.ForgeinId == priceId && x.EntityId == 2 && x.TypeId == (int) DocumentTypeIdEnum.Price && x.ParentId == null);
            result = await Db.SelectAsync(sq).ConfigureAwait(false);
            if (result.Any())
            {
                foreach (var item in result)
                {
                    await Db.UpdateAsync(new ReportAttachment { ParentId = item.Id }, x => (x.ForgeinId == priceId && x.ParentId == null && x.TypeId != (int) DocumentTypeIdEnum.Price)).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Walks option activities (`OptionLevel` greater than 0) belonging to the from and to job
        /// activities, ordered by plan sort order, option level and line number. Each row either
        /// starts a new group or joins the current one. Ids of joined or locked rows are collected,
        /// and their configurations are returned.
        /// </summary>
        private async Task<List<JobPriceActivity>> markexceedoptionactivities(int id, JobPriceMarkExceedOptionActivitiesInternalRequest request)
        {
            var jobprice = await get(id, new JobPriceRequest());

            var sq = Db.From<JobPriceActivity>()
                       .Join<JobPriceActivity, JobActivity>()
                       .Where<JobPriceActivity>(x => x.JobPriceId == id && x.OptionLevel > 0)
                       .And<JobActivity>(x => x.Id == request.FromActivityId || x.Id == request.ToActivityId);

            var priceactivities = (await Db.SelectMultiAsync<JobPriceActivity, JobActivity>(sq)
                                           .ConfigureAwait(false))
                                  .OrderBy(x => x.Item1.JobActivityPlanSortOrderCache)
                                  .ThenBy(x => x.Item1.OptionLevel)
                                  .ThenBy(x => x.Item1.LineNo)
                                  .ToList();

            var ids = new List<int>();

            // `mergeoption` is the current group owner. `counter` numbers the rows joined to it,
            // and `totalmerged` records that a group was merged as a total.
            if (priceactivities.Any())
            {
                var mergeoption = priceactivities.First().Item1;
                var mergeoptionjobactivity = priceactivities.First().Item2;
                var totalmerged = false;
                var counter = 0;
                foreach (var item in priceactivities)
                {
                    // A new group starts when the plan cache differs from the current owner's job
                    // activity id, the job activity has no visit, the row is time-locked, or a
                    // total merge has already happened.
                    if (item.Item1.JobActivityPlanIdCache != mergeoptionjobactivity.Id.Value || !item.Item2.JobVisitId.HasValue || item.Item1.TimeCompletedLock || totalmerged)
                    {
                        if (item.Item1.JobActivityPlanIdCache != mergeoptionjobactivity.Id)
                            totalmerged = false;

                        var prevchildparent = mergeoption.ParentJobPriceActivityId;
                        var prevchild = mergeoption;
                        counter = 0;

                        mergeoption = item.Item1;
                        mergeoptionjobactivity = item.Item2;

                        // A locked row becomes the new owner but is only reported. Nothing about
                        // it is written.
                        if (item.Item1.TimeCompletedLock)
                            ids.Add(item.Item1.Id.Value);
                        else
                        {
                            // The previous owner is demoted. Its undecided children are recounted,
                            // passing `totalmerged` as `defaultavailable`. It is then stored with
                            // `ExceedOption` 0, no parent and `AcceptedOptionCache` false.
                            activeoptionchilditems(prevchildparent.GetValueOrDefault(), prevchild, totalmerged);
                            await Db.UpdateAsync(new JobPriceActivity { ExceedOption = 0, ParentJobPriceActivityId = null, AcceptedOptionCache = false }, x => x.Id == prevchild.Id);

                            item.Item1.ExceedOption = null;
                            item.Item1.ParentJobPriceActivityId = null;

                            // The new owner's `AcceptedOptionCache` is set in memory to true only
                            // when it has no undecided children.
                            counter = activeoptionchilditems(item.Item1.Id!.Value, item.Item1, totalmerged);
                            item.Item1.AcceptedOptionCache = counter == 0;
                        }
                    }
                    else
                    {
                        // Joined rows are numbered in order. For example, if the second and third
                        // rows both join the first row's group, they get `counter` 1 and 2.
                        counter++;
                        // Only rows with a visit that are not already numbered are reported and
                        // may close their visit. `MarkAsTotal` turns on `totalmerged`, so the next
                        // row starts a new group.
                        if (item.Item2.JobVisitId.HasValue && (item.Item1.ExceedOption is null || item.Item1.ExceedOption == 0))
                        {
                            if (request.MarkAsTotal)
                                totalmerged = true;

                            // An open visit is stamped as completed at request time by the current
                            // user. Closed visits are left alone.
                            if (await Db.SingleAsync<Visit>(x => x.Id == item.Item2.JobVisitId).ConfigureAwait(false) is { } visit && !visit.VisitClosed)
                            {
                                await Db.UpdateAsync(new Visit { JobVisitCompleteDate = SystemTime.ReuestProccessTime, JobVisitCompleteUserId = ApplicationUser.Id }, x => x.Id == visit.Id)
                                        .ConfigureAwait(false);
                            }

                            ids.Add(item.Item1.Id.Value);
                        }
                    }

                    if (counter > 0)
                    {
                        // The database write matches only rows whose `AcceptedOptionCache` is
                        // false. The in-memory row is updated regardless, so rows that are null or
                        // true keep their stored values.
                        await Db.UpdateAsync(new JobPriceActivity { ExceedOption = counter, ParentJobPriceActivityId = mergeoption.Id }, x => x.Id == item.Item1.Id && x.AcceptedOptionCache == false);
                        item.Item1.ExceedOption = counter;
                        item.Item1.ParentJobPriceActivityId = mergeoption.Id;
                    }
                }

                // After a total merge, the last owner is stored as accepted with `ExceedOption` 0,
                // and its total is recalculated.
                if (totalmerged)
                {
                    await Db.UpdateAsync(new JobPriceActivity { ExceedOption = 0, AcceptedOptionCache = true }, x => x.Id == mergeoption.Id);
                    await ResolveAsync(new JobPriceActivityCalculateTotalInternalRequest
                                       {
                                           Ids = new List<int>
                                                 {
                                                     mergeoption.Id!.Value
                                                 }
                                       });
                }
            }

            var result = new JobPriceActivityGetConfigurationInternalRequest();
            result.Ids = ids;
            return (await ResolveAsync(result)).ToList();
        }

        /// <summary>
        /// Moves the selected activities under one option parent, then recounts and re-settles the
        /// acceptance flags of all option rows of the price. An empty selection is rejected before
        /// anything is written.
        /// </summary>
        private async Task duplicateForOption(int id, JobPriceDuplicateForOptionActivitiesInternalRequest request)
        {
            if (request.ActivityIds.Length == 0) throw new ValidationException(nameof(request.ActivityIds), GetMessage(MessageEnum.NO_ACTIVITIES_SELECTED));

            // With `MarkAsTotal`, every root row (`OptionLevel` 0) is stored as accepted with
            // `ExceedOption` 0.
            if (request.MarkAsTotal)
                await Db.UpdateAsync(new JobPriceActivity { ExceedOption = 0, AcceptedOptionCache = true }, x => x.JobPriceId == id && x.OptionLevel == 0); // root should be complete

            var jobpriceactivities = Db.Select(Db.From<JobPriceActivity>().Where(x => request.ActivityIds.Contains(x.Id.Value)));

            // Need to find the default option activity to temporarily move the matching activities to
            var sq = Db.From<JobPriceActivity>()
                       .Join<JobPriceActivity, JobActivity>()
                       .Where<JobPriceActivity>(x => x.JobPriceId == id && x.OptionLevel > 0)
                       .And<JobActivity>(x => x.Id == request.FromActivityId || x.ActivityPlannedId > 0 || x.JobActivityVisitCacheId > 0 || x.WarningMessage == "Activity has not been created in job" || x.WarningMessage == "Activity has been deleted in job");

            var priceactivities = Db.SelectMulti<JobPriceActivity, JobActivity>(sq);

            var defaultOptionActivity = priceactivities.FirstOrDefault();
            var merge_parent = priceactivities.FirstOrDefault().Item1;

            // Sort and move the activities in the same hierchary as the first selected
            foreach (var act in jobpriceactivities.OrderBy(x => x.OptionLevel).ThenBy(x => x.LineNo))
            {
                // Time-locked rows stay where they are unless the move marks a total. Rows from
                // another price are always skipped.
                if (!request.MarkAsTotal && act.TimeCompletedLock) continue;
                if (act.JobPriceId != merge_parent.JobPriceId) continue;

                // Moved rows become undecided (`AcceptedOptionCache` null) with no `ExceedOption`,
                // so the recounts below include them.
                await Db.UpdateAsync(new JobPriceActivity { ExceedOption = null, ParentJobPriceActivityId = merge_parent.Id, AcceptedOptionCache = null }, x => x.Id == act.Id);
            }

            merge_parent.ExceedOption = activeoptionchilditems(merge_parent.Id!.Value);

            // Sort algorithm
            var sortpriceactivities = Db.Select(Db.From<JobPriceActivity>()
                                                  .Where(x => x.JobPriceId == id && x.OptionLevel > 0 && x.ExceedOption > 0)
                                                  .OrderBy(x => x.OptionLevel)
                                                  .ThenBy(x => x.LineNo));

            // Counts are refreshed in memory only. A row loaded with `ExceedOption` 3 whose
            // children are all decided now shows 0, and `jobpricesortstack` then accepts it.
            foreach (var item in sortpriceactivities)
                item.ExceedOption = activeoptionchilditems(item.Id!.Value);

            // Settling starts from the parent's own parent so that the parent's siblings are
            // walked as well.
            await jobpricesortstack(sortpriceactivities, merge_parent.ParentJobPriceActivityId, request.MarkAsTotal);
        }

        /// <summary>
        /// Stores `AcceptedOptionCache` false on the row whose id equals `id`, limited to the price
        /// of the activity given by `request.Id`. Every numbered option row of that price is then
        /// recounted with one undecided child discounted and saved. For example, three undecided
        /// children are stored as 2.
        /// </summary>
        private async Task markasrejectedoption(int id, JobPriceMarkAsRejectedOptionInternalRequest request)
        {
            var jobpriceactivity = Db.SingleById<JobPriceActivity>(request.Id);

            await Db.UpdateAsync(new JobPriceActivity { AcceptedOptionCache = false }, x => x.Id == id && x.JobPriceId == jobpriceactivity.JobPriceId);

            var sortpriceactivities = Db.Select(Db.From<JobPriceActivity>()
                                                  .Where(x => x.JobPriceId == jobpriceactivity.JobPriceId && x.OptionLevel > 0 && x.ExceedOption > 0)
                                                  .OrderBy(x => x.OptionLevel)
                                                  .ThenBy(x => x.LineNo));

            foreach (var item in sortpriceactivities)
                await Db.UpdateAsync(new JobPriceActivity { ExceedOption = activeoptionchilditems(item.Id!.Value, defaultavailable: true) }, x => x.Id == item.Id);
        }

        /// <summary>
        /// Counts rows whose `AcceptedOptionCache` is null. With `checkparent`, it counts
        /// `parentid`'s children other than `checkparent` and `parentid` itself, plus `checkparent`
        /// when it is undecided. Without it, it counts `parentid`'s children. `defaultavailable`
        /// subtracts one, so an empty result becomes -1.
        /// </summary>
        private int activeoptionchilditems(int parentid, JobPriceActivity checkparent = null, bool defaultavailable = false)
        {
            var sq = checkparent != null
                         ? Db.From<JobPriceActivity>()
                             .Where(x => (x.ParentJobPriceActivityId == parentid && x.ParentJobPriceActivityId != checkparent.Id && x.Id != parentid) || x.Id == checkparent.Id)
                             .And(x => x.AcceptedOptionCache == null)
                         : Db.From<JobPriceActivity>()
                             .Where(x => x.ParentJobPriceActivityId == parentid)
                             .And(x => x.AcceptedOptionCache == null);

            return (int)Db.Count(sq) - (defaultavailable ? 1 : 0);
        }

        /// <summary>
        /// Recursive walk over the in-memory list, starting at the rows whose parent is `parentid`.
        /// It writes acceptance for forced, locked or fully counted rows, then descends into
        /// children. It returns true only when `parentid`'s row is in the list and every child in
        /// the database is accepted, in which case that row is also marked accepted.
        /// </summary>
        private async Task<bool> jobpricesortstack(List<JobPriceActivity> objectlist, int? parentid, bool markaschilde)
        {
            foreach (var item in objectlist.Where(x=>x.ParentJobPriceActivityId == parentid))
            {
                var childclosed = false;

                // When `markaschilde` is set, the children are forced closed as well. A locked row
                // is accepted, but alone it does not report its children as closed.
                if (markaschilde || item.TimeCompletedLock)
                {
                    await Db.UpdateAsync(new JobPriceActivity { AcceptedOptionCache = true }, x => x.Id == item.Id);
                    childclosed = markaschilde;
                }
                else if (item.ExceedOption.HasValue && item.ExceedOption == 0)
                    await Db.UpdateAsync(new JobPriceActivity { AcceptedOptionCache = item.ExceedOption == 0 }, x => x.Id == item.Id);

                if (objectlist.Any(x => x.ParentJobPriceActivityId == item.Id))
                {
                    // The recursion result replaces `childclosed`. A true result marks this row
                    // accepted even if it was not forced.
                    childclosed = await jobpricesortstack(objectlist, item.Id, childclosed || markaschilde || item.TimeCompletedLock);

                    if (childclosed)
                        await Db.UpdateAsync(new JobPriceActivity { AcceptedOptionCache = true }, x => x.Id == item.Id);
                }
            }

            if (objectlist.FirstOrDefault(x => x.Id == parentid) is { } parent)
            {
                var childSql = Db.From<JobPriceActivity>().Where(x => x.ParentJobPriceActivityId == parentid);
                var childActivities = await Db.SelectAsync(childSql);
                // A single undecided child blocks the parent. The count then requires every child
                // to be true, so any rejected child also blocks it. A parent with no child rows
                // matches 0 of 0 and is accepted.
                if (!childActivities.Any(x => x.AcceptedOptionCache == null))
                {
                    childSql.Where(x => x.AcceptedOptionCache == true);
                    long completedChildren = Db.Count(childSql);

                    if (completedChildren == childActivities.Count)
                    {
                        await Db.UpdateAsync(new JobPriceActivity { AcceptedOptionCache = true }, x => x.Id == parent.Id);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the new price DTO before the save. It resolves job context for option activities,
        /// validates the abroad rule and fills in number, name, date, margin, user and currency. It
        /// returns the unsaved DTO.
        /// </summary>
        private async Task<JobPrice> createBeforeTransaction(JobPricesRequest request)
        {
            // After consideration, the decision was made that you can only define an option activity in another option
            // correct solution might require a tree of priceactivities
            if (request.PriceActivityOptionMergeId != null && request.OptionLevel != 0)
            {
                // The parent activity and its price supply the `JobId` and the plan id, which
                // overwrite any values in the request.
                var parent = await Db.SingleAsync(Db.From<JobPriceActivity>()
                                                    .Where(x => x.Id == request.ParentJobPriceActivityId));

                var jobprice = await Db.SingleAsync(Db.From<dto.JobPrice>()
                                                      .Where(x => x.Id == parent.JobPriceId));

                request.JobId = jobprice.JobId;
                request.JobActivityPlanId = parent.JobActivityPlanIdCache;
            }

            bool isCreatingMultiResourcePQ = (request.MethodOfCalculation == PriceMethodCalculationEnum.PriceQuote && request.AllowMultiResource);

            // A multi-resource price quote cannot be based on an existing price work.
            if (isCreatingMultiResourcePQ && request.PriceWorkOriginalId.HasValue)
            {
                throw new WorkBookServerException("MethodOfCalculation MultiResourcePriceQuote is currently not supported in combination with existing price quotes.");
            }
            
            var dto = request.ConvertTo<dto.JobPrice>();

            await Db.PopulateWithNextNoAsync(dto, null);

            var job = await Db.SingleAsync<Shared.ServiceModel.DTO.Job.Job>(Db.From<Shared.ServiceModel.DTO.Job.Job>().Where(c => c.Id == request.JobId));
            var customer = await Db.SelectAsync(Db.From<dto.JobCustomerCompany>().Join<CompanyCustomerCompany>((jc, cc) => jc.CompanyCustomerCompanyId == cc.Id).Where<dto.JobCustomerCompany>(x=>x.JobId == request.JobId));

            // Only checked for abroad jobs. `Single` requires exactly one customer company for the
            // job and throws otherwise.
            if (job.Abroad && !customer.Single().IsAbroad)
                throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_ABROAD_BUT_CUSTOMER_NOT_MESSAGE), MessageEnum.JOB_ABROAD_BUT_CUSTOMER_NOT_MESSAGE);

            GenerateDefaultNameAndDate(dto);

            dto.DefaultActivityMargin = json.priceQuoteSetup.DefaultPriceActivityMarginCalculation;
            dto.TouchByUserId = ApplicationUser.Id;

            // A missing currency falls back to the company currency. The cached rate is applied
            // only when the cache has one, otherwise the converted value stays.
            if (dto.CurrencyId==null)
                dto.CurrencyId = application.company.CurrencyID;

            if (json.CurrencyRate.TryGetCurrencyCache(dto.CurrencyId.Value, out var currencyrate))
            {
                dto.CurrencyRate = currencyrate;
            }

            ExtraCreateBefore(ref dto, request);

            // Set after the `ExtraCreateBefore` hook, so a hook cannot change `PriceWorkType` for
            // a multi-resource price quote.
            if (isCreatingMultiResourcePQ)
                dto.PriceWorkType = PriceWorkTypeEnum.None;

            return dto;
        }

        /// <summary>
        /// Unless the job resource opts out of automatic job activities, it creates a price
        /// resource from the price, optionally gets a dynamic visit for it and stores that visit
        /// id, which may be null, on the new price resource. The price needs a `JobActivityPlanId`,
        /// because `Value` on an empty nullable throws. The method always returns true.
        /// </summary>
        private async Task<bool> createJobActivityDynamicallyIfEnabled(JobPrice dto, int resourceid)
        {
            var res = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.JobActivity.JobActivityResource>(resourceid);

            if (!res.NoAutomaticJobActivity)
            {
                var jobActivityPlan = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.ActivityPlanned.JobActivityPlan>(dto.JobActivityPlanId!.Value);
                var req = new WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote.JobPriceQuoteActivityResourcesCreateAuto(dto.Id, dto.JobDCType, dto.JobId);
                var response = await req.CreateFromPriceAsync(this, analytics, db);
                var jobVisitResponse = await createJobVisitDynamicallyIfEnabled(dto, response, jobActivityPlan);
                await Db.UpdateAsync(new JobPriceActivityResource { JobVisitId = jobVisitResponse }, x => x.Id == response);
            }

            return true;
        }

        /// <summary>
        /// Returns null unless the price resource has a job resource and dynamic visiting is
        /// enabled. A dynamic resource reuses the job and plan's existing dynamic visit or creates
        /// one. Both dynamic and non-dynamic resources then get their allocation settings copied
        /// and their last allocation reset, but only dynamic ones can return a visit id.
        /// </summary>
        private async Task<int?> createJobVisitDynamicallyIfEnabled(JobPrice jobPrice, int priceResourceId, Shared.ServiceModel.DTO.ActivityPlanned.JobActivityPlan jobActivityPlan)
        {
            var priceResource = Db.SingleById<JobPriceActivityResource>(priceResourceId);
            if (priceResource.JobResourceId.HasValue && json.jobSetup.EnableDynamicVisiting)
            {
                var jobResource = Db.SingleById<Shared.ServiceModel.DTO.JobActivity.JobActivityResource>(priceResource.JobResourceId.Value);
                int? visitId = null;
                if (jobResource.DynamicResource)
                {
                    visitId = await Db.SingleAsync<int?>(Db.From<JobVisit>()
                                                               .Where(x => x.JobId == jobPrice.JobId && x.JobActivityPlanId == jobPrice.JobActivityPlanId && x.IsDynamicCreated == true)
                                                               .Select(x=>x.Id));

                    // `SingleAsync<int?>` can yield null or 0 when no visit exists, so both values
                    // mean that none was found.
                    if (visitId is null || visitId == default(int))
                    {
                        // no visit found, create one
                        var fixedResources = Db.Select(Db.From<JobActivityPlanResource>().Where(x => x.JobActivityPlanId == jobPrice.JobActivityPlanId && x.NoAutoCreateVisit));
                        
                        // A fixed assignment, either unassigned or tied to a non-dynamic resource,
                        // ends the method here. No visit is created, and the allocation updates
                        // below are skipped.
                        if (fixedResources.Any(x=>x.JobResourceId == null) || fixedResources.Any(x=>x.JobResourceId != null && !x.JobResource.IsDynamic))
                        {
                            // Should have the ability to create an visit because the fixed assignments can meet the demand
                            return null;
                        }

                        // Create a open visit including all tickets
                        var visit = new JobVisit();
                        visit.JobId = jobPrice.JobId;
                        visit.JobActivityPlanId = jobPrice.JobActivityPlanId;
                        visit.IsDynamicCreated = true;
                        visit.JobVisitAllClosed = false;
                        visit.JobVisitClosed = false;
                        visit.JobConversationAllTag = false;

                        await Db.SaveAsync(visit, references: true);

                        var visitPeriod = new JobVisitPeriod();

                        // The period's arrival date is set to `PartialPeriod.MaxDate`, and the
                        // plan id is stored as the period's resource merge id.
                        visitPeriod.ArrivalDate = PartialPeriod.MaxDate;
                        visitPeriod.JobActivityPlanResourceMergeId = jobPrice.JobActivityPlanId;
                        visitPeriod.JobVisitId = visit.Id;

                        await Db.SaveAsync(visitPeriod);

                        visitId = visit.Id;
                    }
                }

                // Copies the job resource's dynamic interval and lead time to the price resource.
                // Resetting `DynamicLastAllocation` to `DateTime.MinValue` clears any earlier
                // allocation time.
                await Db.UpdateAsync(new JobPriceActivityResource { JobVisitAllocationInterval = jobResource.DynamicAllocationInterval, JobVisitAllocationLeadTime = jobResource.DynamicLeadTime }, x => x.Id == priceResource.Id);
                await Db.UpdateAsync(new Shared.ServiceModel.DTO.JobActivity.JobActivityResource { DynamicLastAllocation = DateTime.MinValue }, x => x.Id == jobResource.Id);

                return visitId;
            }

            return null;
        }
        #region Inner classes

        #endregion
    }
}
