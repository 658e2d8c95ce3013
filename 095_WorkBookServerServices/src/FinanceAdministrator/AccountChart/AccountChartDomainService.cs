/*
 * Serves the account-chart screens as a WCF RIA domain service that only authenticated users in
 * the Employee role can call. It reads and edits a company's finance accounts, their dimension
 * links and their translations, and it supplies the pick lists the edit forms need. Most reads
 * return deferred IQueryable queries over the LINQ to SQL DataContext. Writes either change
 * tracked entities and call SubmitChanges directly, or run stored procedures whose returned error
 * id is handed to ThrowExceptionFromErrorID. The FinAccountDim insert, update and delete methods
 * only queue changes on the DataContext. Several lookups read the shared EnumTable function by
 * group number and map its rows to PickList value/description pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
// using WorkBook.Server.Properties; (namespace held by no part)
using System.Web;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{   
    /// <summary>
    /// Public query methods become client queries and [Invoke] methods become client-callable
    /// operations. Methods named Insert, Update or Delete that take an entity are matched to
    /// change-set operations by RIA naming convention.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class AccountChartDomainService : WorkBookDomainService<AccountChartDataClassesDataContext>
    {
        #region methods
        /// <summary>
        /// Loads the stored row by AccId and copies the client's values over it. When no row has
        /// that AccId, it returns without saving anything. SingleOrDefault throws if more than one
        /// row shares the AccId.
        /// </summary>
        public void UpdateFinanceAccount(FinanceAccountEx account)
        {
            FinanceAccount finAccount = this.DataContext.FinanceAccounts.Where(f => f.AccId == account.AccId).SingleOrDefault();

            if (finAccount == null)
            {
                return;
            }

            finAccount.AccId = account.AccId;
            finAccount.CompId = account.CompId;
            finAccount.AccNo = account.AccNo;
            finAccount.AccDesc = account.AccDesc;
            finAccount.RespEmpId = account.RespEmpId;
            finAccount.AllowVendInv = account.AllowVendInv;
            finAccount.ExtAccNo = account.ExtAccNo;
            finAccount.AccType = account.AccType;
            finAccount.IsBlocked = account.IsBlocked;
            finAccount.ActVatId = account.ActVatId;
            finAccount.Automatic = account.Automatic;
            finAccount.ReportPageBreak = account.ReportPageBreak;
            finAccount.ReportIndentation = account.ReportIndentation;
            finAccount.ReportLineFeed = account.ReportLineFeed;
            // The client model calls this field LineType while the table column is LineStyle;
            // GetFinanceAccountsEx maps it back the other way.
            finAccount.LineStyle = account.LineType;
            finAccount.LineNum = account.LineNum;
            finAccount.DefaultPostingType = account.DefaultPostingType;
            finAccount.BudgetAcc = account.BudgetAcc;
            finAccount.IsReportingGroup = account.IsReportingGroup;

            finAccount.TaxCodeId = account.TaxCodeId;
            finAccount.Cd1 = account.Cd1;
            finAccount.Cd2 = account.Cd2;
            finAccount.Cd3 = account.Cd3;
            finAccount.Cd4 = account.Cd4;
            finAccount.Cd5 = account.Cd5;

            // SumFrom is only taken from the client when AccType is 3. For any other type the
            // stored SumFrom is left as it was, so changing the type away from 3 does not clear
            // it.
            if (account.AccType == 3)
            {
                finAccount.SumFrom = account.SumFrom;
            }

            // Writes the copied values right away through the shared DataContext.
            this.DataContext.SubmitChanges();
        }
                                     
        /// <summary>
        /// Deletes through FinanceAccountDelete, so a positive error id from the FinAccountDelete
        /// procedure reaches ThrowExceptionFromErrorID.
        /// </summary>
        public void DeleteFinanceAccount(FinanceAccountEx financeAccount)
        {
           this.FinanceAccountDelete(financeAccount.CompId,financeAccount.AccId);          
        }

        /// <summary>
        /// Each returned FinAccountDim comes with its Dimension and DimensionDetailNameList loaded
        /// in the same query, so the client needs no further round trips for them.
        /// </summary>
        public IQueryable<FinAccountDim> DimensionListByAccId(int accountId)
        {
            System.Data.Linq.DataLoadOptions op = new System.Data.Linq.DataLoadOptions();
            
            op.LoadWith<FinAccountDim>(p => p.Dimension);
            op.LoadWith<FinAccountDim>(x => x.DimensionDetailNameList);
            // LINQ to SQL refuses a LoadOptions change once this DataContext has returned query
            // results, so this must be set before any other query runs on it in the same request.
            this.DataContext.LoadOptions = op;

            return this.DataContext.FinAccountDims.Where(item => item.AccId == accountId);
        }

        /// <summary>
        /// Keeps active entries for the given dimension number that belong to the current company
        /// or to no company (CompId null). Shared entries therefore appear for every company.
        /// </summary>
        public IQueryable<DimensionDetailNameList> GetDimensionDetailNameList(int dimNum)
        {
            return this.DataContext.DimensionDetailNameLists
                .Where(x => x.IsActive == 1 && (x.CompId == this.CurrentCompanyId || x.CompId == null) && x.DimNum == dimNum);
        }

        /// <summary>
        /// Keeps active dimensions with at least one of LedgerEnable, VouchRegIntEnable or
        /// VouchRegJobEnable set, ordered by DisplayOrder then DimNum. GetDimensionNameList applies
        /// the same filter.
        /// </summary>
        public IQueryable<Dimension> DimensionList()
        {
            return this.DataContext.Dimensions.Where(x => x.IsActive && (x.LedgerEnable || x.VouchRegIntEnable || x.VouchRegJobEnable)).OrderBy(x => x.DisplayOrder).ThenBy(x => x.DimNum);            
        }
        
        public IQueryable<WorkBook.Server.BusinessLogic.PickList> DimChoice()
        {
            int EnumTableGroupId = 165;
            // Maps EnumTable group 165 rows to pick-list pairs; a null EnumVal becomes 0.
            var pickLst=  from item in this.DataContext.EnumTable(EnumTableGroupId)
                          select new WorkBook.Server.BusinessLogic.PickList()
            {
                Value = item.EnumVal ?? 0,
                Description = item.EnumDescr
            };
            return pickLst;
        }

        /// <summary>
        /// Links the dimension to the account through FinAccountDimAdd, recording the current user.
        /// The procedure hands back the new link's id through the ref parameter. Any nonzero error
        /// id is passed to ThrowExceptionFromErrorID before the id is returned. outAccDimId stays
        /// null if the procedure does not set it.
        /// </summary>
        [Invoke]
        public int? AddDimension(int compId, int accId, int dimNum)
        {
            int? outAccDimId=null;
            int errorId = this.DataContext.FinAccountDimAdd(CurrentUser.UserID, compId, accId, dimNum, null, null, ref outAccDimId);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
            
            return outAccDimId;
        }

        /// <summary>
        /// Returns the procedure's error id. On the normal path that is 0, because any other value
        /// goes to ThrowExceptionFromErrorID first.
        /// </summary>
        [Invoke]
        public int DeleteDimension(int compId,int accId, int dimNum)
        {
            int errorId = this.DataContext.FinAccountDimDelete(CurrentUser.UserID, compId, accId, dimNum);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }

            return errorId;
        }

        /// <summary>
        /// Lists every sales tax code, with no company filter, as TaxCodeId/TaxCode pairs.
        /// </summary>
        public IQueryable<WorkBook.Server.BusinessLogic.PickList> GetSalesTaxCode()
        {
            var pickLst = from item in this.DataContext.SalesTaxCodes
                          select new WorkBook.Server.BusinessLogic.PickList()
                          {
                              Value = item.TaxCodeId,
                              Description = item.TaxCode
                          };
            return pickLst;
        }

        /// <summary>
        /// Returns one page of 2000 rows, with a zero-based index. For example, index 2 skips 4000
        /// rows and returns rows 4001 to 6000.
        /// </summary>
        public IQueryable<FinPostingDimensionTextWithPrimoResult> GetFinPostingDimensionText(int compId, int accId, DateTime dateStart, DateTime dateEnd, int index)
        {
            // An unset start arrives as DateTime.MinValue (year 1), which is below the range of
            // SQL Server datetime. It is replaced by SqlDateTime.MinValue, the earliest value that
            // type holds.
            if (dateStart.Equals(DateTime.MinValue))
            {
                System.Data.SqlTypes.SqlDateTime sqlDateTime = System.Data.SqlTypes.SqlDateTime.MinValue;
                dateStart = sqlDateTime.Value;
            }

            // An unset end date also arrives as DateTime.MinValue and is widened to
            // SqlDateTime.MaxValue. Leaving both dates empty therefore covers every posting.
            if (dateEnd.Equals(DateTime.MinValue))
            {
                System.Data.SqlTypes.SqlDateTime sqlDateTime = System.Data.SqlTypes.SqlDateTime.MaxValue;
                dateEnd = sqlDateTime.Value;
            }
            
            return this.DataContext.FinPostingDimensionTextWithPrimo(compId, accId, dateStart, dateEnd).Skip(2000*index).Take(2000);
        }

        /// <summary>
        /// Counts the same rows as GetFinPostingDimensionText, with the same date defaults, so a
        /// client can work out how many pages to fetch. For example, 4500 rows give pages 0, 1 and
        /// 2.
        /// </summary>
        public Int64? GetFinPostingDimensionTextCount(int compId, int accId, DateTime dateStart, DateTime dateEnd)
        {
            if (dateStart.Equals(DateTime.MinValue))
            {
                System.Data.SqlTypes.SqlDateTime sqlDateTime = System.Data.SqlTypes.SqlDateTime.MinValue;
                dateStart = sqlDateTime.Value;
            }

            if (dateEnd.Equals(DateTime.MinValue))
            {
                System.Data.SqlTypes.SqlDateTime sqlDateTime = System.Data.SqlTypes.SqlDateTime.MaxValue;
                dateEnd = sqlDateTime.Value;
            }

            // Count is evaluated by the database and yields an int, which is widened to Int64 for
            // the nullable return type.
            return Convert.ToInt64(this.DataContext.FinPostingDimensionTextWithPrimo(compId, accId, dateStart, dateEnd).Count());
        }

        /// <summary>
        /// The account's postings in the period, as GetFinPostingDimensionText lists them, found by the account's number in
        /// the company (the history dialog knows the number, not the id).
        /// </summary>
        public IQueryable<FinPostingDimensionTextWithPrimoResult> GetFinPostingHistory(int compId, string accountNo, DateTime dateStart, DateTime dateEnd)
        {
            // Uses the same empty-date widening as GetFinPostingDimensionText.
            if (dateStart.Equals(DateTime.MinValue))
            {
                dateStart = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            }

            if (dateEnd.Equals(DateTime.MinValue))
            {
                dateEnd = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;
            }

            // Resolves the account number to its AccId within the company. FirstOrDefault takes
            // the first match if several rows share the number and gives null when none does; that
            // null is passed on to the function unchanged.
            int? accId = this.DataContext.FinanceAccounts.Where(fa => fa.CompId == compId && fa.AccNo == accountNo).Select(fa => (int?)fa.AccId).FirstOrDefault();
            // Unlike GetFinPostingDimensionText, this returns every row rather than a 2000-row
            // page.
            return this.DataContext.FinPostingDimensionTextWithPrimo(compId, accId, dateStart, dateEnd);
        }

        /// <summary>The account's balance period by period.</summary>
        public IQueryable<FinAccountPeriodBalanceListResult> GetFinAccountPeriodBalanceResultFunction(int accId)
        {
            return this.DataContext.FinAccountPeriodBalanceList(accId);
        }

        /// <summary>
        /// The company's accounts with their debit and credit balance over the period (dbo.GetFinAccountBalance, empty
        /// accounts included), in line order.
        /// </summary>
        public IQueryable<FinanceAccountEx> GetFinanceAccountsEx(int compId, DateTime fromDate, DateTime toDate)
        {
            // The join into balances followed by DefaultIfEmpty is a left outer join on AccId. The
            // balance function is called with the current user and false as its last argument. The
            // company filter is applied to FinanceAccounts after the join.
            return from fa in this.DataContext.FinanceAccounts
                   join b in this.DataContext.GetFinAccountBalance(CurrentUser.UserID, compId, fromDate, toDate, false) on fa.AccId equals b.AccId into balances
                   from b in balances.DefaultIfEmpty()
                   where fa.CompId == compId
                   orderby fa.LineNum, fa.AccNo
                   select new FinanceAccountEx
                   {
                       // The projection mirrors the fields UpdateFinanceAccount copies back. It
                       // adds SumFrom, plus Debit and Credit taken from the joined balance row.
                       AccId = fa.AccId,
                       CompId = fa.CompId,
                       AccNo = fa.AccNo,
                       AccDesc = fa.AccDesc,
                       RespEmpId = fa.RespEmpId,
                       AllowVendInv = fa.AllowVendInv,
                       ExtAccNo = fa.ExtAccNo,
                       AccType = fa.AccType,
                       SumFrom = fa.SumFrom,
                       IsBlocked = fa.IsBlocked,
                       ActVatId = fa.ActVatId,
                       Automatic = fa.Automatic,
                       ReportPageBreak = fa.ReportPageBreak,
                       ReportIndentation = fa.ReportIndentation,
                       ReportLineFeed = fa.ReportLineFeed,
                       LineType = fa.LineStyle,
                       LineNum = fa.LineNum,
                       DefaultPostingType = fa.DefaultPostingType,
                       BudgetAcc = fa.BudgetAcc,
                       IsReportingGroup = fa.IsReportingGroup,
                       TaxCodeId = fa.TaxCodeId,
                       Debit = b.BalanceDebit,
                       Credit = b.BalanceCredit,
                       Cd1 = fa.Cd1,
                       Cd2 = fa.Cd2,
                       Cd3 = fa.Cd3,
                       Cd4 = fa.Cd4,
                       Cd5 = fa.Cd5
                   };
        }

        /// <summary>
        /// Marks each DimensionStructures entry with whether an active Dimension of the same DimNum
        /// exists. When nothing matches, the left join leaves DimName null and Show becomes false.
        /// An active dimension whose DimName is null also gives false.
        /// </summary>
        public IQueryable<DimensionHeadlineShow> GetDimenttionHeadlineShow()
        {
            // Only composes a query; it runs as part of joinLst.
            var lst = from dem in this.DataContext.Dimensions
                      where dem.IsActive == true
                      select new { DimName = dem.DimName, DimNum = dem.DimNum, IsActive = dem.IsActive };

            var joinLst = from ds in this.DataContext.DimensionStructures
                          join j in lst
                          on ds.DimNum equals j.DimNum
                          into joinTable
                          from j in joinTable.DefaultIfEmpty()
                          select new { DimNum = ds.DimNum, show = j.DimName == null ? false : true };
                        
            List<DimensionHeadlineShow> headlineShowList = new List<DimensionHeadlineShow>();

            // Enumerating joinLst runs the query. Each row is copied into a list, so the caller
            // gets materialized data rather than a live query.
            foreach (var i in joinLst)
            {
                DimensionHeadlineShow dhShow = new DimensionHeadlineShow();
                dhShow.DimNum = i.DimNum;
                dhShow.Show = i.show;

                headlineShowList.Add(dhShow);
            }

            return headlineShowList.AsQueryable();
        }

        public IQueryable<DimensionID> DimensionNameListGet(int compId)
        {
            return this.DataContext.DimensionIDs;
        }

        /// <summary>
        /// Filters by both company and account id, so an account id belonging to another company
        /// yields an empty result.
        /// </summary>
        public IQueryable<FinanceAccount> GetFinanceAccountByComIdAndAccountId(int compId, int accountId)
        {
            return this.DataContext.FinanceAccounts.Where(fa => fa.CompId == compId && fa.AccId == accountId).AsQueryable();
        }

        /// <summary>
        /// Returns all of the company's accounts ordered by AccNo then AccDesc. SumTypeList returns
        /// the same rows as pick-list pairs.
        /// </summary>
        public IQueryable<FinanceAccount> GetDataSouceForSumFromCmb(int compId)
        {
            return this.DataContext.FinanceAccounts.Where(fa => fa.CompId == compId).OrderBy(item => item.AccNo).ThenBy(item => item.AccDesc).AsQueryable<FinanceAccount>();
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> GetActVatByCompany(int compId)
        {
            // Returns the company's ActVat rows ordered by ActVatCd, with ActVatId as the value
            // and ActVatName as the text.
            return this.DataContext.ActVats.Where(item => item.CompId == compId).OrderBy(item => item.ActVatCd).Select(item => new WorkBook.Server.BusinessLogic.PickList
                {
                    Value = item.ActVatId,
                    Description = item.ActVatName
                });
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> GetEmployeeListBasic()
        {
            
            // Keeps active employees whose UserAcountType is below 3, ordered by SortOrder then by
            // name.
            return  from item in this.DataContext.EmpListBasics
                    where item.IsActive==true && item.UserAcountType<3
                    orderby item.SortOrder, item.EmpName
                    select new WorkBook.Server.BusinessLogic.PickList()
                    {
                        Value = item.EmpId,
                        Description = item.EmpName
                    };

        }

        public IQueryable<Dimension> GetDataSourceForDimensionCmb()
        {
            // Returns every active dimension by DimNum, without the enable-flag filter that
            // DimensionList applies.
            return this.DataContext.Dimensions.Where(d => d.IsActive == true).OrderBy(d => d.DimNum);
        }

        public IQueryable<FinDimSetup> GetSourceForDimensionCmb(int compId)
        {
            // Returns the company's active FinDimSetups rows, read per company rather than from
            // the global Dimensions table.
            return (from item in this.DataContext.FinDimSetups
                     where item.CompID == compId && item.IsActive == true
                     orderby item.DimNum
                     select item).AsQueryable<FinDimSetup>();
        }

        public void InsertFinAccountDim(FinAccountDim instant)
        {
            // Only queues the insert; nothing reaches the database until the DataContext submits.
            this.DataContext.FinAccountDims.InsertOnSubmit(instant);
        }

        public void UpdateFinAccountDim(FinAccountDim instant)
        {
            // Attaches the client's copy as modified together with its original values from the
            // change set. LINQ to SQL can then tell which columns changed and check them against
            // the originals.
            this.DataContext.FinAccountDims.Attach(instant, ChangeSet.GetOriginal(instant));
        }

        public void DeleteFinAccountDim(FinAccountDim instant)
        {
            // The entity arrives from the client untracked, so it must be attached to this
            // DataContext before DeleteOnSubmit can mark it.
            this.DataContext.FinAccountDims.Attach(instant);
            this.DataContext.FinAccountDims.DeleteOnSubmit(instant);
        }

        public IQueryable<AccountType> GetSourceForAccTypeCmb()
        {
            // Reads EnumTable group 101 and copies each row into an AccountType, so the returned
            // sequence is fixed when the method ends.
            var accList = this.DataContext.EnumTable(101);
            List<AccountType> lst = new List<AccountType>();
            foreach (var i in accList)
            {
                AccountType item = new AccountType();
                // EnumVal.Value throws InvalidOperationException for a null EnumVal, whereas the
                // other enum lookups substitute 0 with ??.
                item.EnumVal = i.EnumVal.Value;
                item.EnumDescr = i.EnumDescr;
                lst.Add(item);
            }
            return lst.AsQueryable<AccountType>();
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> GetSourceForLineStyleCmb()
        {
            // Maps EnumTable group 300 to pick-list pairs; LineStyle below returns the same rows.
            var lst = from item in this.DataContext.EnumTable(300)
                      select new WorkBook.Server.BusinessLogic.PickList()
                      {
                          Value = item.EnumVal ?? 0,
                          Description = item.EnumDescr
                      };
            return lst;
        }

        /// <summary>
        /// The account's description in each language (dbo.FinAccountLang with the language's name); UpdateAccountTranslation
        /// writes an edited one back by RecordId.
        /// </summary>
        public IQueryable<TranslationList> GetAccountTranslation(int accId)
        {
            // Uses an inner join, so a translation whose LCID has no Langs row is left out.
            // Results are sorted by language name.
            var query = from f in this.DataContext.FinAccountLangs
                        join l in this.DataContext.Langs on f.LCID equals l.LCID
                        where f.AccId == accId
                        orderby l.LangName
                        select new { f.RecordId, f.AccId, f.AccDescTranslation, l.LangName };

            // AsEnumerable moves the rest into memory, so TranslationList objects are built after
            // the SQL has run. ToList then materializes them before they are returned.
            return query.AsEnumerable().Select(t => new TranslationList
            {
                RecordId = t.RecordId,
                AccId = t.AccId,
                AccDescTranslation = t.AccDescTranslation,
                LangName = t.LangName
            }).ToList().AsQueryable();
        }

        public void UpdateAccountTranslation(TranslationList currentAcc)
        {
            // Finds the row by RecordId alone. When it is missing, the method returns without
            // saving.
            FinAccountLang finAccount = this.DataContext.FinAccountLangs.Where(f => f.RecordId == currentAcc.RecordId).SingleOrDefault();

            if (finAccount == null)
            {
                return;
            }

            finAccount.AccDescTranslation = currentAcc.AccDescTranslation;

            // Empty text is stored as null, so clearing a translation in the client removes the
            // value rather than saving an empty string.
            if (finAccount.AccDescTranslation == "")
            { finAccount.AccDescTranslation = null; }

            this.DataContext.SubmitChanges();
        }

        #endregion

        #region Add Update Delete Financial Accounts

        public IQueryable<GetDimensionNameListResult> GetDimensionNameList()
        {
            // Applies the same filter and order as DimensionList, but copies only DimNum and
            // DimName into GetDimensionNameListResult objects.
            var dimensionList = this.DataContext.Dimensions.Where(x => x.IsActive && (x.LedgerEnable || x.VouchRegIntEnable || x.VouchRegJobEnable)).OrderBy(x => x.DisplayOrder).ThenBy(x => x.DimNum);
            List<GetDimensionNameListResult> lst = new List<GetDimensionNameListResult>();

            foreach (Dimension i in dimensionList)
            {
                lst.Add(new GetDimensionNameListResult { DimNum = i.DimNum, DimName = i.DimName });
            }
            return lst.AsQueryable<GetDimensionNameListResult>();
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> AccountTypeList()
        {
            // Keeps only values 1 and 3 from EnumTable group 310.
            return from item in this.DataContext.EnumTable(310)
                   where (item.EnumVal == 1 || item.EnumVal == 3)
                   select new WorkBook.Server.BusinessLogic.PickList()
                   {
                       Value = item.EnumVal ?? 0,
                       Description = item.EnumDescr
                   };
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> FinAccountTypeList()
        {
            // Returns EnumTable group 101 without value 4. GetSourceForAccTypeCmb returns the same
            // group including 4.
            return from item in this.DataContext.EnumTable(101)
                   where  item.EnumVal !=4
                   select new WorkBook.Server.BusinessLogic.PickList()
                   {
                       Value = item.EnumVal ?? 0,
                       Description = item.EnumDescr
                   };
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> SumTypeList(int compId)
        {
            // The description joins AccNo and AccDesc with " - ". For example, AccNo 1000 and
            // AccDesc Cash give "1000 - Cash".
            return this.DataContext.FinanceAccounts.Where(fa => fa.CompId == compId).OrderBy(item => item.AccNo).ThenBy(item => item.AccDesc)
                   .Select(item => new WorkBook.Server.BusinessLogic.PickList
                   {
                       Value = item.AccId,
                       Description = item.AccNo + " - " + item.AccDesc
                   });
        }

        public IQueryable<WorkBook.Server.BusinessLogic.PickList> LineStyle()
        {
            var lst = from item in this.DataContext.EnumTable(300)
                      select new WorkBook.Server.BusinessLogic.PickList()
                      {
                          Value = item.EnumVal ?? 0,
                          Description = item.EnumDescr
                      };
           return lst;
        }

        /// <summary>
        /// Creates the account through FinCreateAcc, passing only the number, description, type,
        /// SumFrom, line number and reporting-group flag. The procedure writes the new id back into
        /// outAccId.
        /// </summary>
        [Invoke]
        public int CreateFinanceAccount(FinanceAccount account)
        {
            int? outAccId = 0;
         
             int errorId = this.DataContext.FinCreateAcc(CurrentUser.UserID, account.CompId, account.AccNo,
                     account.AccDesc, account.AccType, account.SumFrom, ref outAccId, account.LineNum, account.IsReportingGroup);


            // Only positive error ids go to ThrowExceptionFromErrorID; zero and negative values
            // fall through to the return.
            if (errorId > 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }

            // outAccId starts at 0, so 0 is returned if the procedure leaves it unchanged. If the
            // procedure sets it to null, .Value throws.
            return outAccId.Value;
        }

        [Invoke]
        public int CheckDeleteFinanceAccount(int accountId)
        {
            // Returns the procedure's result directly, with no error-id handling.
            return this.DataContext.DelCheck_FinAccount(accountId);
        }

        [Invoke]
        public bool FinAccountDeletable(int accountId)
        {
            int? accountUsed = 0;
            string financeAccountName = null;

            // Positive error ids go to ThrowExceptionFromErrorID. accountUsed is filled by the
            // procedure through the ref parameter.
            int errorId = this.DataContext.FinAccount_DelCheck(accountId, ref accountUsed, ref financeAccountName);
            if (errorId > 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }

            // Returns true only when accountUsed is 1; any other value, including null, gives
            // false.
            return (accountUsed == 1) ? true : false;
        }

        public void FinanceAccountDelete(int? compId, int? accId)
        {
            // Passes the nullable ids straight to the procedure along with the current user. Only
            // a positive error id is treated as a failure.
            int errorId = this.DataContext.FinAccountDelete(CurrentUser.UserID, compId, accId);
            if (errorId > 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }

        }

        public void FinanceAccountChangeNo(int accId, string accNo)
        {
            // Changes the account number through FinChangeAccNo, recording the current user. Only
            // a positive error id is treated as a failure.
            int errorId = this.DataContext.FinChangeAccNo(CurrentUser.UserID, accId, accNo);
            if (errorId > 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }

        #endregion
        #region Reports Section

        /// <summary>
        /// Each of the three journal-posting reports takes the same company, journal number and
        /// voucher number. It returns the matching function's rows unchanged, at full-detail,
        /// summarized and ultra-summarized levels.
        /// </summary>
        public IQueryable<WorkBook.Server.Services.FinanceAdministrator.AccountChart.GetFinJournalPostingsDetailsResult> GetFinJournalPostingsDetails(int compid, int journalnumber, string vouchnumber)
        {
            return this.DataContext.GetFinJournalPostingsDetails(compid, journalnumber, vouchnumber);
        }

        public IQueryable<WorkBook.Server.Services.FinanceAdministrator.AccountChart.GetFinJournalPostingsDetailsSummerizedResult> GetFinJournalPostingsDetailsSummerized(int compid, int journalnumber, string vouchnumber)
        {
            return this.DataContext.GetFinJournalPostingsDetailsSummerized(compid, journalnumber, vouchnumber);
        }

        public IQueryable<WorkBook.Server.Services.FinanceAdministrator.AccountChart.GetFinJournalPostingsDetailsUltraSummerizedResult> GetFinJournalPostingsDetailsUltraSummerized(int compid, int journalnumber, string vouchnumber)
        {
            return this.DataContext.GetFinJournalPostingsDetailsUltraSummerized(compid, journalnumber, vouchnumber);
        }

        #endregion
    }
}
