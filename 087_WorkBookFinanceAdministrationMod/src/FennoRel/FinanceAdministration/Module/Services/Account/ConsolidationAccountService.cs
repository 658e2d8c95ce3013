/*
 * Handles consolidation setup: linking operating companies to a consolidation company, maintaining
 * that company's consolidation account rows, creating, previewing and deleting consolidation
 * journals, and recording populate runs in a status table. Most multi-step writes run inside
 * CreateTransactionAsync, so a failure in a later step rolls back the earlier inserts and deletes.
 * Journal creation and the aggregation preview validate inputs the same way. They look up the
 * consolidation company, both finance periods and the operating company from cache, then build the
 * same ConsolidationJournal shape. Creation saves it and generates postings; the preview passes it
 * unsaved to the general ledger service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Patching;
using FennoRel.RestEngine.Shared;
using FennoRel.Shared.ServiceModel;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using FennoRel.Shared.ServiceModel.Requests;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using FennoRel.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using FennoRel.Shared.Constants;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.Import;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Enums;
using FennoRel.RestEngine.Shared.IoC;
using FennoRel.StorageProvider;
using FennoRel.Shared.ServiceModel.DTO.Utility;
using FennoRel.FinanceAdministration.Logic.Services.GeneralLedger;
using FennoRel.FinanceAdministration.Logic.Services.Account;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Integration.Pagero.Logic.Services;

namespace FennoRel.FinanceAdministration.Module.Services.Account
{
    [Authenticate]
    [RequiredRole("2")]
    public partial class ConsolidationAccountService : FennoRelService
    {
        /// <summary>
        /// Runs three steps in one transaction in this order: RemoveWrongAccounts,
        /// PopulateMissingAccounts, then detaching ineligible rows. Because detaching runs last,
        /// rows that the populate step adds are filtered too.
        /// </summary>
        public async Task Post(ConsolidationAccountsRequest request)
        {
            int consolidationCompanyId = request.CompanyId;
            await CreateTransactionAsync(async () =>
            {
                await RemoveWrongAccounts(consolidationCompanyId);

                // Ensure new accounts are there -- handles missing accounts that was added after creation of opconso
                await PopulateMissingAccounts(consolidationCompanyId);

                // The inner join means only consolidation rows with a matching FinanceAccount are
                // touched. For example, an account with AccountType 2 is detached, and so is a
                // blocked one with AccountType 1, while an unblocked AccountType 1 (or lower)
                // account keeps its row.
                SqlExpression<ConsolidationAccount> query = Db.WBFrom<ConsolidationAccount>()
                        .Join<FinanceAccount>((ca, fa) => ca.AccountId == fa.Id)
                        .Where<FinanceAccount, ConsolidationAccount>((fa, ca) => ca.CompanyId == consolidationCompanyId && (fa.AccountType > 1 || fa.Blocked == true));
                // Setting CompanyId to null leaves the row in the table but removes it from every
                // query that filters consolidation accounts by CompanyId, such as the one above.
                await Db.ParameterizeUpdateAsync<ConsolidationAccount>(new
                {
                    CompanyId = (int?)null
                }, query, false);
            });
        }

        /// <summary>
        /// Inserts the request object itself as the operating company row, then populates accounts
        /// for its CompanyId in the same transaction, so a populate failure also undoes the insert.
        /// </summary>
        public async Task<int> Post(ConsolidationOperatingCompany request)
        {
            return await CreateTransactionAsync(async () =>
            {
                // Insert into consolidation company table
                int id = (int)await Db.InsertAsync(request, true);

                // Ensure new accounts are there -- handles missing accounts that was added after creation of opconso
                await PopulateMissingAccounts(request.CompanyId);

                // The id comes from the insert with identity selection, cast from the returned
                // long to int.
                return id;
            });
        }

        /// <summary>
        /// Removes an operating company link and its consolidation account rows, but refuses once
        /// any consolidation journal exists for the same company and operating company pair.
        /// </summary>
        public async Task<GenericBoolResponse> Delete(ConsolidationOperatingCompanyDeleteRequest request)
        {
            ConsolidationOperatingCompany record = await Get(new ConsolidationOperatingCompanyRequest()
            {
                Id = request.Id
            });

            // The response is preset to true; this method either returns it unchanged or throws,
            // so callers never receive false.
            GenericBoolResponse success = new GenericBoolResponse();
            success.Success = true;

            SqlExpression<ConsolidationJournal> check = Db.From<ConsolidationJournal>().Where(x => x.CompanyId == record.CompanyId && x.OperatingCompanyId == record.OperatingCompanyId);

            // A journal has been created - deleting this will have unwanted consequences
            bool exists = await Db.ExistsAsync(check);
            // This first check fails fast before a transaction is opened.
            if (exists == true)
            {
                throw this.MessageException(MessageEnum._66672_Can_not_be_deleted_because_the_consolidation_company_is_initialized);
            }

            return await CreateTransactionAsync(async () =>
            {
                // The same query is run again inside the transaction, so the deletes go ahead only
                // if no journal exists at that point.
                if (await Db.ExistsAsync(check))
                {
                    throw this.MessageException(MessageEnum._66672_Can_not_be_deleted_because_the_consolidation_company_is_initialized);
                }

                // Delete how many counter party accounts its using
                await Db.DeleteAsync<ConsolidationAccount>(Db.From<ConsolidationAccount>().Where(x => x.CompanyId == record.CompanyId && x.OperatingCompanyId == record.OperatingCompanyId));

                // Delete operating company record
                await Db.DeleteByIdAsync<ConsolidationOperatingCompany>(request.Id);

                // Account rows are deleted before the operating company record, both scoped to the
                // same pair, so no account rows remain pointing at a removed link.
                return success;
            });
        }

        /// <summary>
        /// Deletes a consolidation journal and its dependent rows. When no journal is found for the
        /// id, nothing is deleted and Success is still true.
        /// </summary>
        public async Task<GenericBoolResponse> Delete(ConsolidationJournalDeleteRequest request)
        {
            GenericBoolResponse success = new GenericBoolResponse();
            success.Success = true;
            ConsolidationJournal consolidationJournal = await Get(new ConsolidationJournalRequest { Id = request.Id });

            if (consolidationJournal != null)
            {
                // Check if the consolidation journal contains posted postings
                SqlExpression<FinancePosting> postingCheckQuery = Db.From<FinancePosting>().Where(x => x.ConsolidationJournalId == request.Id);
                // Any posting carrying this journal id blocks deletion, because removing the
                // journal would leave those postings pointing at nothing.
                if (await Db.ExistsAsync(postingCheckQuery))
                {
                    throw this.MessageException(MessageEnum._66672_Can_not_be_deleted_because_the_consolidation_company_is_initialized);
                }

                await CreateTransactionAsync(async () =>
                {
                    // The business event is deleted by the journal's own id, so this relies on the
                    // two records sharing an id.
                    await Db.DeleteByIdAsync<ConsolidationBusinessEvent>(request.Id);
                    // Dimension values are first selected by journal id and then deleted one at a
                    // time by their own ids. All deletes share one transaction, so a failure
                    // leaves the journal and its children intact.
                    foreach (var item in await Db.SelectAsync<ConsolidationDimensionValues>((SqlExpression<ConsolidationDimensionValues> query) => query.Where(x=>x.ConsolidationJournalId == request.Id)))
                    {
                        await Db.DeleteByIdAsync<ConsolidationDimensionValues>(item.Id);

                    }
                    // The journal row goes last, after the rows that reference it.
                    await Db.DeleteByIdAsync<ConsolidationJournal>(request.Id);
                });

            }
            return success;
        }

        /// <summary>
        /// Request.FromFinancePeriodId and ToFinancePeriodId are read with .Value, so a missing
        /// period id throws before any lookup or message check. The lookups then fail in order:
        /// consolidation company, from period, to period, operating company.
        /// </summary>
        public async Task<int> Post(ConsolidationJournalCreateRequest request)
        {
            // Load the consolidation company
            Company consolidationCompany = await CompanyService.GetFromCacheAsync(request.CompanyId, "ConsolidationAccounts loadConsolidationCompany");
            if (consolidationCompany == null)
            {
                throw MessageException(MessageEnum._61360_No_consolidation_company_specified_for_the_journal);
            }

            // Get the consolidation periods
            FinancePeriod fromFinancePeriod = await FinancePeriodService.GetFromCacheAsync(request.FromFinancePeriodId.Value, "ConsolidationAccounts loadFomPeriod");
            if (fromFinancePeriod == null)
            {
                throw MessageException(MessageEnum._61351_Invalid_from_date);
            }

            FinancePeriod toFinancePeriod = await FinancePeriodService.GetFromCacheAsync(request.ToFinancePeriodId.Value, "ConsolidationAccounts loadToPeriod");
            if (toFinancePeriod == null)
            {
                throw MessageException(MessageEnum._61352_Invalid_to_date);
            }

            // Get the operating company
            Company operatingCompany = await CompanyService.GetFromCacheAsync(request.OperatingCompanyId, "ConsolidationAccounts loadOperatingCompany");
            if (operatingCompany == null)
            {
                throw MessageException(MessageEnum._61363_No_operating_company_for_the_consolidation);
            }

            DateTime? minPostDate = null;

            // MinPostDate is only set when both report period values exist; otherwise null is
            // passed on. The post date's month start is moved back by increments plus one months.
            // For example, increments of 2 move it back 3 months.
            if (consolidationCompany.ReportPeriodStatusPostDate.HasValue && consolidationCompany.ReportPeriodIncrements.HasValue)
            {
                DateTime postDateTimeCompSpecific = consolidationCompany.ReportPeriodStatusPostDate.Value.StartOfMonth().AddMonths((consolidationCompany.ReportPeriodIncrements.Value + 1) * -1);
                minPostDate = postDateTimeCompSpecific;
            }

            // Set up the transaction
            return await CreateTransactionAsync(async () =>
            {
                // Create a consolidation journal
                ConsolidationJournal consolidationJournal = new()
                {
                    Reference = null,
                    FromFinancePeriodId = request.FromFinancePeriodId.Value,
                    ToFinancePeriodId = request.ToFinancePeriodId.Value,
                    UseTransactionDate = false,
                    CompanyId = consolidationCompany.Id,
                    OperatingCompanyId = operatingCompany.Id,
                    TaxMethod = request.TaxMethod,
                    PrecisionId = request.PrecisionId,
                    PostingMethodId = request.PostingMethodId,
                    EliminationMethodId = request.EliminationMethodId,
                    ConvertType = request.ConvertType,
                    StatementModificationType = request.StatementModificationType,
                    Active = request.Active
                };
                // The new identity is kept in cid and passed explicitly to posting generation
                // alongside the journal object.
                int cid = (int)await Db.InsertAsync(consolidationJournal, true);

                // Visualization data is computed first and then fed into posting generation. Both
                // run in the transaction, so a failure in either also rolls back the journal
                // insert.
                List<ConsolidationJournalPostingVoucherNumberVisualization> dataToVisualize = await GeneralLedgerService.GenerateConsolidationJournalVoucherVisualizationData(consolidationCompany, consolidationJournal, fromFinancePeriod, toFinancePeriod, operatingCompany, minPostDate, false, true);

                await GeneralLedgerService.GenerateConsolidationJournalPostingsFromData(cid, consolidationCompany, consolidationJournal, fromFinancePeriod, toFinancePeriod, operatingCompany, minPostDate, false, dataToVisualize);

                return cid;
            });
        }

        /// <summary>
        /// Builds the same journal as creation but never inserts it and opens no transaction,
        /// giving a preview of the aggregation. The general ledger service here is resolved from
        /// the IoC container for the current request.
        /// </summary>
        public async Task<ConsolidationJournalAggregationVisualizationResponse> Get(
          ConsolidationJournalAggregationVisualizationRequest request
        )
        {
            GeneralLedgerService glService = (GeneralLedgerService)IoCResolver.Instance.Resolve(typeof(GeneralLedgerService), this.Request);

            // Load the consolidation company
            Company consolidationCompany = await CompanyService.GetFromCacheAsync(request.CompanyId, "ConsolidationAccounts loadConsolidationCompany");
            if (consolidationCompany == null)
            {
                throw MessageException(MessageEnum._61360_No_consolidation_company_specified_for_the_journal);
            }

            // Get the consolidation periods
            FinancePeriod fromFinancePeriod = await FinancePeriodService.GetFromCacheAsync(request.FromFinancePeriodId.Value, "ConsolidationAccounts loadFomPeriod");
            if (fromFinancePeriod == null)
            {
                throw MessageException(MessageEnum._61351_Invalid_from_date);
            }

            FinancePeriod toFinancePeriod = await FinancePeriodService.GetFromCacheAsync(request.ToFinancePeriodId.Value, "ConsolidationAccounts loadToPeriod");
            if (toFinancePeriod == null)
            {
                throw MessageException(MessageEnum._61352_Invalid_to_date);
            }

            // Get the operating company
            Company operatingCompany = await CompanyService.GetFromCacheAsync(request.OperatingCompanyId, "ConsolidationAccounts loadOperatingCompany");
            if (operatingCompany == null)
            {
                throw MessageException(MessageEnum._61363_No_operating_company_for_the_consolidation);
            }
            // This in-memory journal has no database id; it only carries the settings the
            // aggregation needs.
            ConsolidationJournal consolidationJournal = new()
            {
                Reference = null,
                FromFinancePeriodId = request.FromFinancePeriodId.Value,
                ToFinancePeriodId = request.ToFinancePeriodId.Value,
                UseTransactionDate = false,
                CompanyId = consolidationCompany.Id,
                OperatingCompanyId = operatingCompany.Id,
                TaxMethod = request.TaxMethod,
                PrecisionId = request.PrecisionId,
                PostingMethodId = request.PostingMethodId,
                EliminationMethodId = request.EliminationMethodId,
                ConvertType = request.ConvertType,
                StatementModificationType = request.StatementModificationType,
                Active = request.Active
            };

            ConsolidationJournalAggregationVisualizationResponse response = await glService.GetConsoliationAggVisualization(
              consolidationCompany,
              consolidationJournal,
              fromFinancePeriod,
              toFinancePeriod,
              operatingCompany
            );


            return response;
        }


        public async Task Post(ConsolidationOperatingCompanyUpdateRequest request)
        {
            // A patch object is built from the request and applied, so the update is limited to
            // what the request carries.
            IPatchDataObject<ConsolidationOperatingCompany> po = GetPatchObject<ConsolidationOperatingCompany>(request);
            await PatchDataAsync(po);



        }

        /// <summary>
        /// Tracks a populate run in the status table. Inside a transaction, if any unfinished
        /// status row exists, every status row is deleted, finished ones included. A fresh
        /// unfinished row is then inserted before the populate work runs.
        /// </summary>
        public async Task Post(PopulateNewAccountsToConsolidationCompaniesRequest request)
        {

            try
            {
                string custom = "primopopulate2";

                await CreateTransactionAsync(async () =>
                {
                    if (await Db.ExistsAsync<PopulateNewAccountsToConsolidationCompaniesStatus>(x => x.ProcessCompleted == false))
                    {
                        custom = "delall";

                        await Db.DeleteAllAsync<PopulateNewAccountsToConsolidationCompaniesStatus>();
                    }

                    custom = "new record";

                    PopulateNewAccountsToConsolidationCompaniesStatus newRecord = new PopulateNewAccountsToConsolidationCompaniesStatus();
                    newRecord.ProcessCompleted = false;
                    newRecord.ProcessFailed = false;
                    newRecord.ProcessStarted = DateTime.Now;
                    newRecord.ProcessDeleted = false;
                    newRecord.ConsolidationCompanyId = request.ConsolidationCompanyId;
                    newRecord.FinanceAccountId = request.FinanceAccountId;

                    await Db.InsertAsync(newRecord);
                });

                // The populate work runs after the status transaction has committed, so the
                // unfinished row is stored before this call starts.
                var response = await PopulateMissingAccountsToConsolidationCompanies(request.ConsolidationCompanyId, request.FinanceAccountId);

                // Only rows still marked unfinished receive the response. After the cleanup above,
                // that is the row just inserted.
                await Db.UpdateOnlyAsync(() => new PopulateNewAccountsToConsolidationCompaniesStatus
                {
                    Response = response,
                    ProcessCompleted = true,
                    ProcessFailed = false
                }, x => x.ProcessCompleted == false);
            }
            catch (Exception exc)
            {
                // The exception is not rethrown, so the request completes normally. The failure
                // and its message show up only in the status table.
                await Db.UpdateOnlyAsync(() => new PopulateNewAccountsToConsolidationCompaniesStatus
                {
                    ProcessCompleted = false,
                    ProcessFailed = true,
                    CustomMessage = exc.Message
                });
            }

        }
    }
}
