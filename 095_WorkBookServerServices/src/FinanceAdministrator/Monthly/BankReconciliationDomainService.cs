/*
 * Exposes bank reconciliation data and actions to signed-in clients in the Employee role, as a WCF
 * RIA Services domain service over a LINQ to SQL data context. Query methods either filter context
 * tables, which stay composable into SQL, or wrap stored procedure results with AsQueryable.
 * Insert, update and delete methods attach client entities to the context, often against their
 * ChangeSet originals. Most actions call stored procedures with the current user's id, and an int
 * result other than zero is raised through the inherited ThrowExceptionFromErrorID. Every method
 * shares one DataContext, and several queries replace its LoadOptions before they run.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Configuration;


    // Implements application logic using the BankReconciliationDataClassesDataContext context.
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class BankReconciliationDomainService : WorkBookDomainService<BankReconciliationDataClassesDataContext>
    {
        #region Bank Reconciliation

        // Custom SP
        public IQueryable<ABRGetReconciliationsListResult> GetBankReconciliationList(int compId)
        {
	        // The procedure runs once and its rows are wrapped with AsQueryable. Any filter or
	        // paging the client composes on top runs in memory over those rows, not in SQL.
	        return this.DataContext.ABRGetReconciliationsList(compId).AsQueryable();
        }

        public IQueryable<ABRGetReconciliationDetailsResult> GetBankReconciliationDetailsList(int reconciliationId)
        {
	        return this.DataContext.ABRGetReconciliationDetails(reconciliationId).AsQueryable();
        }

        public void UpdateBankReconciliationDetails(ABRGetReconciliationDetailsResult entity)
        {
            // Only ABRReconcileRuleId is copied from the procedure row. Its other fields are
            // ignored, and if no details row has this id nothing is saved.
            var originalDetails = this.DataContext.ABRReconciliationDetails.Where(x => x.ReconciliationDetailsId == entity.ReconciliationDetailsId).SingleOrDefault();
            if (originalDetails != null)
            {
                originalDetails.ABRReconcileRuleId = entity.ABRReconcileRuleId;
                this.DataContext.SubmitChanges();
            }
        }

        public IQueryable<ABRGetGLTransactionsResult> GetBankReconciliationGLTransactions(int reconciliationId, int reconciliationDetailsId, bool? showOnlyMatched)
        {
	        var result = this.DataContext.ABRGetGLTransactions(reconciliationId, reconciliationDetailsId).AsQueryable();
            // Null returns every row; true keeps rows with MatchNumber above zero; false keeps the
            // rest. A null MatchNumber counts as 0, so null, 0 and 5 land in false, false and
            // true.
            if (showOnlyMatched.HasValue)
            {
                if (showOnlyMatched == true)
                    result = result.Where(x => x.MatchNumber.GetValueOrDefault(0) > 0);
                else
                    result = result.Where(x => x.MatchNumber.GetValueOrDefault(0) == 0);
            }
            return result;
        }

        public void UpdateBankReconciliationGLTransaction(ABRGetGLTransactionsResult entity)
        {
            // PostId decides which table ReconciliationGLTransactionsId points into. With PostId
            // set it is an ABRGLTransactions key; without it, it is an
            // ABRGLConsolidatedTransactions key. Neither branch checks for a missing row, so an
            // unknown id throws instead of doing nothing.
            if (entity.PostId.HasValue == true)
            {
                //ID is from ABRGLTransactions table
                var originalGLTransaction = this.DataContext.ABRGLTransactions.Where(x => x.ReconciliationGLTransactionsId == entity.ReconciliationGLTransactionsId).SingleOrDefault();
                originalGLTransaction.IsMarkedForConsolidation = entity.IsMarkedForConsolidation;
                originalGLTransaction.IsMarkedForMatching = entity.IsMarkedForMatching;
            }
            else
            {
                //ID is from ABRGLConsolidatedTransactions table
                var originalGLTransaction = this.DataContext.ABRGLConsolidatedTransactions.Where(x => x.ConsolidatedTransactionId == entity.ReconciliationGLTransactionsId).SingleOrDefault();
                originalGLTransaction.IsMarkedForConsolidation = entity.IsMarkedForConsolidation;
                originalGLTransaction.IsMarkedForMatching = entity.IsMarkedForMatching;
            }

            // One SubmitChanges covers whichever branch ran; only the two marking flags are
            // written.
            this.DataContext.SubmitChanges();
        }

        public IQueryable<ABRGetBankTransactionsResult> GetBankReconciliationBankTransactions(int reconciliationId, int reconciliationDetailsId, bool? showOnlyMatched)
        {
	        // Same matched/unmatched filter as the GL side, applied in memory to the procedure's
	        // rows.
	        var result = this.DataContext.ABRGetBankTransactions(reconciliationId, reconciliationDetailsId).AsQueryable();
            if (showOnlyMatched.HasValue)
            {
                if (showOnlyMatched == true)
                    result = result.Where(x => x.MatchNumber.GetValueOrDefault(0) > 0);
                else
                    result = result.Where(x => x.MatchNumber.GetValueOrDefault(0) == 0);
            }
            return result;
        }

        public void UpdateBankReconciliationBankTransaction(ABRGetBankTransactionsResult entity)
        {
            // Only IsMarkedForMatching is taken from the client row. An id with no matching row
            // throws rather than being skipped.
            var originalBankTransaction = this.DataContext.ABRBankTransactions.Where(x => x.ReconciliationBankTransactionsId == entity.ReconciliationBankTransactionsId).SingleOrDefault();
            originalBankTransaction.IsMarkedForMatching = entity.IsMarkedForMatching;
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public Nullable<int> ABRAutomaticMatch(Nullable<int> bankId, Nullable<int> reconciliationDetailsId)
        {
            // This calls the same ABRAutomaticMatch procedure as BankReconciliationAutomaticMatch.
            // Here the result goes back to the client unchanged instead of being read as an error
            // code.
            return this.DataContext.ABRAutomaticMatch(CurrentUser.UserID, bankId, reconciliationDetailsId);
        }

        [Invoke]
        public void ABRBankBalanceDateUpdateSP(int bankId, DateTime? bankDate)
        {
            // The balance date update runs first, so ABRUpdateReconcileInfo for the same bank runs
            // after it, not before.
            this.DataContext.ABRBankBalanceDateUpdate(CurrentUser.UserID, bankId, bankDate);
            this.DataContext.ABRUpdateReconcileInfo(CurrentUser.UserID, bankId);
		}

        // ABRBankReconcileRule
        public IQueryable<ABRBankReconcileRule> GetABRBankReconcileRule(int BankId)
        {
            // This is a table query, so client-side filters and paging are translated into the
            // SQL.
            IQueryable<ABRBankReconcileRule> query = this.DataContext.ABRBankReconcileRules.Where(x => x.BankId == BankId);
            return query;
        }

        public void InsertABRBankReconcileRule(ABRBankReconcileRule entity)
        {
            // This only queues the row on the context; it reaches the database when SubmitChanges
            // runs.
            this.DataContext.ABRBankReconcileRules.InsertOnSubmit(entity);
        }

        public void UpdateABRBankReconcileRule(ABRBankReconcileRule entity)
        {
            // Attaching with the ChangeSet original lets LINQ to SQL compare old and new values to
            // build the UPDATE and its concurrency check. The change is then submitted at once.
            this.DataContext.ABRBankReconcileRules.Attach(entity, this.ChangeSet.GetOriginal(entity));
            this.DataContext.SubmitChanges();
        }

        public void DeleteABRBankReconcileRule(ABRBankReconcileRule entity)
        {
            // The client's entity is not tracked by this context, so it must be attached before
            // DeleteOnSubmit can queue it. The delete is written on the next SubmitChanges.
            this.DataContext.ABRBankReconcileRules.Attach(entity);
            this.DataContext.ABRBankReconcileRules.DeleteOnSubmit(entity);
        }

        public IQueryable<BankName> GetBankNames(int compId)
        {
			// Bank names are joined to the company's banks, and a null bank BankNameId counts as
			// 0. A name used by several banks of the company comes back once per bank.
			var query = this.DataContext.BankNames
            .Join(this.DataContext.Banks, bn => bn.BankNameId, b => b.BankNameId.GetValueOrDefault(),
                  (bn, b) => new { bn, b })
            .Where(h => h.b.CompId == compId).Select(h => h.bn);
	
			return query;
		}

        public IQueryable<Bank> GetBanksForBankName(int bankNameId)
        {
            var query = this.DataContext.Banks
                .Where(x => x.BankNameId == bankNameId);

            return query;
        }

        public IQueryable<Bank> GetSpecificBankById(int bankId)
        {
            var query = this.DataContext.Banks
                .Where(x => x.BankId == bankId);

            return query;
        }

        public IQueryable<FinAccount> GetFinAccounts(int compId)
        {
            // Only unblocked accounts of the given company are returned.
            var query = this.DataContext.FinAccounts.Where(x => x.CompId == compId
                && x.IsBlocked == false);
            return query;
        }

        public IQueryable<FinAccount> GetFinAccountsForACB(int compId)
        {
            // Same as GetFinAccounts but also requires AccType below 2, ordered by LineNum and
            // then AccNo.
            var query = this.DataContext.FinAccounts.Where(x => x.CompId == compId
                && x.IsBlocked == false && x.AccType < 2).OrderBy(x => x.LineNum).ThenBy(x => x.AccNo);
            return query;
        }

        #endregion

        #region Bank Reconciliation Stored Procedures

        public void ABRImportDataErrorFlag(int recordId, bool clear)
        {
            // The procedure's return value is not checked here, so no error is raised from it.
            this.DataContext.ABRImportDataErrorFlag(CurrentUser.UserID, recordId, clear);
        }

        public void BankReconciliationCreate(int compId, System.DateTime fromDate, System.DateTime toDate, int bankNameId,
                                             int fromAccount, int toAccount, int? bankStatementImportId,
                                             bool extractOnlyGLSide, bool extractOnlyBankSide)
        {
            // tempId receives the procedure's output id, which is dropped. Only the returned error
            // code matters.
            Nullable<int> tempId = null;
            int errorId = this.DataContext.ABRCreateReconciliation(CurrentUser.UserID, compId, fromDate, toDate, bankNameId,
                                                                   fromAccount, toAccount, bankStatementImportId,
                                                                   extractOnlyGLSide, extractOnlyBankSide, ref tempId);
            // Zero means success; any other code becomes an exception through the inherited
            // helper.
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationDelete(int reconciliationId)
        {
            int errorId = this.DataContext.ABRDeleteReconciliation(CurrentUser.UserID, reconciliationId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationUnreconcile(int reconciliationId, bool? dontUnconsolidate)
        {
            int errorId = this.DataContext.ABRUnreconcile(CurrentUser.UserID, reconciliationId, dontUnconsolidate);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationUnreconcileDetail(int reconciliationDetailsId, bool? dontUnconsolidate)
        {
            int errorId = this.DataContext.ABRUnreconcileReconciliationDetail(CurrentUser.UserID, reconciliationDetailsId, dontUnconsolidate);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationAutomaticMatch(int reconciliationId, int reconciliationDetailsId)
        {
            int errorId = this.DataContext.ABRAutomaticMatch(CurrentUser.UserID, reconciliationId, reconciliationDetailsId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationMatchTransactions(int reconciliationId, int reconciliationDetailsId)
        {
            // This is the only action procedure in this region called without the current user's
            // id.
            int errorId = this.DataContext.ABRMatchTransactions(reconciliationId, reconciliationDetailsId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationUnMatchTransactions(int reconciliationId, int reconciliationDetailsId)
        {
            int errorId = this.DataContext.ABRUnMatchTransactions(CurrentUser.UserID, reconciliationId, reconciliationDetailsId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationDeleteReconciliationDetails(int reconciliationDetailsId)
        {
            int errorId = this.DataContext.ABRDeleteReconciliationDetails(CurrentUser.UserID, reconciliationDetailsId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationReconcile(int reconciliationDetailsId)
        {
            int errorId = this.DataContext.ABRReconcile(CurrentUser.UserID, reconciliationDetailsId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationConsolidateGLTransactions(int reconciliationId, int reconciliationDetailsId, Nullable<System.DateTime> consolidationDate, string consolidateText)
        {
            // The date and text are passed through as given; a null consolidation date is left to
            // the procedure.
            int errorId = this.DataContext.ABRConsolidateGLTransactions(CurrentUser.UserID, reconciliationId, reconciliationDetailsId, consolidationDate, consolidateText);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationUnConsolidateGLTransactions(int reconciliationId, int reconciliationDetailsId)
        {
            int errorId = this.DataContext.ABRUnConsolidateGLTransactions(CurrentUser.UserID, reconciliationId, reconciliationDetailsId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        public void BankReconciliationCreateGLTransaction(int compId, System.DateTime postDate, int reconciliationId,
                                                          int reconciliationDetailsId, int balancingGLAccountId, decimal debitAmount, decimal creditAmount)
        {
            // Debit and credit amounts go to the procedure separately and are not checked against
            // each other here.
            int errorId = this.DataContext.ABRCreateGLTransaction(CurrentUser.UserID, compId, postDate, reconciliationId, 
                                                                  reconciliationDetailsId, balancingGLAccountId, debitAmount, creditAmount);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        #endregion

        #region ABRBankStatementImport

        public IQueryable<ABRBankStatementImport> GetBankStatementImports(int bankId)
        {
            // LINQ to SQL rejects new LoadOptions once this context has returned query results. So
            // this must run before any other query on the same DataContext, and it replaces
            // options another method set.
            this.DataContext.LoadOptions = new System.Data.Linq.DataLoadOptions();
            this.DataContext.LoadOptions.LoadWith<ABRBankStatementImport>(x => x.Emp);

            var query = this.DataContext.ABRBankStatementImports
                .Where(x => x.CompId.GetValueOrDefault() == this.CurrentCompanyId
                    && x.BankId == bankId);

            // The loop runs the query once to fill BankName and AccountNo, with one extra bank
            // lookup per import. The context tracks entities by key, so when the returned query
            // runs again it yields these same objects with the values kept.
            foreach (ABRBankStatementImport bs in query)
            {
                var temp = from b in this.DataContext.Banks
                           join bn in this.DataContext.BankNames
                            on b.BankNameId equals (int?)bn.BankNameId
                           where b.BankId == bs.BankId.GetValueOrDefault()
                           select new
                           {
                               BankName = bn.BankName1,
                               AccountNo = b.AccountNo
                           };

                // SingleOrDefault throws if one BankId joins to more than one row. With no match,
                // the two display fields keep whatever they already held.
                var sTemp = temp.SingleOrDefault();
                if (sTemp != null)
                {
                    bs.BankName = sTemp.BankName;
                    bs.AccountNo = sTemp.AccountNo;
                }
            }
            return query;
        }

        public void UpdateBankStatementImport(ABRBankStatementImport entity)
        {
            // The update is submitted at once, using the ChangeSet original for change detection.
            this.DataContext.ABRBankStatementImports.Attach(entity, this.ChangeSet.GetOriginal(entity));
            this.DataContext.SubmitChanges();
        }

        // The statement's starting balance, and the running balance of its lines from it (by transaction date), as the
        // REST service's ABRBankStatementImportUpdateBalanceRequest sets them.
        [Invoke]
        public void ABRImportStatementUpdate(int Id, Nullable<decimal> balance)
        {
            // Single throws if no import has this id; the new starting balance is saved with the
            // lines below.
            this.DataContext.ABRBankStatementImports.Single(x => x.ABRBankStatementImportId == Id).BankStatementStartingBalance = balance;
            var total = balance;
            // Lines are taken by transaction date, and lines on the same date by descending
            // RecordId, so the highest RecordId on a date is added first.
            foreach (var line in this.DataContext.ABRImportDatas.Where(x => x.ABRBankStatementImportId == Id).OrderBy(x => x.TransactionDate).ThenByDescending(x => x.RecordId))
            {
                // Example: balance 100, a line of 20 on an earlier date gives 120. On a later
                // date, RecordId 9 with a null amount (taken as 0) gives 120, then RecordId 7 with
                // -5 gives 115. A null starting balance makes every BalanceAmount null.
                total = total + (line.Amount ?? 0);
                line.BalanceAmount = total;
            }
            // One SubmitChanges writes the starting balance and all the recomputed line balances
            // together.
            this.DataContext.SubmitChanges();
        }

        #endregion

        #region ABRImportData

        public IQueryable<ABRImportData> GetImportData(int importId)
        {
			// Same filter as GetABRImportData: every imported line of one statement import.
			var query = this.DataContext.ABRImportDatas
                .Where(x => x.ABRBankStatementImportId == importId);

			return query;
		}

        public void UpdateImportData(ABRImportData entity)
        {
            // The update is submitted at once, using the ChangeSet original for change detection.
            this.DataContext.ABRImportDatas.Attach(entity, this.ChangeSet.GetOriginal(entity));
            this.DataContext.SubmitChanges();
        }

        #endregion

        #region ABRGetReconciliationInquiryReportGLsideResult

        public IQueryable<ABRGetReconciliationInquiryReportGLsideResult> GetReconciliationInquiryReportGLSide(int compId, int reconciliationBankAccountId)
        {
            // The procedure's rows come back in memory; client-side filters are not sent to SQL.
            return this.DataContext.ABRGetReconciliationInquiryReportGLside(compId, reconciliationBankAccountId).AsQueryable();
        }

        #endregion

        #region ABRGetReconciliationInquiryReportBankSide

        public IQueryable<ABRGetReconciliationInquiryReportBankSideResult> GetReconciliationInquiryReportBankSide(int compId, int reconciliationBankAccountId)
        {
            return this.DataContext.ABRGetReconciliationInquiryReportBankSide(compId, reconciliationBankAccountId).AsQueryable();
        }

        #endregion

        #region General

        public IQueryable<BankAccount> GetBankAccounts(int compId)
        {
            // NOTE: Remember to update the edm if you add more columns to the returning type!

			var query = from b in this.DataContext.Banks
                        join bn in this.DataContext.BankNames on b.BankNameId equals bn.BankNameId
                        where b.CompId == compId && b.IsActive == true && b.UseReconsiliation == true
                        orderby bn.BankName1, b.AccountNo
                        select new BankAccount()
                        {
                            BankId = b.BankId,
                            BankName = bn.BankName1,
                            AccountNo = b.AccountNo,
                            AccId = b.AccId
                        };
            return query;
		}
        public void UpdateBankAccount(BankAccount entity)
        {
            Bank bank = this.DataContext.Banks.Where(x => x.BankId == entity.BankId).SingleOrDefault();
            if (bank != null)
            {
                // AccId.Value throws if the client sends no account. An unknown BankId leaves
                // nothing changed.
                bank.AccId = entity.AccId.Value;
                this.DataContext.SubmitChanges();
            }
        }

        #endregion

        #region ABRReconcileRule

        public IQueryable<ABRReconcileRule> GetReconcileRules(int compId)
        {
            return this.DataContext.ABRReconcileRules.Where(x => x.CompId == compId);
        }

        public void InsertReconcileRule(ABRReconcileRule entity)
        {
            this.DataContext.ABRReconcileRules.InsertOnSubmit(entity);
        }

        public void UpdateReconcileRule(ABRReconcileRule entity)
        {
            this.DataContext.ABRReconcileRules.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public void DeleteReconcileRule(ABRReconcileRule entity)
        {
            this.DataContext.ABRReconcileRules.Attach(entity);
            this.DataContext.ABRReconcileRules.DeleteOnSubmit(entity);
        }
        #endregion

        #region ABRGLAccountBankAccountMapping SP's
        [Invoke]
        public void BankAccountGLAccountMappingCreate(int compId, int bankNameId, string bankAccountNo, int accId)
        {
            Nullable<int> bankId = null;
            int errorId = this.DataContext.ABRCreateBankAccountGLAccountMapping(CurrentUser.UserID, compId, bankNameId, bankAccountNo, accId, ref bankId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }

        [Invoke]
        public void BankAccountGLAccountMappingDelete(int bankId)
        {
            int errorId = this.DataContext.ABRDeleteBankAccountGLAccountMapping(CurrentUser.UserID, bankId);
            if (errorId != 0)
                this.ThrowExceptionFromErrorID(errorId);
        }
        #endregion

        #region Bank

        public IQueryable<Bank> GetBank(int compId)
        {
            // Currency and FinAccount are loaded with each bank so the loop below does not run a
            // query per row. The LoadOptions rule in GetBankStatementImports applies here too.
            this.DataContext.LoadOptions = new DataLoadOptions();
            this.DataContext.LoadOptions.LoadWith<Bank>(x => x.Currency);
            this.DataContext.LoadOptions.LoadWith<Bank>(x => x.FinAccount);

			var query = this.DataContext.Banks
                .Where(x => x.CompId == compId && x.IsActive == true && x.UseReconsiliation == true);
            // The loop fills the display fields on tracked entities; the returned query hands the
            // same instances back when it runs again.
            foreach (Bank bank in query)
            {
                // Example: an IsoCode of EUR with CurrencyName Euro gives "EUR - Euro"; the
                // account name is built the same way from AccNo and AccDesc.
                bank.CurrencyName = bank.Currency.IsoCode + " - " + bank.Currency.CurrencyName;
                bank.FinAccountName = bank.FinAccount.AccNo + " - " + bank.FinAccount.AccDesc;
            }
			return query;
		}

        public void UpdateBank(Bank entity)
        {
            // The update is saved only if BalanceDate matches the original. A changed BalanceDate
            // means none of the bank's other edits are written either.
            if (entity.BalanceDate == this.ChangeSet.GetOriginal(entity).BalanceDate)
            {
                this.DataContext.Banks.Attach(entity, this.ChangeSet.GetOriginal(entity));
                this.DataContext.SubmitChanges();
            }
        }
        #endregion

        #region BankReconciliationHdr

        public IQueryable<BankReconciliationHdr> GetBankReconciliationHdr(int bankId)
        {
			// This replaces any LoadOptions set earlier and is bound by the same rule about being
			// set before this context returns results.
			this.DataContext.LoadOptions = new DataLoadOptions();
			this.DataContext.LoadOptions.LoadWith<BankReconciliationHdr>(x => x.Emp);	// NOTE: Not all BankReconciliationHdrs has Emps!
			
			var query = from h in this.DataContext.BankReconciliationHdrs
						where h.BankId == bankId
						select h;
			return query;
		}

        #endregion

        #region BankReconciliation

        public IQueryable<GetBankReconciliationListResult> GetBankReconciliationListSp(int bankId, Nullable<int> bankReconcileHdrId, int compId, bool refresh)
        {
            // The refresh flag is passed straight to the procedure along with the user, company,
            // bank and optional header id.
            IQueryable<GetBankReconciliationListResult> returnResult = this.DataContext.GetBankReconciliationList(CurrentUser.UserID, compId, bankId, bankReconcileHdrId, refresh).AsQueryable();
			return returnResult;
		}

        public void UpdateBankReconciliationListSp(GetBankReconciliationListResult entity)
        {
            // Only one procedure runs per update, chosen in order. A changed subtotal wins;
            // otherwise a changed Reconciled flag; otherwise, even when no row is found, the bank
            // date update. So a row whose subtotal and Reconciled both changed only gets its
            // subtotal approved.
            BankReconciliation existing = this.DataContext.BankReconciliations.FirstOrDefault(x => x.BankReconcileID == entity.BankReconcileID);
            if (existing != null && existing.ReconcileSubTotal != entity.ReconcileSubTotal)
            {
                this.DataContext.BankReconciliationSubTotalApprove(CurrentUser.UserID, entity.BankReconcileID, entity.ReconcileSubTotal);
            }
            else if (existing != null && existing.Reconciled != entity.Reconciled)
            {
                this.DataContext.BankReconciliationApprove(CurrentUser.UserID, entity.BankReconcileID, entity.Reconciled);
            }
            else
            {
                // This branch uses the inherited CurrentCompanyId, not a company id from the
                // client row.
                this.DataContext.BankReconciliationUpdateBankDate(CurrentUser.UserID, this.CurrentCompanyId, entity.BankId, entity.BankReconcileID, entity.bankdate);
            }
        }

        #endregion

        #region Currency

        public IQueryable<Currency> GetCurrencies()
        {
			// Only currencies that are not blocked are returned.
			var query = this.DataContext.Currencies
                .Where(x => x.IsBlocked == false);
            return query;
		}

        #endregion

        #region BankReconciliationHdrAdd
        [Invoke]
        public Nullable<int> BankReconciliationHdrAdd(int compId, int bankId, string description, Nullable<DateTime> reconsileUntilDate,
            Nullable<decimal> reconsileAmount)
        {
            Nullable<int> hdrId = null;
            // The description is passed after the amount, not in the order the method takes it.
            // The header id comes back through the ref argument and is null if the procedure does
            // not set it.
            this.DataContext.BankReconciliationHdrAdd(CurrentUser.UserID, compId, bankId, reconsileUntilDate, reconsileAmount, description,
                                                      ref hdrId);
            return hdrId;
        }

        public void BankReconciliationAddEntry(Nullable<int> compId, Nullable<int> bankId, Nullable<int> accId,
                                               Nullable<DateTime> postDate, string text, Nullable<decimal> amount,
                                               Nullable<int> ABRBankImportId, string vouchNo)
        {
            // The sixth procedure argument is always passed as null; the rest are forwarded
            // unchanged.
            this.DataContext.BankReconciliationAddEntry(CurrentUser.UserID, compId, bankId, accId, postDate, null, text, amount, ABRBankImportId, vouchNo);
        }

        [Invoke]
        public string ABRGetBankVoucherSeq(int bankId)
        {
            string vouchNo = null;
            // The voucher number comes only from the procedure's output argument.
            this.DataContext.ABRGetBankVoucherSeq(CurrentUser.UserID, bankId, ref vouchNo);
            return vouchNo;
        }

        [Invoke]
        public void ABRCleanVouchNoSeq(Nullable<int> bankId, string vouchNo)
        {
            this.DataContext.ABRCleanVouchNoSeq(CurrentUser.UserID, bankId, vouchNo);
        }

        public void BankReconciliationHrdDelete(int bankHdrId)
        {
            // The company is taken from CurrentCompanyId, not from the caller.
            this.DataContext.BankReconciliationHdrDelete(CurrentUser.UserID, this.CurrentCompanyId, bankHdrId);
        }

        public void BankReconciliationDeleteEntry(int bankId, int bankReconciliationId)
        {
            this.DataContext.BankReconciliationDeleteEntry(CurrentUser.UserID, CurrentCompanyId, bankId, bankReconciliationId);
        }
        #endregion

        #region ABRImportData
        public IQueryable<ABRImportData> GetABRImportData(int importId)
        {
            var query = this.DataContext.ABRImportDatas
                .Where(x => x.ABRBankStatementImportId == importId);

            return query;
        }
        #endregion

        #region GetABRImportDataListResult
        public IQueryable<ABRGetABRImportDataListResult> GetABRGetABRImportDataListResult(Nullable<int> bankId, Nullable<bool> refesh)
        {
            // These list procedures all receive the user and CurrentCompanyId along with the
            // optional bank and refresh flag.
            IQueryable<ABRGetABRImportDataListResult> returnResult = this.DataContext.ABRGetABRImportDataList(CurrentUser.UserID, CurrentCompanyId, bankId, refesh).AsQueryable();
            return returnResult;
        }
        #endregion

        #region GetABRReconsiledListResult
        public IQueryable<ABRGetABRReconsiledListResult> GetABRGetABRReconsiledListResult(Nullable<int> bankId, Nullable<bool> refesh)
        {
            IQueryable<ABRGetABRReconsiledListResult> returnResult = this.DataContext.ABRGetABRReconsiledList(CurrentUser.UserID, CurrentCompanyId, bankId, refesh).AsQueryable();
            return returnResult;
        }
        #endregion

        #region GetABRReconsiledListDtlResult
        public IQueryable<ABRGetABRReconsiledListDtlResult> GetABRGetABRReconsiledListDtlResult(Nullable<int> compId, Nullable<int> bankId, Nullable<int> bankreconciliationId, Nullable<bool> refresh)
        {
            return this.DataContext.ABRGetABRReconsiledListDtl(CurrentUser.UserID, compId, bankId, bankreconciliationId, refresh).AsQueryable();
        }

        public IQueryable<BankReconciliation> GetBankReconciliationLeftGrid(Nullable<int> bankId)
        {
            // Only reconciled rows of the bank are listed, newest PostDate first.
            return this.DataContext.BankReconciliations.Where(x => x.BankId == bankId && x.Reconciled == true).OrderByDescending(x => x.PostDate);
        }
        #endregion

        #region GetBankReconciliationListResult
        public IQueryable<ABRGetBankReconciliationListResult> GetABRGetBankReconciliationListResult(Nullable<int> bankId, Nullable<bool> refesh)
        {
            IQueryable<ABRGetBankReconciliationListResult> returnResult = this.DataContext.ABRGetBankReconciliationList(CurrentUser.UserID, CurrentCompanyId, bankId, refesh).AsQueryable();
            return returnResult;
        }
        #endregion

        #region GetABRGetABRImportDataListResult
        public void UpdateGetABRGetABRImportDataListResult(ABRGetABRImportDataListResult entity)
        {
                // Only the row's id and its ABR value reach the procedure; any other client edits
                // to the row are not saved.
                this.DataContext.ABRImportDataApprove(CurrentUser.UserID, entity.ABRDataImportID, entity.ABR);
        }
        #endregion

        #region GetABRGetBankReconciliationListResult
        public void UpdateGetABRGetBankReconciliationListResult(ABRGetBankReconciliationListResult entity)
        {
            // As above, only the id and ABR value are sent; the procedure does the approval.
            this.DataContext.ABRBankReconciliationApprove(CurrentUser.UserID, entity.BankReconcileID, entity.ABR);
        }
        #endregion

        #region GetABRGetReconcileBalanceResult
        public IQueryable<ABRGetReconcileBalanceResult> GetABRGetReconcileBalanceResult(int bankId)
        {
            // The balance rows come from the procedure for this bank and the current user.
            IQueryable<ABRGetReconcileBalanceResult> returnResult = this.DataContext.ABRGetReconcileBalance(CurrentUser.UserID, bankId).AsQueryable();
            return returnResult;
        }
        #endregion

        #region ABRDeleteABRBankStatementImport
        public void ABRDeleteABRBankStatementImport(int bankId, int aBRBankStatementImportId)
        {
            // No error code is read, so a failure the procedure reports by return value is not
            // raised here.
            this.DataContext.ABRDeleteABRBankStatementImport(CurrentUser.UserID, bankId, aBRBankStatementImportId);
        }
        #endregion

        #region ABRApproveReconciliation
        public void ABRApproveReconciliation(int bankId)
        {
            this.DataContext.ABRApproveReconciliation(CurrentUser.UserID, bankId);
        }
        #endregion

        #region ABRApproveStatement
        public void ABRApproveStatement(int bankId, string descr)
        {
            // outputId is passed by reference but its result is not used or returned.
            Nullable<int> outputId = 0;
            this.DataContext.ABRApproveStatement(CurrentUser.UserID, CurrentCompanyId, bankId, descr, ref outputId);

        }
        #endregion

        #region GetFinJournalFileImportSpec
        public IQueryable<FinJournalFileImportSpec> GetFinJournalFileImportSpec()
        {
            // Import specs are limited to ImportTypeId 2 and sorted by ImportName.
            var query = this.DataContext.FinJournalFileImportSpecs.Where(x => x.ImportTypeId == 2).OrderBy(x => x.ImportName);
            return query;
        }
        #endregion

        #region ABREliminationRemove
        [Invoke]
        public Nullable<int> ABREliminationRemove(Nullable<int> bankReconcileID)
        {
            // The procedure's result goes back to the client as is, without error-code checking.
            return this.DataContext.ABREliminationRemove(CurrentUser.UserID, bankReconcileID);
        }
		#endregion

        #region ABREliminationRemove2
        [Invoke]
        public Nullable<int> ABREliminationRemove2(Nullable<int> eliminationId)
        {
            return this.DataContext.ABREliminationRemove2(CurrentUser.UserID, eliminationId);
        }
        #endregion

        #region ABRBankReconcilationHrdAdd
        [Invoke]
        public void ABRBankReconcilationHrdAdd(int companyId, int bankId, string description, System.DateTime reconsideUntilDate, decimal amount)
        {
            Nullable<int> hdrId = null;

            // Unlike BankReconciliationHdrAdd, this calls ABRBankReconciliationHdrAdd and drops
            // the new header id.
            this.DataContext.ABRBankReconciliationHdrAdd(CurrentUser.UserID, companyId, bankId, reconsideUntilDate, amount, description, ref hdrId);
        }
        #endregion

        #region ABRGetReconciliationDateSP
        [Invoke]
        public Nullable<System.DateTime> ABRGetReconciliationDateSP(Nullable<int> bankId)
        {
            Nullable<System.DateTime> maxBankDate = null;

            // The date comes from the ref argument, so null is returned if the procedure leaves it
            // unset.
            this.DataContext.ABRGetReconciliationDate(CurrentUser.UserID, CurrentCompanyId, bankId, ref maxBankDate);

            return maxBankDate;
        }
        #endregion

        #region ABRGetReconciliationAmountSP
        [Invoke]
        public Nullable<decimal> ABRGetReconciliationAmountSP(Nullable<int> bankId, System.DateTime bankDate)
        {
            Nullable<decimal> amount = null;

            // The amount comes back the same way as the date above and stays null if the procedure
            // does not set it.
            this.DataContext.ABRGetReconciliationAmount(CurrentUser.UserID, CurrentCompanyId, bankId, bankDate, ref amount);

            return amount;
        }
        #endregion
    }
}

#pragma warning restore 1591
