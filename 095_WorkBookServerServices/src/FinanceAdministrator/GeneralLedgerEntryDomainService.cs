/*
 * Serves journal entries of the general ledger to an authenticated client and writes the client's
 * edits back, mostly by calling stored procedures through a LINQ to SQL data context. Read methods
 * return company-filtered queryables of entries, accounts, banks, VAT codes and currencies.
 * Insert, update and delete run inside the domain service's change-set handling, while methods
 * marked Invoke run at once when the client calls them. The update path first saves the tracked
 * row, then lets procedures recompute dimensions and check the journal, and finally copies their
 * results back onto the client's object. All methods share one data context, so load options and
 * tracked entities set by one call stay in force for later calls in the same request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.Models; (namespace held by no part)
using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator {
    /// <summary>
    /// Domain service exposed to the client framework, callable only by an authenticated user in
    /// the Employee role; every query and change goes through the DataContext of its generic base
    /// type, and stored-procedure results flow back either as ref parameters or as rows refreshed
    /// on tracked entities.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class GeneralLedgerEntryDomainService : WorkBookDomainService<GeneralLedgerEntryDataClassesDataContext> {

        #region Default constructor

        /// <summary>
        /// LINQ to SQL counts CommandTimeout in seconds, so each command from this service may run
        /// for up to an hour, which gives long journal procedures such as posting room to finish.
        /// </summary>
        public GeneralLedgerEntryDomainService() {
            this.DataContext.CommandTimeout = 3600;
        }
        #endregion

        #region Methods for GeneralLedgerEntrys

        /// <summary>
        /// Returns every entry of one journal in one company, with the sales tax code of each entry
        /// loaded in the same query.
        /// </summary>
        public IQueryable<FinJournalEntry> GetFinJournalEntry(int companyId, int journalId) {
            // DataLoadOptions with LoadWith makes SalesTaxCode come back together with each entry
            // instead of through a separate lazy query per row; the options act on queries this
            // context runs after they are assigned.
            DataLoadOptions dload = new DataLoadOptions();
            dload.LoadWith<FinJournalEntry>(x => x.SalesTaxCode);
            this.DataContext.LoadOptions = dload;
            return this.DataContext.FinJournalEntries.Where(item => item.CompId == companyId && item.JournNo == journalId).AsQueryable();
        }

        /// <summary>
        /// Fetches one entry by its key with the same eager loading of the sales tax code; returns
        /// null when no entry has that id.
        /// </summary>
        public FinJournalEntry GetFinJournalEntrySingle(int journEntryId) {
            DataLoadOptions dload = new DataLoadOptions();
            dload.LoadWith<FinJournalEntry>(x => x.SalesTaxCode);
            this.DataContext.LoadOptions = dload;
            var finjournalEntry = this.DataContext.FinJournalEntries.Where(item => item.JournEntryId==journEntryId).FirstOrDefault();
            return finjournalEntry;
        }

        /// <summary>
        /// Queues a new entry for insert, filling in its currency rate and its voucher number, post
        /// date and text from the journal's number series before the change set is submitted.
        /// </summary>
        public void InsertFinJournalEntry(FinJournalEntry finJournalEntry) {
            // The journal is found by company and journal number; without it, or without its
            // header below, the method returns at once and the entry is never queued, so the
            // insert is silently skipped.
            FinanceJournal fj = this.DataContext.FinanceJournals.FirstOrDefault(x => x.CompId == finJournalEntry.CompId && x.JournNo == finJournalEntry.JournNo);
            if (fj == null)
                return;

            // The header holds FinSeqId, the number series passed to the voucher procedure below.
            FinanceJournalHdr fh = this.DataContext.FinanceJournalHdrs.FirstOrDefault(x => x.JournHdrId == fj.JournHdrId);
            if (fh == null)
                return;
            // The rate is taken from the company's own currency to the entry's currency on the
            // post date, using the company's currency table; a null CurrencyID is treated as
            // currency 1.
            finJournalEntry.CurrencyRate = this.DataContext.GetCurrencyRate(this.DataContext.GetCurrencyIDByCompany(finJournalEntry.CompId), finJournalEntry.CurrencyID ?? 1, finJournalEntry.PostDate, this.DataContext.GetCurrencyTableByCompany(finJournalEntry.CompId));
            // InsertOnSubmit only tracks the entity; the row is written at SubmitChanges, so the
            // values set after this line are still part of the insert.
            this.DataContext.FinJournalEntries.InsertOnSubmit(finJournalEntry);

            // Get nummerseriernummer for jourlnr.
            string vouchNo = finJournalEntry.VouchNo;
            DateTime? postDate = finJournalEntry.PostDate;
            string postText = finJournalEntry.PostText;
            // The procedure reads the current voucher number, post date and text as seeds and
            // hands back the values to use through the ref parameters; they are copied back onto
            // the entity so the inserted row carries them.
            this.DataContext.FinJournalGetVouchSeq(this.CurrentUser.UserID, finJournalEntry.JournNo, finJournalEntry.CompId, fh.FinSeqId, ref vouchNo, ref postDate, null, null, ref postText, false);
            finJournalEntry.VouchNo = vouchNo;
            finJournalEntry.PostDate = postDate;
            finJournalEntry.PostText = postText;
        }

        /// <summary>
        /// The entity comes from the client and is not tracked by this context, so it must be
        /// attached before it can be marked for delete; the delete happens when the change set is
        /// submitted.
        /// </summary>
        public void DeleteFinJournalEntry(FinJournalEntry finJournalEntry) {
            this.DataContext.FinJournalEntries.Attach(finJournalEntry);
            this.DataContext.FinJournalEntries.DeleteOnSubmit(finJournalEntry);
        }

        /// <summary>
        /// Applies a client edit of one entry to the stored row, recomputing derived fields such as
        /// amount, VAT, account description and tax code, then runs the journal procedures and
        /// copies their results back onto updatedItem so the client sees them. Only entries of a
        /// journal that is neither booked nor cancelled may change; otherwise a WorkBookError is
        /// thrown. If the stored row is missing nothing is saved.
        /// </summary>
        public void UpdateFinJournalEntry(FinJournalEntry updatedItem) {
            // Flags gathered during the compare steps decide which procedures run after the first
            // save; currencyChange also stops the rate override further down from replacing the
            // rate just fetched.
            bool currencyChange = false;
            bool entryChange = false;
            bool dimChange = false;
            bool empChange = false;

            this.ChangeSet.GetOriginal(updatedItem);
            // The journal's state comes from the FinanceJournalLists view, matched on journal
            // number and company.
            var jde = this.DataContext.FinanceJournalLists.Where(item => item.JournNo == updatedItem.JournNo && item.CompId == updatedItem.CompId).FirstOrDefault();
            if (!jde.IsBooked && !jde.IsCancelled) {
                // The edit is applied to a freshly loaded, tracked copy of the row, and
                // updatedItem is used as the source of new values and as the object returned to
                // the client.
                FinJournalEntry finJournalEntry = this.DataContext.FinJournalEntries.Where(item => item.JournEntryId == updatedItem.JournEntryId).FirstOrDefault();
                Comp company = this.DataContext.Comps.Where(item => item.CompID == updatedItem.CompId).FirstOrDefault();
                if (finJournalEntry != null) {
                    #region Logik for at finde output moms - tilbageføres ved ændring af beløb se if
                    // entryChange marks changes to any field that affects posting: date, voucher,
                    // currency, amount, either account or either VAT id; it later triggers the
                    // journal check and, for sales tax method 3, a VAT recompute.
                    if (finJournalEntry.PostDate != updatedItem.PostDate || finJournalEntry.VouchNo != updatedItem.VouchNo || finJournalEntry.CurrencyID != updatedItem.CurrencyID || finJournalEntry.AmountCurr != updatedItem.AmountCurr || finJournalEntry.AccNo != updatedItem.AccNo || finJournalEntry.OffAccNo != updatedItem.OffAccNo || finJournalEntry.ActVatId != updatedItem.ActVatId || finJournalEntry.ArpVatId != updatedItem.ArpVatId) {
                        entryChange = true;
                    }
                    #endregion
                    #region Logik for ændring af dimensioner
                    // dimChange marks a change in any of the ten free dimensions or in any named
                    // dimension id, and later triggers the dimension check procedure.
                    if (finJournalEntry.Dim1 != updatedItem.Dim1 || finJournalEntry.Dim2 != updatedItem.Dim2 || finJournalEntry.Dim3 != updatedItem.Dim3 || finJournalEntry.Dim4 != updatedItem.Dim4 || finJournalEntry.Dim5 != updatedItem.Dim5 || finJournalEntry.Dim6 != updatedItem.Dim6 || finJournalEntry.Dim7 != updatedItem.Dim7 || finJournalEntry.Dim8 != updatedItem.Dim8 || finJournalEntry.Dim9 != updatedItem.Dim9 || finJournalEntry.Dim10 != updatedItem.Dim10 || finJournalEntry.JobId != updatedItem.JobId || finJournalEntry.DivisionId != updatedItem.DivisionId || finJournalEntry.DepId != updatedItem.DepId || finJournalEntry.ProductId != updatedItem.ProductId || finJournalEntry.CustId != updatedItem.CustId || finJournalEntry.ProjectId != updatedItem.ProjectId || finJournalEntry.JobTypeId != updatedItem.JobTypeId || finJournalEntry.PlatformId != updatedItem.PlatformId || finJournalEntry.EmpDepId != updatedItem.EmpDepId || finJournalEntry.JobRespEmpId != updatedItem.JobRespEmpId || finJournalEntry.JobCustRespEmpId != updatedItem.JobCustRespEmpId || finJournalEntry.TeamId != updatedItem.TeamId || finJournalEntry.EmpId != updatedItem.EmpId || finJournalEntry.CountryId != updatedItem.CountryId || finJournalEntry.RegionId != updatedItem.RegionId || finJournalEntry.QualityLevelId != updatedItem.QualityLevelId ||
finJournalEntry.CustSegmentID != updatedItem.CustSegmentID || finJournalEntry.CustGroupID != updatedItem.CustGroupID || finJournalEntry.SalesManagerEmpId != updatedItem.SalesManagerEmpId || finJournalEntry.ProductionManagerEmpId != updatedItem.ProductionManagerEmpId || finJournalEntry.RespEmpId != updatedItem.RespEmpId || finJournalEntry.ProfitCenterId != updatedItem.ProfitCenterId || finJournalEntry.PracticeAreaId != updatedItem.PracticeAreaId || finJournalEntry.ConsultingCenterId != updatedItem.ConsultingCenterId || finJournalEntry.TechnologyId != updatedItem.TechnologyId)                    {
                        dimChange = true;
                    }

                    #endregion
                    #region Synkroniser de ikke bindede variable

                    // The named dimension ids are copied onto the tracked row before the amount
                    // and account steps; the same values are copied again in the bulk copy below.
                    finJournalEntry.JobId = updatedItem.JobId;
                    finJournalEntry.DivisionId = updatedItem.DivisionId;
                    finJournalEntry.DepId = updatedItem.DepId;
                    finJournalEntry.ProductId = updatedItem.ProductId;
                    finJournalEntry.CustId = updatedItem.CustId;
                    finJournalEntry.ProjectId = updatedItem.ProjectId;
                    finJournalEntry.JobTypeId = updatedItem.JobTypeId;
                    finJournalEntry.PlatformId = updatedItem.PlatformId;
                    finJournalEntry.EmpDepId = updatedItem.EmpDepId;
                    finJournalEntry.JobRespEmpId = updatedItem.JobRespEmpId;
                    finJournalEntry.JobCustRespEmpId = updatedItem.JobCustRespEmpId;
                    finJournalEntry.TeamId = updatedItem.TeamId;
                    finJournalEntry.EmpId = updatedItem.EmpId;
                    finJournalEntry.CountryId = updatedItem.CountryId;
                    finJournalEntry.RegionId = updatedItem.RegionId;
                    finJournalEntry.QualityLevelId = updatedItem.QualityLevelId;
                    finJournalEntry.CustSegmentID = updatedItem.CustSegmentID;
                    finJournalEntry.CustGroupID = updatedItem.CustGroupID;
                    finJournalEntry.SalesManagerEmpId = updatedItem.SalesManagerEmpId;
                    finJournalEntry.ProductionManagerEmpId = updatedItem.ProductionManagerEmpId;
                    finJournalEntry.RespEmpId = updatedItem.RespEmpId;
                    finJournalEntry.ProfitCenterId = updatedItem.ProfitCenterId;
                    finJournalEntry.PracticeAreaId = updatedItem.PracticeAreaId;
                    finJournalEntry.ConsultingCenterId = updatedItem.ConsultingCenterId;
                    finJournalEntry.TechnologyId = updatedItem.TechnologyId;
                    #endregion
                    // Only one of the next four branches runs per call, in this order: post date,
                    // currency, amount, VAT ids. For example, if both PostDate and AmountCurr
                    // changed, only the first branch runs, converting the new amount at the new
                    // date.
                    if (finJournalEntry.PostDate != updatedItem.PostDate)
                    {
                        finJournalEntry.VouchDate = updatedItem.PostDate;
                        finJournalEntry.PostDate = updatedItem.PostDate;
                        finJournalEntry.AmountCurr = updatedItem.AmountCurr;
                        finJournalEntry.CurrencyID = updatedItem.CurrencyID;
                        // Amount in the company currency is converted by the database function
                        // from the entry currency on the new post date with the company's currency
                        // table, and is copied to updatedItem so the client gets it too.
                        finJournalEntry.Amount = this.CurrencyConvert(updatedItem.AmountCurr, updatedItem.CurrencyID, company.CurrencyID, updatedItem.PostDate, company.CurrencyTableID);
                        updatedItem.Amount = finJournalEntry.Amount;
                    }
                    else if ((finJournalEntry.CurrencyID != updatedItem.CurrencyID))
                    {
                        // Asks the database for the rate the entry should use in its new currency;
                        // when none comes back the old CurrencyRate stays.
                        decimal? currencyRate = this.DataContext.GetFinJournalEntryCurrencyRate(updatedItem.JournEntryId, updatedItem.CurrencyID);
                        finJournalEntry.CurrencyID = updatedItem.CurrencyID;
                        if (currencyRate.HasValue)
                        {
                            finJournalEntry.CurrencyRate = currencyRate.Value;
                        }

                        // Rates are quoted per 100 units: AmountCurr 1000 at rate 745 gives Amount
                        // 1000 * 745 / 100 = 7450, and VAT is converted the same way.
                        finJournalEntry.Amount = finJournalEntry.AmountCurr * finJournalEntry.CurrencyRate / 100;
                        finJournalEntry.VatAmt = finJournalEntry.VatAmtCurr * finJournalEntry.CurrencyRate / 100;
                        updatedItem.Amount = finJournalEntry.Amount;
                        updatedItem.VatAmt = finJournalEntry.VatAmt;
                        // The new amount in company currency is passed to FinJournalEqTmpChangeAmt
                        // so that matching data held for this entry follows the change.
                        this.DataContext.FinJournalEqTmpChangeAmt(this.CurrentUser.UserID, finJournalEntry.JournEntryId, updatedItem.Amount);
                        currencyChange = true;
                    }
                    else if (finJournalEntry.AmountCurr != updatedItem.AmountCurr)
                    {
                        // arpTransType starts at 0 and is replaced by the procedure through the
                        // ref parameter, based on entry types, journal and the new amount.
                        int? arpTransType = 0;

                        this.DataContext.FinJournalEntryGetEntryType(this.CurrentUser.UserID, updatedItem.OffEntryType, updatedItem.JournNo, updatedItem.EntryType, updatedItem.OffEntryType, updatedItem.AmountCurr, ref arpTransType);
                        updatedItem.ArpTransType = arpTransType;
                        finJournalEntry.AmountCurr = updatedItem.AmountCurr;
                        // Uses the stored rate with the new currency amount, e.g. rate 745 and
                        // AmountCurr 200 give Amount 1490.
                        updatedItem.Amount = finJournalEntry.CurrencyRate * finJournalEntry.AmountCurr / 100;
                        this.DataContext.FinJournalEqTmpChangeAmt(this.CurrentUser.UserID, finJournalEntry.JournEntryId, updatedItem.Amount);
                        finJournalEntry.Amount = updatedItem.Amount;
                        // A changed amount sets EqAutoCount to false on the entry.
                        finJournalEntry.EqAutoCount = false;
                    }
                    else if (finJournalEntry.ActVatId != updatedItem.ActVatId || finJournalEntry.ArpVatId != updatedItem.ArpVatId)
                    {
                        // Only the VAT ids are copied here; a VAT amount is recomputed later when
                        // the tax code changes or through the entryChange path.
                        finJournalEntry.ActVatId = updatedItem.ActVatId;
                        finJournalEntry.ArpVatId = updatedItem.ArpVatId;
                    }
                    // A new entry type invalidates the account: AccNo becomes an empty string and
                    // the tax code is cleared, so the next step treats the client's AccNo as a new
                    // account and looks it up in the table for the new type.
                    if (finJournalEntry.EntryType != updatedItem.EntryType)
                    {
                        int? arpTransType = 0;

                        this.DataContext.FinJournalEntryGetEntryType(this.CurrentUser.UserID, updatedItem.OffEntryType, updatedItem.JournNo, updatedItem.EntryType, updatedItem.OffEntryType, updatedItem.AmountCurr, ref arpTransType);
                        updatedItem.ArpTransType = arpTransType;
                        finJournalEntry.EntryType = updatedItem.EntryType;
                        finJournalEntry.AccNo = string.Empty;
                        finJournalEntry.AccDescr = null;
                        updatedItem.TaxCodeId = null;
                    }

                    // On a new account number the description is cleared and looked up again from
                    // the table that matches the entry type; an empty account number leaves both
                    // description and tax code as they are.
                    if (finJournalEntry.AccNo != updatedItem.AccNo)
                    {
                        finJournalEntry.AccNo = updatedItem.AccNo;

                        if (finJournalEntry.AccNo != string.Empty)
                        {
                            finJournalEntry.AccDescr = null;

                            if (finJournalEntry.EntryType == 0)
                            {
                                // Type 0 is a finance account; its tax code is taken from the
                                // company's account with that number, when one exists.
                                var accFin1 = this.DataContext.FinAccounts.Where(acc => finJournalEntry.CompId == acc.CompId && finJournalEntry.EntryType == 0 && acc.AccNo == updatedItem.AccNo);
                                if (accFin1.Count() != 0)
                                {
                                    updatedItem.TaxCodeId = accFin1.FirstOrDefault().TaxCodeId;
                                }
                                // The description comes from the first finance account with this
                                // number.
                                var accFin = this.DataContext.FinAccounts.Where(x => x.AccNo == finJournalEntry.AccNo);
                                if (accFin.Count() != 0)
                                {
                                    finJournalEntry.AccDescr = accFin.FirstOrDefault().AccDesc;
                                }
                            }
                            else if (finJournalEntry.EntryType == 1 || finJournalEntry.EntryType == 2)
                            {
                                // Types 1 and 2 map to ArpAccType 0 and 1 (EntryType - 1), the
                                // same mapping used in GetFinJournalEntryAccount; without a
                                // matching row the tax code is cleared.
                                var taxCode = this.DataContext.SalesTaxArpAccounts.Where(acc => acc.ArpAccNo == updatedItem.AccNo).Where(acc => updatedItem.CompId == acc.CompId && acc.ArpAccType == updatedItem.EntryType - 1);
                                if (taxCode.Count() != 0)
                                {
                                    updatedItem.TaxCodeId = taxCode.FirstOrDefault().SalesTaxCodeId;
                                }
                                else
                                {
                                    updatedItem.TaxCodeId = null;
                                }


                                if (finJournalEntry.EntryType == 1)
                                {
                                    // For type 1 the name is taken from an ArpAccountFins row of
                                    // ArpAccType 0.
                                    var accArpFin = this.DataContext.ArpAccountFins.Where(x => x.ArpAccNo == finJournalEntry.AccNo && x.ArpAccType == 0);
                                    if (accArpFin.Count() != 0)
                                    {
                                        finJournalEntry.AccDescr = accArpFin.FirstOrDefault().ArpAccName;
                                    }
                                }
                                else
                                {
                                    // For type 2 the name is taken from an ArpAccountFins row of
                                    // ArpAccType 1.
                                    var accArpFin = this.DataContext.ArpAccountFins.Where(x => x.ArpAccNo == finJournalEntry.AccNo && x.ArpAccType == 1);
                                    if (accArpFin.Count() != 0)
                                    {
                                        finJournalEntry.AccDescr = accArpFin.FirstOrDefault().ArpAccName;
                                    }
                                }
                            }
                            else if (finJournalEntry.EntryType == 3)
                            {
                                // Type 3 is a bank, found by its bank code; its title becomes the
                                // description.
                                var bank = this.DataContext.Banks.Where(x => x.BankCd == finJournalEntry.AccNo);
                                if (bank.Count() != 0)
                                {
                                    finJournalEntry.AccDescr = bank.FirstOrDefault().BankTitle;
                                }
                            }
                        }
                    }

                    // The comparison uses updatedItem.TaxCodeId as possibly replaced by the
                    // account lookups above, so a new account with another tax code also
                    // recomputes VAT here.
                    if (finJournalEntry.TaxCodeId != updatedItem.TaxCodeId)
                    {
                        UpdateVatAmtCurr(finJournalEntry, updatedItem, company);
                    }


                    // A new offset entry type clears the offset account and its description and
                    // drops the ArpVatId, mirroring the handling of the main entry type.
                    if (finJournalEntry.OffEntryType != updatedItem.OffEntryType)
                    {
                        int? arpTransType = 0;

                        this.DataContext.FinJournalEntryGetEntryType(this.CurrentUser.UserID, updatedItem.OffEntryType, updatedItem.JournNo, updatedItem.EntryType, updatedItem.OffEntryType, updatedItem.AmountCurr, ref arpTransType);
                        updatedItem.ArpTransType = arpTransType;
                        finJournalEntry.OffEntryType = updatedItem.OffEntryType;
                        finJournalEntry.OffAccNo = null;
                        finJournalEntry.OffAccDescr = null;
                        updatedItem.ArpVatId = null;
                    }


                    // An empty offset account number is stored as null rather than an empty
                    // string; the offset description is cleared and the tax code may be replaced
                    // from the offset account.
                    if (finJournalEntry.OffAccNo != updatedItem.OffAccNo)
                    {
                        finJournalEntry.OffAccNo = updatedItem.OffAccNo;
                        if (String.IsNullOrEmpty(updatedItem.OffAccNo))
                            finJournalEntry.OffAccNo = null;

                        finJournalEntry.OffAccDescr = null;

                        // For type 0 the tax code comes from the company's finance account with
                        // the offset number; with no match the earlier tax code stays.
                        if (finJournalEntry.OffEntryType == 0)
                        {
                            var accFin1 = this.DataContext.FinAccounts.Where(acc => finJournalEntry.CompId == acc.CompId && finJournalEntry.OffEntryType == 0 && acc.AccNo == updatedItem.OffAccNo);
                            if (accFin1.Count() != 0)
                            {
                                updatedItem.TaxCodeId = accFin1.FirstOrDefault().TaxCodeId;
                            }
                        }
                        else if (finJournalEntry.OffEntryType == 1 || finJournalEntry.OffEntryType == 2)
                        {
                            // For types 1 and 2 the tax code comes from SalesTaxArpAccounts with
                            // ArpAccType = OffEntryType - 1, and is cleared when no row matches;
                            // it reaches the stored row through the bulk copy below.
                            var taxCode = this.DataContext.SalesTaxArpAccounts.Where(acc => acc.ArpAccNo == updatedItem.OffAccNo).Where(acc => updatedItem.CompId == acc.CompId && acc.ArpAccType == updatedItem.OffEntryType - 1);
                            if (taxCode.Count() != 0)
                            {
                                updatedItem.TaxCodeId = taxCode.FirstOrDefault().SalesTaxCodeId;
                            }
                            else
                            {
                                updatedItem.TaxCodeId = null;
                            }
                        }
                    }

                    if (finJournalEntry.EmpId != updatedItem.EmpId)
                    {
                        empChange = true;
                    }
                    // A rate typed by the client is applied only when the currency branch above
                    // did not already fetch one; Amount is rebuilt per 100 units from the stored
                    // currency amount.
                    if (finJournalEntry.CurrencyRate != updatedItem.CurrencyRate && !currencyChange)
                    {
                        finJournalEntry.CurrencyRate = updatedItem.CurrencyRate;
                        updatedItem.Amount = finJournalEntry.AmountCurr * finJournalEntry.CurrencyRate / 100;
                        finJournalEntry.Amount = updatedItem.Amount;
                    }

                    // The remaining fields are copied from updatedItem, including the tax code and
                    // VAT values computed in the steps above.
                    finJournalEntry.EntryType = updatedItem.EntryType;
                    finJournalEntry.OffEntryType = updatedItem.OffEntryType;
                    finJournalEntry.TaxCodeId = updatedItem.TaxCodeId;
                    finJournalEntry.TaxCodeType = updatedItem.TaxCodeType;
                    finJournalEntry.VouchNo = updatedItem.VouchNo;
                    finJournalEntry.VouchDate = updatedItem.VouchDate;
                    finJournalEntry.VatAmtCurr = updatedItem.VatAmtCurr;
                    finJournalEntry.VatAmt = updatedItem.VatAmt;
                    finJournalEntry.ActVatId = updatedItem.ActVatId;
                    finJournalEntry.ArpVatId = updatedItem.ArpVatId;
                    finJournalEntry.ArpTransType = updatedItem.ArpTransType;
                    finJournalEntry.PostText = updatedItem.PostText;
                    finJournalEntry.InvoiceNo = updatedItem.InvoiceNo;
                    finJournalEntry.VatAmtCurr = updatedItem.VatAmtCurr;
                    finJournalEntry.DueDate = updatedItem.DueDate;
                    finJournalEntry.Dim1 = updatedItem.Dim1;
                    finJournalEntry.Dim2 = updatedItem.Dim2;
                    finJournalEntry.Dim3 = updatedItem.Dim3;
                    finJournalEntry.Dim4 = updatedItem.Dim4;
                    finJournalEntry.Dim5 = updatedItem.Dim5;
                    finJournalEntry.Dim6 = updatedItem.Dim6;
                    finJournalEntry.Dim7 = updatedItem.Dim7;
                    finJournalEntry.Dim8 = updatedItem.Dim8;
                    finJournalEntry.Dim9 = updatedItem.Dim9;
                    finJournalEntry.Dim10 = updatedItem.Dim10;
                    finJournalEntry.JobId = updatedItem.JobId;
                    finJournalEntry.DivisionId = updatedItem.DivisionId;
                    finJournalEntry.DepId = updatedItem.DepId;
                    finJournalEntry.ProductId = updatedItem.ProductId;
                    finJournalEntry.CustId = updatedItem.CustId;
                    finJournalEntry.ProjectId = updatedItem.ProjectId;
                    finJournalEntry.JobTypeId = updatedItem.JobTypeId;
                    finJournalEntry.PlatformId = updatedItem.PlatformId;
                    finJournalEntry.EmpDepId = updatedItem.EmpDepId;
                    finJournalEntry.JobRespEmpId = updatedItem.JobRespEmpId;
                    finJournalEntry.JobCustRespEmpId = updatedItem.JobCustRespEmpId;
                    finJournalEntry.TeamId = updatedItem.TeamId;
                    finJournalEntry.EmpId = updatedItem.EmpId;
                    finJournalEntry.CountryId = updatedItem.CountryId;
                    finJournalEntry.RegionId = updatedItem.RegionId;
                    finJournalEntry.QualityLevelId = updatedItem.QualityLevelId;
                    finJournalEntry.CustSegmentID = updatedItem.CustSegmentID;
                    finJournalEntry.CustGroupID = updatedItem.CustGroupID;
                    finJournalEntry.SalesManagerEmpId = updatedItem.SalesManagerEmpId;
                    finJournalEntry.ProductionManagerEmpId = updatedItem.ProductionManagerEmpId;
                    finJournalEntry.RespEmpId = updatedItem.RespEmpId;
                    finJournalEntry.ProfitCenterId = updatedItem.ProfitCenterId;
                    finJournalEntry.PracticeAreaId = updatedItem.PracticeAreaId;
                    finJournalEntry.ConsultingCenterId = updatedItem.ConsultingCenterId;
                    finJournalEntry.TechnologyId = updatedItem.TechnologyId;

                    // TaxCodeType is derived from the two entry types, with type 1 taking
                    // precedence over type 2 and 0 otherwise: EntryType 0 with OffEntryType 2
                    // gives 2, EntryType 2 with OffEntryType 1 gives 1. This overrides the value
                    // copied from the client.
                    if (finJournalEntry.EntryType == 1 || updatedItem.OffEntryType == 1)
                        finJournalEntry.TaxCodeType = 1;
                    else if (finJournalEntry.EntryType == 2 || updatedItem.OffEntryType == 2)
                        finJournalEntry.TaxCodeType = 2;
                    else
                        finJournalEntry.TaxCodeType = 0;

                    // The edit is saved first so that the procedures below read the updated row
                    // from the database.
                    this.DataContext.SubmitChanges();
                    if (empChange)
                    {
                        // The procedure fills in the dimensions that follow from the new employee;
                        // Refresh with OverwriteCurrentValues then reloads the row so the tracked
                        // entity holds the procedure's values.
                        this.DataContext.FinDimFinJournalEntrySetEmpDim(this.CurrentUser.UserID, updatedItem.CompId, updatedItem.JournNo, updatedItem.JournEntryId, updatedItem.EmpId);
                        this.DataContext.Refresh(RefreshMode.OverwriteCurrentValues, finJournalEntry);
                        // Every property of the entity type is copied from the refreshed row onto
                        // updatedItem, so the client receives all values the procedure set, not
                        // just a chosen few.
                        var allProperty = updatedItem.GetType().GetProperties();
                        foreach (var prop in allProperty)
                        {
                            var val = prop.GetValue(finJournalEntry, null);
                            prop.SetValue(updatedItem, val, null);
                        }
                        this.DataContext.SubmitChanges();
                    }

                    if (entryChange || dimChange)
                    {
                        // For sales tax method 3 the VAT is recomputed from the VAT ids after any
                        // posting-relevant change, since UpdateVatAmtCurr handles any method other
                        // than 1 and 2 through GetVATByGrossAmount.
                        if (entryChange && company.SalesTaxMethodID == 3)
                        {
                            UpdateVatAmtCurr(finJournalEntry, updatedItem, company);
                        }

                        String errorMsg = "";
                        int? errorNo = 0;
                        if (dimChange)
                        {
                            // The dimension check runs only when a dimension changed, and before
                            // the journal check so that check sees its results.
                            this.DataContext.FinDimChkFinJournalEntry(this.CurrentUser.UserID, updatedItem.CompId, updatedItem.JournNo, null);
                        }
                        // FinPostJournalCheck checks the whole journal and may write values such
                        // as ErrorMsg and ErrorNo onto its entries; those come back to the client
                        // through the refresh below.
                        this.DataContext.FinPostJournalCheck(this.CurrentUser.UserID, updatedItem.CompId, updatedItem.JournNo, ref errorNo, null, ref errorMsg);


                        //Update entries from SP
                        this.DataContext.Refresh(RefreshMode.KeepChanges, finJournalEntry);
                        updatedItem.AmountCurr = finJournalEntry.AmountCurr;
                        updatedItem.Amount = finJournalEntry.Amount;
                        updatedItem.CurrencyRate = finJournalEntry.CurrencyRate;
                        updatedItem.VatAmtCurr = finJournalEntry.VatAmtCurr;
                        updatedItem.VatAmt = finJournalEntry.VatAmt;
                        updatedItem.AccId = finJournalEntry.AccId;
                        updatedItem.CreditorId = finJournalEntry.CreditorId;
                        updatedItem.DebtorID = finJournalEntry.DebtorID;
                        updatedItem.AccDescr = finJournalEntry.AccDescr;
                        updatedItem.OffAccId = finJournalEntry.OffAccId;
                        updatedItem.OffAccDescr = finJournalEntry.OffAccDescr;
                        updatedItem.ErrorMsg = finJournalEntry.ErrorMsg;
                        updatedItem.ErrorNo = finJournalEntry.ErrorNo;

                        this.DataContext.SubmitChanges();
                    }
                }
            } else {
                // Editing an entry of a booked or cancelled journal raises a WorkBookError whose
                // text is looked up by message id.
                throw new Shared.WorkBookError(BusinessLogic.Utilities.GetMessageByID(63619));
            }
        }

        /// <summary>
        /// Sets the voucher file name on one entry and saves at once; First throws
        /// InvalidOperationException when no entry matches the id and company.
        /// </summary>
        [Invoke]
        public void AttachVoucherFileNameToVendInv(int entryId, int compId, string filename)
        {
            this.DataContext.FinJournalEntries.Where(x => x.JournEntryId == entryId && x.CompId == compId).First().VoucherFileName = filename;
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Recomputes the VAT of an entry in entry currency and in company currency from the tax
        /// code or VAT ids, writing the result both to the tracked row and to updatedItem.
        /// </summary>
        private void UpdateVatAmtCurr(FinJournalEntry finJournalEntry, FinJournalEntry updatedItem, Comp company)
        {
            // For sales tax methods 1 and 2 the procedure splits the gross currency amount using
            // the tax code; only its VAT part is kept here and the on-account part is not used.
            if (company.SalesTaxMethodID == 1 || company.SalesTaxMethodID == 2)
            {
                decimal? onAccountAmount = 0;
                decimal? vatAmount = 0;
                this.DataContext.GetSalesTaxByGrossAmount(updatedItem.TaxCodeId, finJournalEntry.PostDate, finJournalEntry.AmountCurr, ref onAccountAmount, ref vatAmount, updatedItem.TaxCodeType, company.SalesTaxMethodID, company.CompID);
                finJournalEntry.VatAmtCurr = vatAmount;
            }
            else
            {
                // Any other method derives VAT from the activity and account VAT ids through the
                // database function.
                finJournalEntry.VatAmtCurr = this.GetVATByGrossAmount(finJournalEntry.AmountCurr, updatedItem.ActVatId, updatedItem.ArpVatId, updatedItem.PostDate);
            }
            // A VAT of exactly 0 is copied without conversion; a non-zero or null VAT is converted
            // into the company currency on the post date.
            if (finJournalEntry.VatAmtCurr == 0 && finJournalEntry.VatAmtCurr != null)
            {
                finJournalEntry.VatAmt = finJournalEntry.VatAmtCurr;
            }
            else
            {
                finJournalEntry.VatAmt = this.CurrencyConvert(finJournalEntry.VatAmtCurr, updatedItem.CurrencyID, company.CurrencyID, updatedItem.PostDate, company.CurrencyTableID);
            }
            updatedItem.VatAmt = finJournalEntry.VatAmt;
            updatedItem.VatAmtCurr = finJournalEntry.VatAmtCurr;
        }


        /// <summary>
        /// Lists only currencies that are not blocked, sorted by ISO code.
        /// </summary>
        public IQueryable<CurrencyEntry> GetCurrency()
        {
            return this.DataContext.CurrencyEntries.Where(item => item.IsBlocked == false).OrderBy(item => item.IsoCode).AsQueryable();
        }

        /// <summary>
        /// Client-callable form of the rate lookup used by the update path; null means no rate is
        /// known for that entry and currency.
        /// </summary>
        [Invoke]
        public decimal? GetFinJournalEntryCurrencyRate(int journalEntryId, int newCurrencyId)
        {
            return this.DataContext.GetFinJournalEntryCurrencyRate(journalEntryId, newCurrencyId);
        }

        #endregion

        #region Methods for FinAccount
        /// <summary>
        /// Lists all finance accounts of a company, including blocked ones, sorted by number and
        /// then description.
        /// </summary>
        public IQueryable<FinAccount> GetFinAccount(int compId) {
            return this.DataContext.FinAccounts.Where(item => item.CompId == compId).OrderBy(item => item.AccNo).ThenBy(item => item.AccDesc).AsQueryable();
        }

        /// <summary>
        /// Restricts the list to account types below 2 that are not blocked.
        /// </summary>
        public IQueryable<FinAccount> GetFinAccountForACB(int compId)
        {
            return this.DataContext.FinAccounts.Where(item => item.AccType < 2 && item.IsBlocked == false && item.CompId == compId).OrderBy(item => item.AccNo).ThenBy(item => item.AccDesc).AsQueryable();
        }


        #endregion

        /// <summary>
        /// The accounts a journal entry of the company may post to: its finance accounts that take postings, its debtors,
        /// its creditors and its active banks, each by number.
        /// </summary>
        public IQueryable<FinJournalEntryAccount> GetFinJournalEntryAccount(int compid)
        {
            // Each source is read with ToList before projecting, so the FinJournalEntryAccount
            // objects are built in memory and then combined into one list.
            var accounts = new List<FinJournalEntryAccount>();
            accounts.AddRange(this.DataContext.FinAccounts.Where(item => item.AccType < 2 && item.CompId == compid).ToList()
                .Select(a => new FinJournalEntryAccount { EntryType = 0, ID = a.AccId, CompId = a.CompId, AccNo = a.AccNo, AccDesc = a.AccDesc, ActVatId = a.ActVatId, Automatic = a.Automatic, IsBlocked = a.IsBlocked }));
            foreach (var a in this.DataContext.ArpAccountFins.Where(a => a.CompId == compid && (a.ArpAccType == 0 || a.ArpAccType == 1)).ToList())
            {
                // ArpAccType 0 becomes entry type 1 and takes the debit VAT id; ArpAccType 1
                // becomes entry type 2 and takes the credit VAT id.
                accounts.Add(new FinJournalEntryAccount { EntryType = a.ArpAccType == 0 ? 1 : 2, ID = a.ArpAccId, CompId = a.CompId, AccNo = a.ArpAccNo, AccDesc = a.ArpAccName, ArpVatId = a.ArpAccType == 0 ? a.DbVatId : a.CrVatId, Automatic = false, IsBlocked = a.IsBlocked });
            }
            // Banks become entry type 3 and are never marked blocked; inactive banks are left out.
            accounts.AddRange(this.DataContext.Banks.Where(b => b.CompId == compid && b.IsActive == true).ToList()
                .Select(b => new FinJournalEntryAccount { EntryType = 3, ID = b.BankId, CompId = b.CompId, AccNo = b.BankCd, AccDesc = b.BankTitle, ArpVatId = b.ArpVatId, IsBlocked = false }));
            foreach (var account in accounts)
            {
                // IDs come from different tables and can repeat, so the entry type is prefixed:
                // entry type 1 with ID 42 gives UniqueId "1-42".
                account.UniqueId = account.EntryType + "-" + account.ID;
                account.sort = account.AccNo;
            }
            // Sorted by entry type and then by account number, so finance accounts come first and
            // banks last.
            return accounts.OrderBy(a => a.EntryType).ThenBy(a => a.AccNo).AsQueryable();
        }

        /// <summary>The debtor invoice's data on the journal entry (on a new line of the journal if asked).</summary>
        [Invoke]
        public void FinJournalEntrySetDebtorInvoiceInfo(int? journalId, int? journalEntryId, string invNo, bool createNewLine)
        {
            // The procedure returns an error id; only a positive id is raised as an error.
            int errorId = this.DataContext.FinJournalEntrySetDebtorInvoiceInfo(this.CurrentUser.UserID, journalId, journalEntryId, invNo, createNewLine);
            if (errorId > 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }

        #region Methods for ArpTransEq

        /// <summary>
        /// Lists open items that can be matched against an account, filtered by the sign of the
        /// amount.
        /// </summary>
        public IQueryable<ArpTransEqListResult> GetArpTransEqList(int compId, int finAccountId, decimal? amount, int entryType)
        {
            // A null amount counts as 0, whose sign is 0.
            if (amount == null)
                amount = 0;

            // For entry types 1 and 2 the sign is reversed: amount -250 with entry type 1 gives
            // Math.Sign(-250) * -1 = 1.
            int changeSign = ((entryType == 1 || entryType == 2) ? -1 : 1);

            return this.DataContext.ArpTransEqList(this.CurrentUser.UserID, null, finAccountId, Math.Sign(amount.Value) * changeSign, true).AsQueryable();
        }

        public void UpdateArpTransEqListResult(ArpTransEqListResult arp)
        {
            // Sets or clears the match between an open item and its master journal entry; IsEq
            // must have a value, since Value on a null Nullable throws.
            this.DataContext.FinJournalEntryEq(this.CurrentUser.UserID, arp.IsEq.Value, arp.MasterJournalEntryId, arp.ArpTransId);
        }


        #endregion

        #region Methods for ArpAccountFin

        public IQueryable<ArpAccountFin> GetArpAccountFin(int compId)
        {
            // Only ArpAccType 0 and 1 rows of the company, sorted by number and then name.
            return this.DataContext.ArpAccountFins.Where(a => a.CompId == compId && (a.ArpAccType == 0 || a.ArpAccType == 1)).OrderBy(a => a.ArpAccNo).ThenBy(a => a.ArpAccName).AsQueryable();
        }

        #endregion

        #region Methods for ActivitVat

        public IQueryable<ActivityVat> GetActVatFinance(int compId)
        {
            return this.DataContext.ActivityVats.Where(item => item.CompId == compId).AsQueryable();
        }

        #endregion

        #region Methods for AccountReceivePayVat

        public IQueryable<AccountReceivePayVat> GetArpVatFinance(int compId)
        {
            return this.DataContext.AccountReceivePayVats.Where(item => item.CompId == compId).AsQueryable();
        }

        #endregion

        #region Methods for Bank

        public IQueryable<Bank> GetBank(int compId)
        {
            // Only active banks of the company, sorted by bank code and then title.
            return this.DataContext.Banks.Where(item => item.CompId == compId && item.IsActive == true).OrderBy(item => item.BankCd).ThenBy(item => item.BankTitle).AsQueryable();
        }

        #endregion

        #region Methods for DLL
        /// <summary>
        /// Returns the ISO code of the company's currency by joining the company to its currency
        /// row.
        /// </summary>
        public string GetCurrencyIsoCode(int companyId)
        {

            var isoCode = this.DataContext.Comps.Join(this.DataContext.CurrencyEntries,
                                                                  co => co.CurrencyID,
                                                                  cur => cur.CurrencyID,
                                                                  (co, cur) => new { co, cur }).Where(h => h.co.CompID == companyId)
                                                                  .Select(h => new { h.cur.IsoCode });

            // With no matching company or currency, "DKK" is returned instead.
            if (isoCode.Count() <= 0)
                return "DKK";


            return isoCode.First().IsoCode;
        }

        /// <summary>
        /// Posts the journal through the procedure; any non-zero error number is raised.
        /// </summary>
        public void FinPostJournal(int? compId, int? journNo, bool? outputError, bool? genericErrorMsg, bool? skipProjectCheck)
        {
            var errorNo = this.DataContext.FinPostJournal(this.CurrentUser.UserID, compId, journNo, outputError, genericErrorMsg, skipProjectCheck );

            if (errorNo != 0)
                this.ThrowExceptionFromErrorID(errorNo);
        }

        /// <summary>
        /// Thin wrapper over the database conversion function, also used by the update and VAT
        /// steps in this service.
        /// </summary>
        public decimal? CurrencyConvert(decimal? amount, int? fromCurrencyId, int? toCurrencyId, DateTime? perDate, int? currencyTableId)
        {
            return this.DataContext.CurrencyConvert(amount, fromCurrencyId, toCurrencyId, perDate, currencyTableId);
        }

        /// <summary>
        /// Returns the next voucher number of a number series; the procedure fills rt, which stays
        /// empty if it sets nothing.
        /// </summary>
        public string GetFinVouchSequence(int? compId, int? finSeqId)
        {
            string rt = string.Empty;
            int errorNo = this.DataContext.FinGetVouchSeq(compId, finSeqId, ref rt,null,null);
            if (errorNo != 0)
                this.ThrowExceptionFromErrorID(errorNo);

            return rt;
        }

        /// <summary>
        /// Gathers the account sums and descriptions shown for a journal entry into one object for
        /// the client; the company is always the current company, not a parameter.
        /// </summary>
        [Invoke]
        public FinEntryInfo GetFinEntryInfo(int? journNo, int? infoAccId, int? journEntryId, bool? onlyThisEntry, string mainAccNo, string mainOffAccNo)
        {
            FinEntryInfo returnFinEntryInfo = new FinEntryInfo();

            decimal? infoTotSum = default(decimal?);
            decimal? infoJournSum = default(decimal?);
            decimal? vatSum = default(decimal?);
            decimal? totSumAcc = default(decimal?);
            decimal? totSumOffAcc = default(decimal?);
            decimal? journSumAcc = default(decimal?);
            decimal? journSumOffAcc = default(decimal?);
            int? accEntryType = default(int?);
            int? offAccEntryType = default(int?);            

            string entryDesc = string.Empty;
            string offEntryDesc = string.Empty;
            string infoAccDesc = string.Empty;
            string vatDesc = string.Empty;

            // The sums procedure fills all nine sums and entry types through ref parameters.
            this.DataContext.FinEntryGetInfoAccSums(CurrentCompany.CompID, journNo, infoAccId, journEntryId, onlyThisEntry, mainAccNo, mainOffAccNo, 
                ref infoTotSum, ref infoJournSum, ref vatSum, ref totSumAcc, ref totSumOffAcc, ref journSumAcc, ref journSumOffAcc, ref accEntryType, ref offAccEntryType);

            // The descriptions procedure runs separately and fills the four texts.
            this.DataContext.FinEntryGetInfoAccDesc(this.CurrentUser.UserID, CurrentCompany.CompID, journNo, journEntryId, infoAccId, ref entryDesc, ref offEntryDesc, ref infoAccDesc, ref vatDesc);

            returnFinEntryInfo.infoTotSum = infoTotSum;
            returnFinEntryInfo.infoJournSum = infoJournSum;
            returnFinEntryInfo.vatSum = vatSum;
            returnFinEntryInfo.totSumAcc = totSumAcc;
            returnFinEntryInfo.totSumOffAcc = totSumOffAcc;
            returnFinEntryInfo.journSumAcc = journSumAcc;
            returnFinEntryInfo.journSumOffAcc = journSumOffAcc;
            returnFinEntryInfo.accEntryType = accEntryType;
            returnFinEntryInfo.offAccEntryType = offAccEntryType;
            returnFinEntryInfo.entryDesc = entryDesc;
            returnFinEntryInfo.offEntryDesc = offEntryDesc;
            returnFinEntryInfo.infoAccDesc = infoAccDesc;
            returnFinEntryInfo.vatDesc = vatDesc;

            return returnFinEntryInfo;
        }

        /// <summary>
        /// Same voucher procedure as InsertFinJournalEntry, called without an entity so the client
        /// can get the voucher number, date and text before saving; the given values are the seeds.
        /// </summary>
        public SnotData GetFinJournalGetVouchSeq(int? journNo, int? finSeqId, int? compId, string vouchNo, DateTime? postDate, string comment)
        {
            SnotData returnSnotData = new SnotData();
            string vouchNoReturn = vouchNo;
            DateTime? postDateReturn = postDate;
            string commentReturn = comment;

            this.DataContext.FinJournalGetVouchSeq(this.CurrentUser.UserID, journNo, compId, finSeqId, ref vouchNoReturn, ref postDateReturn, null, null, ref commentReturn, false);

            returnSnotData.VouchNo = vouchNoReturn;
            returnSnotData.PostDate = postDateReturn;
            returnSnotData.Comment = commentReturn;

            return returnSnotData;
        }

        /// <summary>
        /// Wrapper over the database VAT function, also called by UpdateVatAmtCurr.
        /// </summary>
        public decimal? GetVATByGrossAmount(decimal? grossAmount, int? actVatId, int? arpVatId, DateTime? perDate)
        {
            return this.DataContext.GetVATByGrossAmount(grossAmount, actVatId, arpVatId, perDate);
        }
        #endregion
        #region Methods for Comp
        public Comp GetCompany(int companyId)
        {
            // Returns null when no company has that id.
            return this.DataContext.Comps.Where(item => item.CompID == companyId).FirstOrDefault();
        }
        #endregion
        #region Methods for FinanceJournal

        /// <summary>
        /// Finds the number series of a journal by its JournalId through the journal's header;
        /// returns 0 when the journal or header does not exist.
        /// </summary>
        public int? GetFinanceSequence(int journalId)
        {
            var returnFinServiceSeq = this.DataContext.FinanceJournals.Join(this.DataContext.FinanceJournalHdrs,
                                                                  fj => fj.JournHdrId,
                                                                  fh => fh.JournHdrId,
                                                                  (fj, fh) => new { fj, fh }).Where(h => h.fj.JournalId == journalId)
                                                                  .Select(h => new { h.fh.FinSeqId });

            if (returnFinServiceSeq.Count() <= 0)
                return 0;


            return returnFinServiceSeq.FirstOrDefault().FinSeqId;
        }

        public IQueryable<FinanceJournalList> GetFinanceJournalList()
        {
            return this.DataContext.FinanceJournalLists.AsQueryable();
        }

        public void UpdateFinanceJournalList(FinanceJournalList updatedItem)
        {
            // Single throws unless exactly one journal has that id; only IsBooked is taken from
            // the client's row and saved at once.
            var journal = this.DataContext.FinanceJournals.Single(c => c.JournalId == updatedItem.JournalId);
            journal.IsBooked = updatedItem.IsBooked;
            this.DataContext.SubmitChanges();
        }
        #endregion

        #region Methods for SalesTaxCode

        public IQueryable<SalesTaxCode> GetSalesTaxCodes()
        {
            // Returns every sales tax code without a company filter.
            return this.DataContext.SalesTaxCodes;
        }

        #endregion


        [Invoke]
        public void FinJournalCheckAndAddApprovers(int compId, int journNo)
        {
            // Runs the approver check for the journal and raises any non-zero error number.
            var errorNo = this.DataContext.FinJournalCheckAndAddApprovers(this.CurrentUser.UserID, compId, journNo);

            if (errorNo != 0)
                this.ThrowExceptionFromErrorID(errorNo);
        }

        [Invoke]
        public int FinJournalCancelApproval(int compId, int journNo)
        {
            // The error number is raised when non-zero and is also returned to the caller.
            var errorNo = this.DataContext.FinJournalCancelApproval(this.CurrentUser.UserID, compId, journNo);

            if (errorNo != 0)
                this.ThrowExceptionFromErrorID(errorNo);


            return errorNo;
        }

        [Invoke]
        public FinJournalBalance GetFinJournalBalance(int? compId, int? journNo, string vouchNo)
        {
           
            decimal? journBalanceAmount = default(decimal?);
            decimal? vouchBalanceAmount = default(decimal?);
            string tooltipVouchNo = null;
            DateTime? tooltipDate = default(DateTime?);

            // The procedure returns the balance of the journal and of the voucher, plus a voucher
            // number and date for the tooltip, through ref parameters packed into one object
            // below.
            this.DataContext.GetFinJournalBalance(this.CurrentUser.UserID, compId, journNo, vouchNo, ref journBalanceAmount, ref vouchBalanceAmount, ref tooltipVouchNo, ref tooltipDate);

            return new FinJournalBalance { JournBalanceAmount = journBalanceAmount, VouchBalanceAmount = vouchBalanceAmount, TooltipVouchNo = tooltipVouchNo, TooltipDate = tooltipDate };

        }

        /// <summary>
        /// Deletes each entry in list order through the procedure; stored-procedure calls run at
        /// once, so no SubmitChanges is needed, and an empty list does nothing.
        /// </summary>
        public void FinJournalEntryDelete(List<int> journals)
        {
            foreach (int journEntryId in journals)
            {
                this.DataContext.FinJournalEntryDelete(this.CurrentUser.UserID, journEntryId);
            }
        }
    }
}
