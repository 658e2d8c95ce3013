/*
 * Turns approved, not yet transferred time registrations into finance journals and entries for one
 * company, then either posts them or hands them back for output. Inside one transaction,
 * registrations are grouped by location and project group, and each group gets one new time
 * journal. For each registration row, the code resolves an hour type configuration, a rate and
 * account numbers from posting templates, then adds entries, mostly as pairs with a negated debit
 * amount and a positive sales amount. Rows whose hour type or sales account can't be resolved
 * instead get their own error journal holding one error entry. After the transaction, the callback
 * receives the journal number and the entries. With recursive set, a background request is queued
 * while registrations remain.
 */
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.Helpers;
using WorkBook.FinanceAdministration.Logic.Loaders.FinanceAdministration.ProjectManagement;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Extasy;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ProjectManagement;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    [RequiredRole("2")]
    public partial class ProjectPostingTimeService : WorkBookService
    {
        /// <summary>
        /// companyId scopes every query. Registrations dated on or before endDate are taken, and a
        /// null jobId means all jobs. The callback gets the journal number (0 when nothing was
        /// posted) and the entry list. outputOnly builds and saves journals but returns existing
        /// time journal entries instead of posting. outputOnlySummary skips both building and
        /// posting.
        /// </summary>
        public async Task PostTime(int companyId, DateTime endDate, int? jobId, Func<int, List<FinanceJournalEntry>,Task> callback = null, bool outputOnly = false, bool outputOnlySummary = false, bool recursive = false)
        {
            // Summary mode overrides outputOnly. With both flags set, the build block, the output
            // branch and the Post branch are all skipped, so the callback receives 0 and an empty
            // list.
            if(outputOnlySummary){ outputOnly = false; }
            // The check happens before any database work, so a rejected call leaves nothing
            // changed.
            if ( (outputOnly || outputOnlySummary) && recursive) { throw new ArgumentException("Cannot run recursive together with outputOnly", "recursive"); }

            // The transaction body assigns data and the callback reads it afterwards. It stays
            // null if the caught "TEST" exception ends the try block before the body runs.
            List<FinanceJournalEntry> data = null;
            // journalNumber is set only on the posting branch, from the first journal Post
            // returns. Otherwise it stays 0.
            int journalNumber = 0;
            try
            {
                _connectionReuser.ReuseConnection();

                //Check parameters
                await ResolveAsync<List<ValidatedFinanceErrors>>(new ValidateFinanceSettingsRequest { CompanyId = companyId, RaiseError = true });

                // Validation above throws on bad finance settings, because RaiseError is true.
                // Only after it passes does the build-and-post sequence run inside this
                // transaction delegate.
                await base.CreateTransactionAsync(async () =>
                {
                    // Resetting to an empty list means the summary-only path passes an empty list,
                    // not null, to the callback.
                    data = new List<FinanceJournalEntry>();
                    // Nothing in this block runs in summary mode, so no journal is created or
                    // saved there.
                    if (!outputOnlySummary)
                    {
                        // The join on the approval log keeps only registrations with a confirmed
                        // approval. Only one confirmed log row per registration is joined, so each
                        // registration appears once.
                        var hourGroups = from tr in this.Db.Select<TimeEntryRegistration>()
                                         join j in this.Db.Select<JobModel>() on tr.JobId equals j.Id
                                         join jt in this.Db.Select<JobType>() on j.JobTypeId equals jt.Id
                                         join postSpec in this.Db.Select<PostingConfigurationModel>() on jt.PostingConfigurationId equals (int)postSpec.Id
                                         join aLog in this.Db.Select<TimeEntryApprovalLog>(l => l.IsConfirmed == true).GroupBy(l => l.TimeEntryRegistrationId).Select(l => l.First()) on tr.Id equals aLog.TimeEntryRegistrationId
                                         where tr.HourTypeId != null
                                         && j.CompanyId == companyId
                                         && postSpec.PostTime
                                         && tr.IsIgnorable == false
                                         && tr.IsTransferred == false
                                         && aLog.IsConfirmed == true
                                         && tr.DateWork <= endDate
                                         && (jobId == null || tr.JobId == jobId)
                                         group tr by new
                                         {
                                             // The registration id keeps separate registrations
                                             // in separate groups even when every other field
                                             // matches.
                                             tr.Id,
                                             j.JobTypeId,
                                             tr.JobId,
                                             tr.UserId,
                                             aLog.ApproverUserId,
                                             tr.DateWork,
                                             tr.HourTypeId,
                                             tr.Description,
                                             tr.SalaryLevelTimeRateId,
                                             tr.RateHour,
                                             tr.RateKm,
                                             tr.Km,
                                             j.JobNumber,
                                             j.LocationId,
                                             j.ProjectGroupId
                                         } into g
                                         select new
                                         {
                                             // tr.Id is in the key but not in this projection. Two
                                             // registrations with identical fields therefore give
                                             // two identical rows, and each row is still posted
                                             // separately. The Db.Select calls load their tables
                                             // once, when the query is built. The joins, filter
                                             // and grouping are deferred and rerun in memory at
                                             // every later Select, Where, Min or foreach over
                                             // hourGroups.
                                             g.Key.JobTypeId,
                                             g.Key.JobId,
                                             g.Key.JobNumber,
                                             g.Key.UserId,
                                             g.Key.ApproverUserId,
                                             g.Key.DateWork,
                                             g.Key.HourTypeId,
                                             g.Key.Description,
                                             g.Key.SalaryLevelTimeRateId,
                                             g.Key.RateHour,
                                             g.Key.RateKm,
                                             g.Key.Km,
                                             g.Key.LocationId,
                                             g.Key.ProjectGroupId
                                         };

                        // The cast can't meet a null, because the where clause drops registrations
                        // without an hour type. The distinct ids limit the hour configuration
                        // query below.
                        var hourTypeIds = hourGroups.Select(i => (int)i.HourTypeId).Distinct().ToList();
                        // These company-wide templates (no user template) are the fallback
                        // template set. When there are none, postSpec stays null for every row,
                        // which selects the no-posting-configuration branches.
                        var idGlobalTemplates = this.Db.Select<FinanceSettingsPostingTemplate>(i => i.TargetId == companyId && i.UserPostingTemplateId == null && (i.FinanceSettingsValueType == FinanceSettingsValueType.Time || i.FinanceSettingsValueType == FinanceSettingsValueType.JournalDescriptionTime)).ToList();

                        // This result is indexed first by hour type configuration id and then by
                        // hour type id. It is used only when the company has no configuration for
                        // a row's hour type.
                        var idHourSpecs = PostingConfigurationHelpher.Instance.GetHourSpecsFromPostSpecs(companyId);
                        // Per-row lookups use SingleOrDefault on this list. Two configurations for
                        // the same hour type in the company make that lookup throw
                        // InvalidOperationException.
                        var hourSpecs = this.Db.Select<HourTypeConfigurationModel>(i => i.CompanyId == companyId && hourTypeIds.Contains(i.HourTypeId));

                        ////Setup journals and entries
                        foreach (int? locationId in hourGroups.Select(i => i.LocationId).Distinct())
                        {
                            // Each distinct location and project group pair gets its own journal.
                            // A null location or project group counts as one more distinct value.
                            foreach (int? projectGroupId in hourGroups.Where(i => i.LocationId == locationId).Select(i => i.ProjectGroupId)
                                                                      .Distinct().ToList())
                            {
                                // This list collects the existing journals, any error journals
                                // and, last, the new journal, so that one SaveAll writes them
                                // together.
                                List<FinanceJournal> journals = new List<FinanceJournal>();

                                // These are the company's error-free time and moving-time journals
                                // for this location and project group. Their last entry for the
                                // job gets its text refreshed below.
                                var currentJournals = this.Db.Select<FinanceJournal>(i => i.CompanyId == companyId &&
                                    !i.HasErrors && (i.FinanceJournalTypeId == FinanceJournalType.TimeType || i.FinanceJournalTypeId == FinanceJournalType.MovingTimeType) &&
                                    i.LocationId == locationId && i.ProjectGroupId == projectGroupId);


                                // This is deferred like hourGroups. The job lookup, the journal
                                // date and the row loop below each re-enumerate it.
                                var filteredHourGroup = hourGroups.Where(i => i.LocationId == locationId && i.ProjectGroupId == projectGroupId);
                                // One job stands for the whole group. Its number, job type,
                                // contact and user posting template drive naming and account
                                // lookup for every row, even when the group's rows carry other
                                // JobIds. Entries themselves still use each row's own JobId.
                                var job =  Db.Single<JobModel>(i => filteredHourGroup.Select(j => j.JobNumber).Distinct().Contains(i.Number));
                                var projectGroup = Db.Single<ProjectGroupModel>(i => i.Id == projectGroupId);
                                var location = Db.Single<LocationModel>(i => i.Id == locationId);
                                // With no contact, the delivery address list is empty, the credit
                                // account is null and the job key below gets no suffix.
                                var contact = Db.Select<ContactModel>(i => i.Id == job.ContactId).FirstOrDefault();


                                var contactDeliveryAddresses = contact == null ? new List<ContactDeliveryAddressModel>() : Db.Select<ContactDeliveryAddressModel>(i => i.ContactId == contact.Id);
                                var customerCreditAccount = contact == null ? null : Db.Single<FinanceAccount>(i => i.Id == contact.DefaultFinanceAccountId);

                                // The job key is job.Number.ZeroPad(8), with "_CONTACT_" and the
                                // contact id appended only when the contact's default account
                                // number exists and doesn't start with the contact's CompanyId.
                                // For example, contact 42 in company 7 with account "9100" gets
                                // "_CONTACT_42", while account "7100" gets no suffix.
                                string jobDataBase = customerCreditAccount != null && customerCreditAccount.AccountNumber != null && !customerCreditAccount.AccountNumber.StartsWith(contact.CompanyId.ToString()) ? job.Number.ZeroPad(8) + "_CONTACT_" + contact.Id : job.Number.ZeroPad(8);


                                // These locals give the text comparison and update below plain
                                // values. The entry text is the job number, the job key and the
                                // location name joined by single spaces, so job 123 at location
                                // "North" gives "123 <key> North".
                                int jobId_ = job.Id;
                                string jobNumber = job.Number;
                                string jobDataBase2 = jobDataBase;
                                string locationName = location?.Name;
                                var templates = new List<FinanceSettingsPostingTemplate>();
                                // The settings are resolved synchronously once per group. Only
                                // StatementType is read from them, and a missing key throws
                                // KeyNotFoundException while a non-int value throws on the cast.
                                var skat = Resolve<GetFinanceSettingsValuesRequest, Dictionary<FinanceSettingsValueType, object>>(new GetFinanceSettingsValuesRequest { CompanyId = companyId }).GetAwaiter().GetResult();
                                var mergedTemplates = new List<FinanceSettingsPostingTemplate>(idGlobalTemplates);

                                // The company-wide templates are used when the job has no user
                                // template or that template has no rows. Otherwise the user
                                // template's values are resolved and form the template set for
                                // this group.
                                if (job.UserPostingTemplateId == null || !Db.Exists<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId))
                                {
                                    templates = idGlobalTemplates;
                                }
                                else
                                {
                                    templates = Resolve<GetUserTemplateFinancesSettingsValuesRequest, List<FinanceSettingsPostingTemplate>>(new GetUserTemplateFinancesSettingsValuesRequest { CompanyId = companyId, UserTemplateId = (int)job.UserPostingTemplateId }).GetAwaiter().GetResult();
                                    // Keying by template Key means a user template that returns
                                    // two items with the same Key throws ArgumentException here.
                                    var templateDictionary = templates.ToDictionary(item => item.Key, item => item);
                                    foreach (var globalTemplate in idGlobalTemplates)
                                    {
                                        if (!templateDictionary.ContainsKey(globalTemplate.Key))
                                        {
                                            mergedTemplates.Add(globalTemplate);
                                        }
                                    }
                                }

                                var financeStatementId = (int)skat[FinanceSettingsValueType.StatementType];


                                // For each existing journal, the last stored entry for this job is
                                // compared with the expected text and rewritten when it differs.
                                // Every existing journal is added to the save list whether or not
                                // its text changed.
                                foreach (var baseData in currentJournals)
                                {
                                    FinanceJournalEntry financeJournalEntry = this.Db.Select<FinanceJournalEntry>(i => i.JobId == jobId_ && i.FinanceJournalId == baseData.Id).LastOrDefault();
                                    if (financeJournalEntry != null && financeJournalEntry.Text != jobNumber + " " + jobDataBase2 + " " + locationName)
                                    {
                                        this.Db.UpdateOnly(() => new FinanceJournalEntry { Text = jobNumber + " " + jobDataBase2 + " " + locationName }, i => i.Id == financeJournalEntry.Id);
                                    }
                                    journals.Add(baseData);
                                }

                                // entries holds both real and error entries. errorEntryJournals
                                // pairs each error entry with its own error journal, so the entry
                                // can be linked once SaveAll has given that journal an id.
                                List<FinanceJournalEntry> entries = new List<FinanceJournalEntry>();
                                var errorEntryJournals = new List<Tuple<FinanceJournalEntry, FinanceJournal>>();


                                var jobTypeIds = hourGroups.Select(i => i.JobTypeId).Distinct().ToList();
                                var jobTypeConfigIds = hourGroups.Select(i => i.JobTypeId).Distinct().ToList();
                                // These fallback templates, one per value type, come from the
                                // job's user template when it has one, otherwise from the
                                // company-wide set. Their Id indexes the mapping lookups below
                                // whenever no type-specific template matches.
                                FinanceSettingsPostingTemplate jobTypeSalesAccountNumberLast = null;
                                FinanceSettingsPostingTemplate jobTypeAccountNumberLast = null;
                                FinanceSettingsPostingTemplate jobTypeGroupAccountNumberLast = null;
                                Dictionary<string, FinanceSettingsPostingTemplate> jobTypeDimensionAccountNumberGroupeds = new Dictionary<string, FinanceSettingsPostingTemplate>();

                                if (job.UserPostingTemplateId != null)
                                {
                                    jobTypeSalesAccountNumberLast = Db.Single<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeSalesAccountNumber);
                                    jobTypeAccountNumberLast = Db.Single<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeAccountNumber);
                                    jobTypeGroupAccountNumberLast = Db.Single<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeGroupAccountNumber);
                                    // Keying by ConfigurationType makes two dimension templates
                                    // with the same type throw ArgumentException.
                                    jobTypeDimensionAccountNumberGroupeds = Db.Select<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeDimensionAccountNumber).ToDictionary(i => i.ConfigurationType, i => i);
                                }
                                else
                                {
                                    jobTypeSalesAccountNumberLast = Db.Single<FinanceSettingsPostingTemplate>(i => i.TargetId == companyId && i.UserPostingTemplateId == null && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeSalesAccountNumber);
                                    jobTypeAccountNumberLast = Db.Single<FinanceSettingsPostingTemplate>(i => i.TargetId == companyId && i.UserPostingTemplateId == null && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeAccountNumber);
                                    jobTypeGroupAccountNumberLast = Db.Single<FinanceSettingsPostingTemplate>(i => i.TargetId == companyId && i.UserPostingTemplateId == null && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeGroupAccountNumber);
                                    jobTypeDimensionAccountNumberGroupeds = Db.Select<FinanceSettingsPostingTemplate>(i => i.TargetId == companyId && i.UserPostingTemplateId == null && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeDimensionAccountNumber).ToDictionary(i => i.ConfigurationType, i => i);
                                }

                                // These rows all belong to the job's user template. BuildMappings
                                // turns them into lookups, indexed by template Id, that supply the
                                // AccountNumber and Description used by the entries.
                                var jobTypeSalesAccountNumbers = Db.Select<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeSalesAccountNumber);

                                var jobTypeAccountNumbers = Db.Select<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeAccountNumber);

                                var jobTypeGroupAccountNumbers = Db.Select<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeGroupAccountNumber);

                                var jobTypeDimensionAccountNumbers = Db.Select<FinanceSettingsPostingTemplate>(i => i.UserPostingTemplateId == job.UserPostingTemplateId && i.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeDimensionAccountNumber);

                                var jobTypeSalesAccountNumberGroupeds = BuildMappings(jobTypeSalesAccountNumbers);
                                var jobTypeAccountNumberGroupeds = BuildMappings(jobTypeAccountNumbers);
                                var jobTypeGroupAccountNumberGroupeds = BuildMappings(jobTypeGroupAccountNumbers);
                                var jobTypeDimensionAccountNumberGroupedss = BuildMappings(jobTypeDimensionAccountNumbers);

                                // Each finance account of the job's type is mapped to a sales
                                // account number. It uses the template matching the account's
                                // Type, or else the fallback sales template's Id. The query is
                                // deferred until the check below enumerates it.
                                var jobTypeAccounts = this.Db.Select<JobTypeFinanceAccountModel>(i => i.JobTypeId == job.JobTypeId).Select(i => jobTypeSalesAccountNumberGroupeds[templates.SingleOrDefault(j => j.ConfigurationType == i.Type && j.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeSalesAccountNumber)?.Id ?? jobTypeSalesAccountNumberLast.Id].AccountNumber);
                                // A number counts as missing when the finance account finder for
                                // the current request finds no account with it. Any missing number
                                // throws before a journal is created, and the exception leaves the
                                // loops, so no later group is processed.
                                var nonExistingJobTypeSalesAccountNumbers =  jobTypeAccounts.Where(j => this.Db.Any(FinanceFinder.FinanceAccountFinder.Query(this.Request.ToPostRequest()).Apply(this.Db.From<FinanceAccount>().Where(i => i.AccountNumber == j))) == false);
                                if(nonExistingJobTypeSalesAccountNumbers.Any()){
                                    throw new WorkBookException($"Afregningskontonummer ({string.Join(",",nonExistingJobTypeSalesAccountNumbers)}). Kontrollér venligst kontoplan for jobtype.");
                                }

                                ////Create
                                var journal = CreateJournal(companyId, FinanceJournalType.TimeType, locationId, projectGroupId, job.Number, filteredHourGroup.Min(i => i.DateWork).ToDateString());
                                // The journal created above is dated from the earliest DateWork in
                                // the group. A template id of 0 is treated like no template and is
                                // not attached.
                                if (job.UserPostingTemplateId != null && job.UserPostingTemplateId != 0)
                                {
                                    journal.FinanceSettingsTemplateId = job.UserPostingTemplateId;
                                }

                                // The journal is inserted before its entries are built, and it is
                                // also appended to the save list further down.
                                Db.Insert(journal);

                                // Each row of this location and project group is handled on its
                                // own. Every branch either adds entries or skips the row with
                                // continue.
                                foreach (var hourGroup in hourGroups.Where(i => i.LocationId == locationId && i.ProjectGroupId == projectGroupId))
                                {
                                    // This is the posting configuration for the row's job type. It
                                    // is loaded below only when company-wide templates exist.
                                    var postSpecId = this.Db.Single<JobTypeConfigurationModel>(j => j.Id == hourGroup.JobTypeId).FinanceAccount.PostingConfigurationId;
                                    // When the company has no configuration for this hour type,
                                    // the code falls back to any configuration for it, without a
                                    // company filter.
                                    var hourSpec = hourSpecs.SingleOrDefault(s => s.HourTypeId == hourGroup.HourTypeId);
                                    if (hourSpec == null)
                                    {
                                        FinanceJournal journal2;
                                        FinanceJournalEntry entry;
                                        // Not finding any configuration for the hour type gives
                                        // the row an error journal dated now with one error entry,
                                        // and the row is skipped. Otherwise the configuration's id
                                        // and the hour type index the helper's lookup, and a
                                        // missing key there throws KeyNotFoundException.
                                        HourTypeConfigurationModel hMod = Db.Select<HourTypeConfigurationModel>(i => i.HourTypeId == hourGroup.HourTypeId).FirstOrDefault();
                                        if (hMod == null)
                                        {
                                            journal2 = CreateJournalWithError(companyId, FinanceJournalType.TimeType, locationId, projectGroupId, job.Number, DateTime.Now);

                                            journals.Add(journal2);
                                            // The error entry goes into entries so it gets saved,
                                            // but it is filtered out of the new journal's entry
                                            // list and linked to its own error journal after the
                                            // save.
                                            entry = CreateEntryWithError(journal2, $"Csn relaterer til ikke eksisterende timetype {hourGroup.HourTypeId} (kan pga. konvertering også være typer som ikke skal bruges mere), feltet skal tilrettes.");
                                            errorEntryJournals.Add(Tuple.Create(entry, journal2));
                                            entries.Add(entry);
                                            continue;
                                        }
                                        hourSpec = idHourSpecs[hMod.Id][hourGroup.HourTypeId];
                                    }
                                    
                                    // A null postSpec here, caused by having no company-wide
                                    // templates, selects the km and hour branches written for no
                                    // posting configuration.
                                    var postSpec = idGlobalTemplates.Count == 0 ? null : Db.Single<PostingConfigurationModel>(i => i.Id == postSpecId);
                                    // The sales account for the hour configuration's account type
                                    // is resolved like the job-type check above: the type-specific
                                    // template, else the fallback sales template.
                                    var jTypeSalesAcctNumber = jobTypeSalesAccountNumberGroupeds[templates.SingleOrDefault(j => j.ConfigurationType == hourSpec.FinanceAccount.Type && j.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeSalesAccountNumber)?.Id ?? jobTypeSalesAccountNumberLast.Id].AccountNumber;
                                    // The account must match exactly one non-read-only account
                                    // visible through the finance account finder. Zero or several
                                    // matches give the row an error journal and skip it.
                                    long jobhourTypeCheck = Db.Count<FinanceAccount>((FinanceFinder.FinanceAccountFinder.Query(PostRequest).Apply(this.Db.From<FinanceAccount>()).Where(i => i.AccountNumber == jTypeSalesAcctNumber && i.IsReadOnly == false)));
                                    if (jobhourTypeCheck != 1)
                                    {
                                        FinanceJournal journal2;
                                        FinanceJournalEntry entry;
                                        journal2 = CreateJournalWithError(companyId, FinanceJournalType.TimeType, locationId, projectGroupId, job.Number, DateTime.Now);

                                        journals.Add(journal2);
                                        entry = CreateEntryWithError(journal2, $"Konto er enten ikke oprettet eller skrivebeskyttet.");
                                        errorEntryJournals.Add(Tuple.Create(entry, journal2));
                                        entries.Add(entry);
                                        continue;
                                    }

                                    ////Setup data
                                    int amount = 1;
                                    // The starting rate is Wage when set, when Factor is missing,
                                    // or when a direct hourly rate exists without a salary level.
                                    // Otherwise it is the salary level id times Factor. For
                                    // example, Wage null, Factor 1.5 and salary level 200 give
                                    // 300.
                                    var rate = (hourSpec.Wage != null || hourSpec.Factor == null || (hourGroup.RateHour != null && hourGroup.SalaryLevelTimeRateId == null)) ? hourSpec.Wage : ((decimal)hourGroup.SalaryLevelTimeRateId * (decimal)hourSpec.Factor);
                                    // A null KmPost counts as false. Km rows never reach the hour
                                    // entries, because they stop at the km check further down.
                                    var kmPost = hourSpec.KmPost ?? false;
                                    // A direct hourly rate without a salary level overrides
                                    // everything, so RateHour 400 gives 400. Otherwise a posting
                                    // configuration that doesn't show salary levels replaces the
                                    // rate with its StaticNormRateHour.
                                    if (hourGroup.RateHour != null && hourGroup.SalaryLevelTimeRateId == null)
                                    {
                                        rate = (decimal)hourGroup.RateHour;
                                    }
                                    else if(postSpec != null && postSpec.ShowSalaryLevel != true)
                                    {
                                        rate = (decimal)postSpec.StaticNormRateHour;
                                    }

                                    // This first km branch runs only when the job's type has no
                                    // Unvalid or Unlimited invoice amount status.
                                    if (kmPost && !(Db.Any<JobTypeConfigurationModel>(j => j.Id == job.JobTypeId && (j.InvoiceAmount.Status == MoneyStatus.Unvalid || j.InvoiceAmount.Status == MoneyStatus.Unlimited))))
                                    {
                                        // PerKm posts a quantity of 1 instead of the registered
                                        // kilometres.
                                        var kmAmount = hourSpec.PerKm ? 1 : (int?)hourGroup.Km;
                                        // The conditional operator binds after ??, so kmRate is
                                        // RateKm when set, else Wage, else 0.
                                        var kmRate = hourGroup.RateKm != null ? hourGroup.RateKm : hourSpec.Wage ?? 0;
                                        if (kmAmount != null && kmRate != null)
                                        {
                                            // With a wage or no posting configuration, the pair is
                                            // a KM debit account (or the fallback job type
                                            // account) with the negated amount, then a sales
                                            // account with the positive amount. The int cast
                                            // truncates toward zero, so 37 km at 3.51 gives
                                            // 129.87, which posts as -129 and +129.
                                            if (hourSpec.Wage != null || postSpec == null)
                                            {
                                                entries.Add(CreateEntry(0, journal, 0,
                                               templates.SingleOrDefault(j => j.ConfigurationType == JobAccounts.KM.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.DebetAccountNumberTime)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].AccountNumber,
                                               templates.SingleOrDefault(j => j.ConfigurationType == JobAccounts.KM.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.InvoiceDescription)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].Description,
                                                (int)(kmAmount * (postSpec == null ? rate : kmRate)) * -1, null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                                settingsValueType: FinanceSettingsValueType.JobTypeAccountNumber));

                                                entries.Add(CreateEntry(0, journal, 0,
                                                templates.SingleOrDefault(j => j.ConfigurationType == hourSpec.FinanceAccount.Type && j.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeSalesAccountNumber)?.Value ?? jobTypeSalesAccountNumberGroupeds[jobTypeSalesAccountNumberLast.Id].AccountNumber,
                                                templates.SingleOrDefault(j => j.ConfigurationType == JobAccounts.KM.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.InvoiceDescription)?.Value ?? jobTypeSalesAccountNumberGroupeds[jobTypeSalesAccountNumberLast.Id].Description,
                                                (int)(kmAmount * (postSpec == null ? rate : kmRate)), null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                                settingsValueType: FinanceSettingsValueType.JobTypeSalesAccountNumber));
                                            }
                                            else if(kmRate != 0){
                                                // Here postSpec is set, so kmRate is the factor.
                                                // Both sign cases post the same two entries, with
                                                // the postSpec-keyed debit negated and the hour
                                                // account positive, and only their order differs. A
                                                // kmRate of 0 posts nothing.
                                                if(!(kmRate < 0)){
                                                    entries.Add(CreateEntry(0, journal, 0,
                                                    templates.SingleOrDefault(j => j.ConfigurationType == postSpec.Id.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.DebetAccountNumberTime)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].AccountNumber,
                                                    templates.SingleOrDefault(j => j.ConfigurationType == postSpec.Id.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.InvoiceDescription)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].Description,
                                                    (int)(kmAmount * (postSpec == null ? rate : kmRate)) * -1, null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                                    settingsValueType: FinanceSettingsValueType.JobTypeAccountNumber));

                                                    entries.Add(CreateEntry(0, journal, 0,
                                                    hourSpec.FinanceAccount.AccountNumber,
                                                    postSpec.JournalDescription,
                                                    (int)(kmAmount * (postSpec == null ? rate : kmRate)), null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                                    settingsValueType: FinanceSettingsValueType.JobTypeSalesAccountNumber));
                                               }
                                               else{
                                                    entries.Add(CreateEntry(0, journal, 0,
                                                    hourSpec.FinanceAccount.AccountNumber,
                                                    postSpec.JournalDescription,
                                                    (int)(kmAmount * (postSpec == null ? rate : kmRate)), null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                                    settingsValueType: FinanceSettingsValueType.JobTypeSalesAccountNumber));

                                                   entries.Add(CreateEntry(0, journal, 0,
                                                   templates.SingleOrDefault(j => j.ConfigurationType == postSpec.Id.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.DebetAccountNumberTime)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].AccountNumber,
                                                   templates.SingleOrDefault(j => j.ConfigurationType == postSpec.Id.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.InvoiceDescription)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].Description,
                                                   (int)(kmAmount * (postSpec == null ? rate : kmRate)) * -1, null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                                   settingsValueType: FinanceSettingsValueType.JobTypeAccountNumber));
                                               }
                                            }
                                        }
                                        else
                                        {
                                            // A null quantity, meaning not PerKm and no
                                            // kilometres, skips the row.
                                            continue;
                                        }
                                    }else if(postSpec == null && kmPost){
                                        var kmAmount = hourSpec.PerKm ? 1 : (int?)hourGroup.Km;
                                        var kmRate = hourGroup.RateKm != null ? hourGroup.RateKm : hourSpec.Wage ?? 0;
                                        // A zero quantity skips the row. So does a zero kmRate,
                                        // unless a wage is set.
                                        if (kmAmount != null && (hourSpec.Wage != null || kmRate != 0) && kmAmount != 0)
                                        {
                                            entries.Add(CreateEntry(0, journal, 0,
                                            templates.SingleOrDefault(j => j.ConfigurationType == JobAccounts.KM.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.DebetAccountNumberTime)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].AccountNumber,
                                            templates.SingleOrDefault(j => j.ConfigurationType == JobAccounts.KM.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.InvoiceDescription)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].Description,
                                            (int)(kmAmount * kmRate) * (kmRate < 0 && (Db.Any<JobTypeConfigurationModel>(j => j.Id == job.JobTypeId && (j.InvoiceAmount.Status == MoneyStatus.Unvalid || j.InvoiceAmount.Status == MoneyStatus.Unlimited))) ? 1 : -1), null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                            settingsValueType: FinanceSettingsValueType.JobTypeAccountNumber));
                                            // With a negative rate, for example -2 over 10 km,
                                            // both the debit entry and the hour account entry come
                                            // out as -20. With a positive rate of 2, the debit is
                                            // -20 and the sales account gets +20.
                                            if(kmRate < 0 && (Db.Any<JobTypeConfigurationModel>(j => j.Id == job.JobTypeId && (j.InvoiceAmount.Status == MoneyStatus.Unvalid || j.InvoiceAmount.Status == MoneyStatus.Unlimited)))){
                                                entries.Add(CreateEntry(0, journal, 0, hourSpec.FinanceAccount.AccountNumber,
                                                hourSpec.FinanceAccount.AccountDescription,
                                                (int)(kmAmount * kmRate), null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                                settingsValueType: FinanceSettingsValueType.JobTypeSalesAccountNumber));
                                            }else{
                                                entries.Add(CreateEntry(0, journal, 0,
                                                templates.SingleOrDefault(j => j.ConfigurationType == hourSpec.FinanceAccount.Type && j.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeSalesAccountNumber)?.Value ?? jobTypeSalesAccountNumberGroupeds[jobTypeSalesAccountNumberLast.Id].AccountNumber,
                                                templates.SingleOrDefault(j => j.ConfigurationType == JobAccounts.KM.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.InvoiceDescription)?.Value ?? jobTypeSalesAccountNumberGroupeds[jobTypeSalesAccountNumberLast.Id].Description,
                                                (int)(kmAmount * kmRate), null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                                settingsValueType: FinanceSettingsValueType.JobTypeSalesAccountNumber));
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    
                                    // Km rows end here whether or not entries were added, so they
                                    // never get hour entries.
                                    if(kmPost){
                                        continue;
                                    }
                                    else if (postSpec == null)
                                    {
                                        // Without a posting configuration, a row is posted when
                                        // its hour type id is positive or it has no salary level.
                                        // When a salary level is present, its id becomes the
                                        // quantity, so salary level 8 at rate 250 posts -2000 and
                                        // +2000.
                                        if ((int)hourGroup.HourTypeId > 0 || hourGroup.SalaryLevelTimeRateId == null)
                                        {
                                            if(hourGroup.SalaryLevelTimeRateId != null){
                                                amount = (int)hourGroup.SalaryLevelTimeRateId;
                                            }
                                            // Unlike the posting-configuration branch, the debit
                                            // entry here has no description.
                                            entries.Add(CreateEntry(0, journal, 0,
                                           templates.SingleOrDefault(j => j.ConfigurationType == hourSpec.FinanceAccount.Type && j.FinanceSettingsValueType == FinanceSettingsValueType.DebetAccountNumberTime)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].AccountNumber, null,
                                           (int)(amount * rate) * -1, null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                           settingsValueType: FinanceSettingsValueType.JobTypeAccountNumber));

                                            entries.Add(CreateEntry(0, journal, 0,
                                            templates.SingleOrDefault(j => j.ConfigurationType == hourSpec.FinanceAccount.Type && j.FinanceSettingsValueType == FinanceSettingsValueType.JobTypeSalesAccountNumber)?.Value ?? jobTypeSalesAccountNumberGroupeds[jobTypeSalesAccountNumberLast.Id].AccountNumber, null,
                                           (int)(amount * rate), null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                           settingsValueType: FinanceSettingsValueType.JobTypeSalesAccountNumber));
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // && binds tighter than ||. A row is skipped only when
                                        // Factor is set, Wage is null, the salary level is null or
                                        // not positive, and there is no direct hourly rate without
                                        // a salary level.
                                        if (hourSpec.Factor != null && hourGroup.SalaryLevelTimeRateId > 0 || hourSpec.Wage != null || hourSpec.Factor == null ||  (hourGroup.RateHour != null && hourGroup.SalaryLevelTimeRateId == null))
                                        {
                                            // The salary level id becomes the quantity only when
                                            // there is no wage and the configuration shows salary
                                            // levels. For example, Factor 2 and salary level 150
                                            // give rate 300 and quantity 150, so -45000 and +45000
                                            // are posted.
                                            if(hourSpec.Wage == null && postSpec.ShowSalaryLevel && hourGroup.SalaryLevelTimeRateId != null){
                                                amount = (int)hourGroup.SalaryLevelTimeRateId;
                                            }
                                            entries.Add(CreateEntry(0, journal, 0,
                                            templates.SingleOrDefault(j => j.ConfigurationType == hourSpec.FinanceAccount.Type && j.FinanceSettingsValueType == FinanceSettingsValueType.DebetAccountNumberTime)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].AccountNumber,
                                            templates.SingleOrDefault(j => j.ConfigurationType == postSpec.Id.ToString() && j.FinanceSettingsValueType == FinanceSettingsValueType.InvoiceDescription)?.Value ?? jobTypeAccountNumberGroupeds[jobTypeAccountNumberLast.Id].Description,
                                            (int)(amount * rate) * -1, null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                            settingsValueType: FinanceSettingsValueType.JobTypeAccountNumber));
                                            // The sales side uses the hour configuration's own
                                            // account and the posting configuration's journal
                                            // description, not a template.
                                            entries.Add(CreateEntry(0, journal, 0, hourSpec.FinanceAccount.AccountNumber,
                                            postSpec.JournalDescription,
                                            (int)(amount * rate), null, hourGroup.JobId, consumedUser: hourGroup.UserId,
                                            settingsValueType: FinanceSettingsValueType.JobTypeSalesAccountNumber));
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                }

                                // ReferenceEquals matches each error entry exactly, so real
                                // entries with identical field values stay in the new journal.
                                var journalEntries = entries.Where(e => !errorEntryJournals.Any(p => ReferenceEquals(p.Item1, e))).ToList();
                                journal.FinanceJournalEntries = journalEntries;

                                // This uses the id the journal holds after the insert above.
                                journalEntries.ForEach(e => e.FinanceJournalId = journal.Id);

                                ////Save
                                journals.Sort((i1, i2) => DateTime.Compare((i1.BalanceDate ?? i1.VoucherDate.ToString("yyyy-MM-dd")).ToDateTime(), (i2.BalanceDate ?? i2.VoucherDate.ToString("yyyy-MM-dd")).ToDateTime()));
                                // Existing and error journals are ordered by BalanceDate, or
                                // VoucherDate when that is missing. The new journal is appended
                                // after the sort, so it is always last in the save list.
                                journals.Add(journal);
                                // SaveAll writes the whole list. The error journals must get their
                                // ids here before their entries can be linked on the next line.
                                this.Db.SaveAll(journals);
                                errorEntryJournals.ForEach(p => p.Item1.FinanceJournalId = p.Item2.Id);
                                // All entries are saved together, including the error entries,
                                // which are now linked to their own journals.
                                this.Db.SaveAll(entries);
                            }
                        }
                    }
                    //Journalize and output data when done
                    Dictionary<string, FinanceSettingsPostingTemplate> postSettings = Db.Select<FinanceSettingsPostingTemplate>(i => i.TargetId == PostRequest.CompanyId && i.UserPostingTemplateId == null).ToDictionary(i => i.Key, i => i);
                    // The settings used from here on are the company-wide templates keyed by Key,
                    // and duplicate keys throw when they are loaded. Output mode lists entries
                    // from every error-free time and moving-time journal of the company, not only
                    // those built in this run.
                    if (outputOnly)
                    {
                        foreach (var x in this.Db.Select<FinanceJournal>(i => i.CompanyId == companyId && !i.HasErrors && (i.FinanceJournalTypeId == FinanceJournalType.TimeType || i.FinanceJournalTypeId == FinanceJournalType.MovingTimeType)))
                        {
                            var z = this.Db.Load<FinanceJournalEntry>(new FinanceJournalEntry { FinanceJournalId = x.Id });
                            // A journal is left out of the output when the wages cost setting has
                            // no value and one of its entries uses account number "5300".
                            if (postSettings[FinanceSettingsValueType.WagesCostAccountNumber.ToString()].Value == null && z.Any(i => i.AccountNumber == "5300")) continue;
                            data.AddRange(z);
                        }
                    }
                    else if(!outputOnlySummary)
                    {
                        // Statement type and wages cost account are parsed from the settings, so a
                        // missing or non-numeric value throws before posting. Post's returned
                        // journals become the output, and the first one supplies the journal
                        // number.
                        var currentJournals = Post(companyId, int.Parse(postSettings[FinanceSettingsValueType.StatementType.ToString()].Value), Int32.Parse(postSettings[FinanceSettingsValueType.WagesCostAccountNumber.ToString()].Value), Request.GetUserId(), FinanceJournalType.TimeType);
                        journalNumber = currentJournals.FirstOrDefault()?.JournalNumber ?? 0;
                        data = currentJournals;
                    }
                });
            }
            catch (WorkBookServerException workbookEx) when (workbookEx.Message == "TEST")
            {
                //Execute Test no error for DEV test using Tasks and async
            }

            // The callback runs after the transaction has finished, in every mode, including after
            // the caught "TEST" exception.
            if (callback != null)
            {
                await callback(journalNumber, data);
            }

            // The remaining registrations are checked again with the same company, end date and
            // job filter. When any remain, the same booking work is queued as a background POST
            // request.
            if (recursive && (await GetTimeRegIds(companyId, endDate, jobId, false)).Count > 0)
            {
                CreateBackgroundWork(new WorkBookService.CreateMessageQueueRequest
                {
                 Request = new TimeEntriesBookingRequest { CompanyId = companyId, EndDate = endDate, JobId = jobId },
                 Verb = "POST",
                     ErrorType = CreateTaskErrorType.Request
                });
            }
        }
    }
}
