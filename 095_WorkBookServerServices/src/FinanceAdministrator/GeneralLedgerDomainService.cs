/*
 * Exposes general-ledger journals to authenticated employees as a domain service. Query methods
 * read journal lists, journal types, postings, users and approvers, most of them filtered by a
 * company id. Invoke methods wrap data-context procedures that create, apply a template to,
 * cancel, copy or reverse journals, manage approvers and set favorites. Most of these procedures
 * return an error id: any value other than ErrorIds.NoErrors goes to ThrowExceptionFromErrorID.
 * Those calls pass the current user's id, and CreateFinancialJournal chains into
 * ApplyTemplateFinancialJournal when a template is requested.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

using WorkBook.Utility;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    // Implements application logic using the GeneralLedgerDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class GeneralLedgerDomainService : WorkBookDomainService<GeneralLedgerDataClassesDataContext>
    {
        /// <summary>
        /// Hent åbnede finansjournal lister
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public IQueryable<FinancialJournalList> GetOpenedFinancialJournalListsByCompanyId(int companyId)
        {
            // Open means neither booked nor cancelled, and the newest journal number comes first.
            return this.DataContext.FinancialJournalLists
                .Where(j => j.CompId == companyId && j.IsBooked == false && j.IsCancelled == false)
                .OrderByDescending(j => j.JournNo);
        }

        public IQueryable<FinancialJournalList> GetFinancialJournalListsByCompanyId(int companyId)
        {
            // Booked journals are included here and only cancelled ones are left out, unlike the
            // open list above.
            return this.DataContext.FinancialJournalLists
                .Where(j => j.CompId == companyId && j.IsCancelled==false)
                .OrderByDescending(j => j.JournNo);
        }

        public IQueryable<FinancialJournalList> GetFinancialJournalListsWithFilterCriteria(int companyId, int? resourceId, int? accountingYear, int? accountingMonth, int? journalHdrId, bool? isBooked)
        {
            // Each nullable criterion that is null disables its own test, because the "or
            // parameter is null" arm is then true for every row. Since && binds tighter than ||,
            // the isBooked clause reads as: true gives booked journals, cancelled or not; false
            // gives unbooked journals that are not cancelled; null gives all, cancelled included.
            // For example, with isBooked false, an unbooked but cancelled journal is dropped. Year
            // and month are tested against GenDate.
            return this.DataContext.FinancialJournalLists
                .Where(j => j.CompId == companyId &&
                           (j.GenUser == resourceId|| resourceId==null)&&
                           (j.GenDate.Year == accountingYear || accountingYear == null) &&
                           (j.GenDate.Month == accountingMonth || accountingMonth == null) &&
                           (j.JournHdrId == journalHdrId || journalHdrId == null) &&
                           (j.IsBooked == isBooked && isBooked == true || 
                            j.IsBooked == isBooked && isBooked==false &&
                            j.IsCancelled == false || 
                            isBooked==null))
                            .OrderByDescending(j => j.JournNo);
        }

        public void UpdateFinanceJournalList(FinancialJournalList updatedItem)
        {
            // The stored row is looked up by JournalId and the client's values are copied onto it,
            // so only the fields listed here change.
            FinancialJournalList financeJournalList = this.DataContext.FinancialJournalLists.FirstOrDefault(x => x.JournalId == updatedItem.JournalId);
            financeJournalList.JournName = updatedItem.JournName;
            financeJournalList.IsAutomatic = updatedItem.IsAutomatic;
            // Name and IsAutomatic are saved in this first SubmitChanges, and the remaining fields
            // follow in the second one below, so the two groups reach the database in separate
            // submits.
            this.DataContext.SubmitChanges(); //save the changes to primary key so other things will work when they dependend on it

            financeJournalList.JournHdrId = updatedItem.JournHdrId;
            financeJournalList.CompId = updatedItem.CompId;
            financeJournalList.JournNo = updatedItem.JournNo;
            financeJournalList.GenDate = updatedItem.GenDate;
            financeJournalList.TransferDate = updatedItem.TransferDate;
            financeJournalList.TransRessNavn = updatedItem.TransRessNavn;
            financeJournalList.IsBooked = updatedItem.IsBooked;
            financeJournalList.IsCancelled = updatedItem.IsCancelled;
            financeJournalList.SourceType = updatedItem.SourceType;            
            financeJournalList.Description = updatedItem.Description;
            financeJournalList.Favorite = updatedItem.Favorite;
            this.DataContext.SubmitChanges();
        }

        public IQueryable<ArpPayHdr> GetArpPayHdrs(int companyId)
        {
            // Only headers of the given company are returned, with no ordering applied.
            return this.DataContext.ArpPayHdrs.Where(a => a.CompId == companyId).AsQueryable<ArpPayHdr>();
        }

        [Invoke]
        public int[] GetMinMaxFiscalYear(int companyId)
        {
            // Both bounds start null and are filled through the procedure's ref parameters.
            int? minYear = null, maxYear=null;
            int[] yearsBeginEnd = null;
            
            int errId = this.DataContext.FinGetMinMaxYear(companyId, ref minYear, ref maxYear);
            // The array is built only when the procedure reports no error; otherwise it stays
            // null.
            if (errId != (int)ErrorIds.NoErrors)
            {
                ThrowExceptionFromErrorID(errId);
            }
            else
            {
                yearsBeginEnd = new int[2];
                // A bound the procedure leaves null becomes 0. For example, min 2015 and max null
                // give {2015, 0}.
                yearsBeginEnd[0] = minYear.HasValue ? minYear.Value : 0;
                yearsBeginEnd[1] = maxYear.HasValue ? maxYear.Value : 0;
            }
            return yearsBeginEnd;
        }

        public IQueryable<FinancialJournalHdr> GetFinancialJournalHdrs()
        {
            // An in-memory placeholder named "<*>" with id SelectAllID.Zero is added to the real
            // journal types as an extra entry.
            FinancialJournalHdr dummyEntity = new FinancialJournalHdr()
            {
                JournHdrId = (int)SelectAllID.Zero,
                JournName = "<*>"
            };

            FinancialJournalHdr[] dummyCollection = {dummyEntity};

            IEnumerable<FinancialJournalHdr> dummy = from j in dummyCollection select j;

            // Because the left operand is an in-memory sequence, this is Enumerable.Union: the
            // database rows are read and merged in memory. The placeholder comes first, and
            // duplicates are removed by the entity's equality.
            IEnumerable<FinancialJournalHdr> journalHdrs = dummy.Union(from hdr in this.DataContext.FinancialJournalHdrs select hdr);

            return journalHdrs.AsQueryable<FinancialJournalHdr>();
        }

         public IQueryable<FinancialJournalHdr> GetFinancialJournalHdrsEx(int compId)
        {
            FinancialJournalHdr dummyEntity = new FinancialJournalHdr()
            {
                JournHdrId = (int)SelectAllID.Zero,
                JournName = "<*>"
            };

            FinancialJournalHdr[] dummyCollection = { dummyEntity };

            IEnumerable<FinancialJournalHdr> dummy = from j in dummyCollection select j;

            // Same merge as above but limited to one company's types.
            IEnumerable<FinancialJournalHdr> journalHdrs = dummy.Union(from hdr in this.DataContext.FinancialJournalHdrs where hdr.CompId == compId select hdr);

            // Sorting by JournName places the placeholder among the real names by string order
            // instead of keeping it first.
            return journalHdrs.OrderBy(p => p.JournName).AsQueryable<FinancialJournalHdr>();
        }

        /// <summary>
        /// The company's journal types for a dropdown (the client's reverse-journal box loads them), without the "<*>" entry
        /// </summary>
        public IQueryable<FinancialJournalHdr> GetFinancialJournalHdrForDropdown(int compId)
        {
            // Unlike the two lists above, this query has no placeholder and stays a database
            // query.
            return this.DataContext.FinancialJournalHdrs.Where(hdr => hdr.CompId == compId).OrderBy(p => p.JournName);
        }

        // The new journal's number; with useTemplate the journal type's template is copied into it with the voucher
        // number and post date given (ApplyTemplateFinancialJournal).
        [Invoke]
        public int CreateFinancialJournal(int? companyId, int? journalHdrId, bool useTemplate, string newVouchNo, DateTime? newPostDate)
        {
            // The journal is created for the calling user; the new number comes back through the
            // journalNo ref parameter.
            int currentUserId = this.CurrentUser.UserID;
            int? journalNo=null;
            bool? warning=null;
            // The warning flag is filled by the procedure along with the number.
            int errId = this.DataContext.FinCreateJournal(currentUserId, companyId, journalHdrId, ref journalNo, ref warning, 1);
            if (errId != (int)ErrorIds.NoErrors)
            {
                ThrowExceptionFromErrorID(errId);
            }

            if (useTemplate)
            {
                // The template is applied to the journal just created, using the voucher number
                // and post date the caller gave.
                ApplyTemplateFinancialJournal(companyId, journalNo, newVouchNo, newPostDate);
            }
            // A number the procedure left null is returned as 0.
            return journalNo.HasValue ? journalNo.Value:0;
        }

        [Invoke]
        public int[] ApplyTemplateFinancialJournal(int? companyId, int? journalNo, string voucherNo, DateTime? postDate)
        {
            int currentUserId = this.CurrentUser.UserID;
            
            // Unlike the create and cancel procedures, this one takes the user id last.
            int errId = this.DataContext.FinJournalApplyTemplate(companyId,journalNo,voucherNo,postDate,currentUserId);
            if (errId != (int)ErrorIds.NoErrors)
            {
                ThrowExceptionFromErrorID(errId);
            }

            // The result is a one-element array holding the journal number, or 0 when none was
            // given.
            int[] result = new int[1];
            result[0] = journalNo.HasValue ? journalNo.GetValueOrDefault():0;
            return result;
        }

        [Invoke]
         public int CancelFinancialJournal(int? companyId, int? journalNo)
         {
            int currentUserId = this.CurrentUser.UserID;
            // Journal number is passed before company id here, the reverse of the method's
            // parameter order.
            int errId = this.DataContext.FinJournalCancel(currentUserId,journalNo,companyId);
            if (errId != (int)ErrorIds.NoErrors)
            {
                ThrowExceptionFromErrorID(errId);
            }
             // When no exception is raised, this is the value of ErrorIds.NoErrors.
             return errId;             
         }

        [Invoke]
         public int CopyReverseJournal(int compId, int selectedJournalNo, string voucherNumber, int turnAmount, DateTime? postdate, int? journalType)
         {
             int? newJournalNo = null;
             // The selected journal is copied into a new journal whose number is returned through
             // newJournalNo; turnAmount and journalType go through unchanged.
             int errId = this.DataContext.FinJournalCopyTurnNewJournal(CurrentUser.UserID, compId, selectedJournalNo, voucherNumber, postdate, turnAmount, ref newJournalNo, journalType);
             if (errId != (int)ErrorIds.NoErrors)
             {
                 ThrowExceptionFromErrorID(errId);
             }
             // A null new number is returned as 0.
             return newJournalNo.GetValueOrDefault(0);
         }

        [Invoke]
         public int CopyFinancialJournalTurn(int? compId, int? journalOldNo, int? journalNo, string voucherNo, DateTime? postDate, int? turnAmount)
         {
             int currentUserId = this.CurrentUser.UserID;
             
            
             // The new journal number is passed before the old one, the reverse of the method's
             // parameter order.
             ISingleResult<FinJournalCopyTurnResult> result =
                 this.DataContext.FinJournalCopyTurn(currentUserId, compId, journalNo, journalOldNo, voucherNo, postDate, turnAmount);
             // A null result returns -1 without checking any error id.
             if (result==null) { return -1; }

             // The procedure's return code is read from ISingleResult.ReturnValue rather than from
             // the rows.
             int? errId = result.ReturnValue as int?;
             if (errId.Value != (int)ErrorIds.NoErrors)
             {
                 ThrowExceptionFromErrorID(errId.Value);
             }
             return errId.Value;
         }
        /// <summary>
        /// get a list for display a journals posting in a grid..Jira 2324
        /// or report..Jira 2325
        /// get all postings for a journal
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="journalNo"></param>
        /// <returns></returns>
        public IQueryable<FinanceJournalPosting> GetFinanceJournalPostings(int companyId, int journalNo)
        {
            //60 min time out
            this.DataContext.CommandTimeout = 3600;

            // This query is deferred; it runs against the database when the loop below enumerates
            // it, under the longer command timeout set above.
            IQueryable<FinPostingQryDim> postings = this.DataContext.FinPostingQryDims.Where(q => q.CompId == companyId && q.JournNo == journalNo);

            // Id is a running counter starting at 1 for each call, so rows of one result get
            // distinct ids 1, 2, 3 and so on.
            int id = 1;
            IList<FinanceJournalPosting> resultSet = new List<FinanceJournalPosting>();
            foreach(FinPostingQryDim post in postings)
            {
                var finJournalPosting = new FinanceJournalPosting
                {
                    Id = id++,
                    PostDate = post.PostDate,
                    VouchNo = post.VouchNo,
                    VouchDate = post.VouchDate,
                    AccNo = post.AccNo,
                    AccDesc = post.AccDesc,
                    AmountDb = post.AmountDb,
                    AmountCr = post.AmountCr,
                    CurrencyCode = post.CurrencyCode,
                    AmountCurr = post.AmountCurr,

                    RefTypeDescr = post.RefTypeDescr,
                    Txt = post.Txt,

                    JobID = post.JobID,
                    JobName = post.JobName,

                    DivisionName = post.DivisionName,
                    DepName = post.DepName,
                    Product = post.Product,
                    CustName = post.CustName,
                    ProjectName = post.ProjectName,
                    JobTypeName = post.JobTypeName,
                    PlatformName = post.PlatformName,
                    EmpName = post.EmpName,
                    TeamName = post.TeamName,
                    CountryName = post.CountryName,
                    RegionName = post.RegionName,
                    QualityLevel = post.QualityLevel,
                    JobRespEmp = post.JobRespEmp,
                    JobCustRespEmp = post.JobRespEmp,
                    JournNo = post.JournNo,
                };

                resultSet.Add(finJournalPosting);
            }
            // The postings are fully materialised, so anything the client adds to this query runs
            // in memory over the list.
            return resultSet.AsQueryable<FinanceJournalPosting>();
        }

        public IQueryable<FinanceJournalUser> GetFinanceJournalUsers(int companyId)
        {
            // Rows come from a procedure for the company and are wrapped as a queryable.
            return this.DataContext.FinJournalGetUserList(companyId).
                AsQueryable<FinanceJournalUser>();
        }

        public IQueryable<GetFinJournalEntryApproverListResult> GetFinJournalEntryApproverList(int compId, int journNo)
        {
            // Approvers of one journal come from a procedure and are wrapped as a queryable.
            return this.DataContext.GetFinJournalEntryApproverList(compId, journNo).
                AsQueryable();
        }

        public IQueryable<ApproverRess> GetApproverResses()
        {
            // Only active resources with RessTypeID 2 and UserAcountType below 4 are listed,
            // ordered by name.
            return
            this.DataContext.ApproverResses
                .Where(r => r.RessTypeID == 2 &&
                            r.RessAktiv == true &&
                            r.UserAcountType < 4).OrderBy(p => p.RessNavn);
        }

        [Invoke]
        public int? FinJournalApproverAdd(int compId, int journNo, int resId)
        {
            int? approverResId = null;
            // The procedure's ref parameter returns the resource id it stored as approver, and
            // that value is passed back to the caller.
            int errId = this.DataContext.FinJournalApproverAdd(this.CurrentUser.UserID, compId, journNo, resId, ref approverResId);

            if (errId != (int)ErrorIds.NoErrors)
            {
                ThrowExceptionFromErrorID(errId);
            }
            return approverResId;
        }


         [Invoke]
        public int? FinJournalApproverRemove(int compId, int journNo,int? resId)
        {
            int? deletedRows = null;
            // resId may be null and is passed through as is; the ref parameter returns the number
            // of rows the procedure deleted.
            int errId = this.DataContext.FinJournalApproverRemove(this.CurrentUser.UserID, compId, journNo, resId, ref deletedRows);

            if (errId != (int)ErrorIds.NoErrors)
            {
                ThrowExceptionFromErrorID(errId);
            }
            return deletedRows;
        }


        [Invoke]
        public void FinJournalSetFavorite(int JournalId)
        {
            // The favorite is set for the calling user on the journal with this id.
            int errId = this.DataContext.FinJournalSetFavorite(this.CurrentUser.UserID, JournalId);
            if (errId != (int)ErrorIds.NoErrors)
            {
                ThrowExceptionFromErrorID(errId);
            }
        }

        //search for posting, limit to standard journals type(1)
        //used by budget control..only show the top results, but sorted by vouchdate
        public IQueryable<FinPostingSearchResult> FinPostingSearch(string search, int noResults, DateTime? fromDate, DateTime? toDate)
        {
            // The procedure gets the current user and company along with the search text and date
            // range. The OrderBy on its result runs in memory over the rows returned, not in the
            // database.
            IQueryable<FinPostingSearchResult> postingDetails = this.DataContext.FinPostingSearch(this.CurrentUser.UserID,
                                                                                                  this.CurrentCompany.CompID,
                                                                                                   search,noResults,fromDate,toDate).OrderBy(x => x.VouchDate)
                                                                                                   .AsQueryable<FinPostingSearchResult>();            
            return postingDetails;
        }
    }
}
