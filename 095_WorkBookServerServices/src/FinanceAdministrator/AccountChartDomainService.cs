/*
 * Exposes a company's chart of finance accounts to clients through a Domain Service. It also
 * exposes the lookup lists that account editing needs: VAT codes, employees, dimensions,
 * enum-based choices and translations. Reads are LINQ queries against the data context; several
 * are materialized into lists of client-facing types before being returned. Account creation,
 * deletion and renumbering go through stored procedures that return an error code, which is turned
 * into an exception by ThrowExceptionFromErrorID. Dimension links and translations are changed
 * either through the change-set pattern or by calling SubmitChanges immediately. The user id
 * captured in the uid field is passed to the procedures that take one.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.Linq;
    using System.Collections.Generic;
    using System.Data.Linq.SqlClient;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
    using SimpleMembershipProvider = WorkBook.Utility.Authentication.WorkBookMembershipProvider;

    // Implements application logic using the AccountChartDataClassesDataContext context.
    [EnableClientAccess]
    public class AccountChartDomainService : WorkBookDomainService<AccountChartDataClassesDataContext> {
                
        public IQueryable<FinanceAccount> GetFinanceAccounts() {
            return this.DataContext.FinanceAccounts.AsQueryable();
        }

        public IQueryable<FinanceAccount> GetFinanceAccountByCompany(int compId, string keyword)
        {
            var financeAccountList = this.DataContext.FinanceAccounts
                                                     .Where(fa => fa.CompId == compId)
                                                     .OrderBy(fa => fa.LineNum)
                                                     .ThenBy(fa => fa.AccNo)
                                                     .AsQueryable();
            // A null or empty keyword leaves the company-filtered, line-ordered query unchanged;
            // otherwise the extra Where keeps the existing ordering.
            if (!string.IsNullOrEmpty(keyword))
            {
                // The description test is case-insensitive because both sides are lowercased; the
                // account number is tested against the lowercased keyword only.
                financeAccountList = financeAccountList.Where(a => a.AccDesc.ToLower().Contains(keyword.ToLower()) || a.AccNo.Contains(keyword.ToLower()));
            }
            return financeAccountList.AsQueryable();
        }

        public IQueryable<FinanceAccountBalance> FinAccountBalanceRS(int? compid, DateTime? fromDate, DateTime? toDate, bool? hideNullAccounts, bool? displayBalance) {
            // The stored procedure receives the cached uid, not a client-supplied user, alongside
            // the optional filters.
            return this.DataContext.FinAccountBalanceRS(uid, compid, fromDate, toDate, hideNullAccounts, displayBalance).AsQueryable();
        }
                
        public void InsertFinanceAccount(FinanceAccount financeAccount) {
            // Creation goes through the stored procedure rather than InsertOnSubmit, so the
            // procedure assigns the id; IsReportingGroup is passed as allComp. A positive error
            // code throws here and the method stops before the copy below.
            int newAccountId = CreateFinanceAccount(financeAccount.CompId, financeAccount.AccNo, financeAccount.AccDesc, financeAccount.AccType,
                                                    financeAccount.SumFrom, financeAccount.LineNum, financeAccount.IsReportingGroup);

            // The new row is re-read so that columns the database filled in can be copied onto the
            // client's entity and sent back with the id; if no row is found, the entity keeps its
            // submitted values.
            var acc = DataContext.FinanceAccounts.Where(f => f.AccId == newAccountId).SingleOrDefault();
            if (acc != null)
            {
                financeAccount.AccId = acc.AccId;
                financeAccount.ActVatId = acc.ActVatId;
                financeAccount.DefaultPostingType = acc.DefaultPostingType;
                financeAccount.AllowVendInv = acc.AllowVendInv;
                financeAccount.RespEmpId = acc.RespEmpId;
                financeAccount.IsBlocked = acc.IsBlocked;
                financeAccount.Automatic = acc.Automatic;
                financeAccount.BudgetAcc = acc.BudgetAcc;
                financeAccount.ReportPageBreak = acc.ReportPageBreak;
                financeAccount.ReportIndentation = acc.ReportIndentation;
                financeAccount.ReportLineFeed = acc.ReportLineFeed;
                financeAccount.LineStyle = acc.LineStyle;
                financeAccount.ExtAccNo = acc.ExtAccNo;
            }
        }

        public void UpdateFinanceAccount(FinanceAccount financeAccount) {
            FinanceAccount originalfinanceAccount = ChangeSet.GetOriginal(financeAccount);
            // Attaching with the original from the change set lets LINQ to SQL compare old and new
            // values to build the UPDATE, since this context never loaded the entity.
            this.DataContext.FinanceAccounts.Attach(financeAccount, originalfinanceAccount);
        }

        public void DeleteFinanceAccount(FinanceAccount financeAccount) {
            // Deletion is delegated to the stored-procedure path, so a positive error code
            // surfaces as an exception instead of a plain row delete.
            FinanceAccountDelete(financeAccount.CompId, financeAccount.AccId);
        }

        public IQueryable<FinPostingDimensionText> GetFinPostingDimensionText(int compId, int accId, DateTime dateStart, DateTime dateEnd)
        {
            // Both date bounds are inclusive and compare full DateTime values, so the time part of
            // dateEnd limits which postings on the last day are returned.
            return this.DataContext.FinPostingDimensionTexts.Where(t => t.CompId == compId
                                                                        && t.AccId == accId
                                                                        && t.PostDate >= dateStart
                                                                        && t.PostDate <= dateEnd)
                                                             .OrderBy(t => t.PostDate);
        }


        public IQueryable<DimensionHeadlineShow> GetDimenttionHeadlineShow() {
            // Left outer join from dimension structures to active dimensions on DimNum. A
            // structure with DimNum 3 and no active dimension 3 yields one row with show false. A
            // structure matched by two active dimensions yields two rows.
            var dimenttionHeadlineShowList = this.DataContext.DimensionStructures.GroupJoin(
                from dem in this.DataContext.Dimensions
                where dem.IsActive == true
                select new { dem.DimName, dem.DimNum, dem.IsActive },
                    ds => ds.DimNum,
                    d => d.DimNum,
                    (ds, joinTable) => new { ds, joinTable }).SelectMany(
                    h => h.joinTable.DefaultIfEmpty(),
                    (h, j) => new { DimNum = h.ds.DimNum, show = j.DimName == null ? false : true });
            IList<DimensionHeadlineShow> dimenttionHeadlineShowListTobeReturen = new List<DimensionHeadlineShow>();
            // Enumerating here runs the query and copies the anonymous rows into
            // DimensionHeadlineShow objects, which can be returned to the client.
            foreach (var item in dimenttionHeadlineShowList)
            {
                dimenttionHeadlineShowListTobeReturen.Add(new DimensionHeadlineShow() { DimNum = item.DimNum, Show = item.show });
            }
            return dimenttionHeadlineShowListTobeReturen.AsQueryable();
        }

        public IQueryable<DimensionID> DimensionNameListGet(int compId)
        {
            return this.DataContext.DimensionIDs;
        }

        public IQueryable<FinanceAccount> GetFinanceAccountByComIdAndAccountId(int compId, int accountId)
        {
            return DataContext.FinanceAccounts
                              .Where(fa => fa.CompId == compId
                                     && fa.AccId == accountId)
                              .AsQueryable(); ;
        }

        public IQueryable<FinanceAccount> GetDataSouceForSumFromCmb(int compId)
        {
            return DataContext.FinanceAccounts
                              .Where(fa => fa.CompId == compId)
                              .OrderBy(item => item.AccNo)
                              .ThenBy(item => item.AccDesc)
                              .AsQueryable();
        }

        public IQueryable<ActVat> GetActVatByCompany(int compId)
        {
            return DataContext.ActVats.Where(a => a.CompId == compId)
                                      .OrderBy(a => a.ActVatCd)
                                      .AsQueryable();
        }

        public IQueryable<EmpListBasic> GetEmployeeListBasic()
        {
            // Only active employees whose UserAcountType is below 3 are listed, ordered by
            // SortOrder and then by name.
            return DataContext.EmpListBasics.Where(e => e.IsActive == true
                                                    && e.UserAcountType < 3)
                                            .OrderBy(e => e.SortOrder)
                                            .ThenBy(e => e.EmpName)
                                            .AsQueryable();
        }

        public IQueryable<FinDimSetup> GetSourceForDimensionCmb(int compId)
        {
            return DataContext.FinDimSetups.Where(item => item.CompID == compId
                                                          && item.IsActive == true)
                                           .OrderBy(e => e.DimNum)
                                           .AsQueryable();
        }

        public IQueryable<Rec> GetSourceForUseCmb(int userId)
        {
            List<Rec> recList = new List<Rec>();
            // Joins enum values to their language rows on header and value, for header 165 and the
            // language id passed in as userId.
            var query = from e in DataContext.wbEnums
                        join l in DataContext.wbEnumLangs on e.EnumHdrId equals l.EnumHdrId
                        where (e.EnumVal == l.EnumVal) && (e.EnumHdrId == 165) && (l.LangId == userId)
                        select new
                        {
                            e.EnumVal, 
                            e.EnumDesc,
                            l.LangDesc
                        };
            foreach (var item in query)
            {
                // Only an empty string makes the item fall back to EnumDesc; a null LangDesc is
                // kept as null.
                var recElement = new Rec() { UseMethod = item.EnumVal, RecText = item.LangDesc == string.Empty ? item.EnumDesc : item.LangDesc  };
                recList.Add(recElement);
            }
            // Sorting happens in memory on the materialized list.
            return recList.OrderBy(item => item.UseMethod).AsQueryable();

        }

        public IQueryable<FinAccountDim> GetFinAccountDimListByAccId(int accountId, int userId)
        {
            return DataContext.FinAccountDims.Where(item => item.AccId == accountId).AsQueryable();
        }

        public void InsertFinAccountDim(FinAccountDim instant)
        {
            this.DataContext.FinAccountDims.InsertOnSubmit(instant);
        }


        public void UpdateFinAccountDim(FinAccountDim instant)
        {
            // Expects a row for this AccId and DimNum pair; if none exists, finAccDim is null and
            // the next line throws NullReferenceException. The change is saved at once rather than
            // with the change set.
            FinAccountDim finAccDim = DataContext.FinAccountDims.FirstOrDefault(f => f.AccId == instant.AccId && f.DimNum == instant.DimNum);
            finAccDim.UseMethod = instant.UseMethod;
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Changes a dimension link's DimNum by deleting the old row and inserting the new one.
        /// Both are saved in a single SubmitChanges, which LINQ to SQL runs in one transaction, so
        /// either both apply or neither does. The method always returns 0.
        /// </summary>
        public int UpdateFinAccDimNum(FinAccountDim oldDimNum, FinAccountDim newDimNum)
        {
            //Delete the original one
            this.DataContext.FinAccountDims.Attach(oldDimNum);
            this.DataContext.FinAccountDims.DeleteOnSubmit(oldDimNum);
            //Insert the new one
            this.DataContext.FinAccountDims.InsertOnSubmit(newDimNum);
            //Submit Changes
            DataContext.SubmitChanges();
            return 0;
        }

        public void DeleteFinAccountDim(FinAccountDim instant)
        {
            // Attach is needed before DeleteOnSubmit because the client's entity is not tracked by
            // this context.
            this.DataContext.FinAccountDims.Attach(instant);
            this.DataContext.FinAccountDims.DeleteOnSubmit(instant);
        }

        public IQueryable<AccountType> GetSourceForAccTypeCmb()
        {
            // The enum rows are copied into AccountType objects; EnumVal is cast to int, and that
            // cast throws if a row's value is null.
            var enumResult = this.DataContext.EnumTable(101);
            List<AccountType> accountTypeList = new List<AccountType>();
            foreach (var item in enumResult)
            {
                accountTypeList.Add(new AccountType() { EnumVal = (int)item.EnumVal, EnumDescr = item.EnumDescr });
            }
            return accountTypeList.AsQueryable();
        }

        public IQueryable<LineStyle> GetSourceForLineStyleCmb()
        {
            // Same pattern as the account-type list, using enum table 300 and LineStyle objects.
            var enumResult = this.DataContext.EnumTable(300);
            List<LineStyle> accountTypeList = new List<LineStyle>();
            foreach (var item in enumResult)
            {
                accountTypeList.Add(new LineStyle() { EnumVal = (int)item.EnumVal, EnumDescr = item.EnumDescr });
            }
            return accountTypeList.AsQueryable();
        }

        public IQueryable<AccountTranslation> GetAccountTranslation(int accId)
        {
            // The inner join drops translations whose LCID has no matching language, and orders
            // the rest by language name.
            var accList = from f in DataContext.FinAccountLangs
                                   join l in DataContext.Langs on f.LCID equals l.LCID
                                   where f.AccId == accId
                                   orderby l.LangName
                                   select new
                                   {
                                       f.RecordId,
                                       f.AccId,
                                       f.AccDescTranslation,
                                       l.LangName
                                   };
            IList<AccountTranslation> accountList = new List<AccountTranslation>();
            foreach (var acc in accList)
            {
                accountList.Add(new AccountTranslation() { RecordId = acc.RecordId, AccId = acc.AccId, AccDescTranslation = acc.AccDescTranslation, LangName = acc.LangName });
            }
            return accountList.AsQueryable();

        }

        public void UpdateAccountTranslation(AccountTranslation currentAcc)
        {
            // Like UpdateFinAccountDim, this assumes the RecordId exists and saves immediately.
            FinAccountLang langDes = DataContext.FinAccountLangs.FirstOrDefault(f => f.RecordId == currentAcc.RecordId);
            langDes.AccDescTranslation = currentAcc.AccDescTranslation;
            this.DataContext.SubmitChanges();
        }

        [Query]
        public IQueryable<GetDimensionNameListResultEx> GetDimensionNameList() {
            int errNo = 0;
            try {
                return this.DataContext.GetDimensionNameList();
            } catch (Exception e) {
                // Error numbers are read from the text between position 3 and the first "$$$". For
                // "ABC42$$$x" the marker is 5, Substring(3, 2) gives "42", and errNo becomes 42. A
                // marker below 3, including -1 when "$$$" is absent, rethrows the original
                // exception.
                int marker = e.Message.IndexOf("$$$");
                if (marker < 3) {
                    throw;
                }
                // If parsing fails, errNo stays 0 and is still passed on below.
                int.TryParse(e.Message.Substring(3, marker - 3), out errNo);
            }
            ThrowExceptionFromErrorID(errNo);     
            // Reached only if ThrowExceptionFromErrorID returns without throwing.
            return null;
        }
                
        [Invoke]
        public int CreateFinanceAccount(int? compId, string newNo, string accDesc, int? accType, int? accSumFrom, int? lineNum, bool? allComp) {
            // accId is passed by ref, so the procedure writes the new id into it; the initial 0 is
            // only a starting value.
            int? accId = 0;     
            int errorCode = this.DataContext.FinCreateAcc(uid, compId, newNo, accDesc, accType, accSumFrom, ref accId, lineNum, 
                                                          allComp);            

            // Only positive codes are treated as errors; zero or negative codes fall through.
            // accId.Value then throws InvalidOperationException if the procedure left accId null.
            if (errorCode > 0) {
                ThrowExceptionFromErrorID(errorCode);
            } 
            return accId.Value;
        }

        [Invoke]
        public int CheckDeleteFinanceAccount(int accountId) {
            // The procedure's result is returned unchanged for the client to interpret; no user id
            // is passed.
            return this.DataContext.DelCheck_FinAccount(accountId);
        }

        public void FinanceAccountDelete(int? compId, int? accId)
        {
            // Shared by DeleteFinanceAccount and any direct caller; positive codes become
            // exceptions.
            int errorCode = this.DataContext.FinAccountDelete(uid, compId, accId);            
            //error found
            if (errorCode > 0) {
                ThrowExceptionFromErrorID(errorCode);
            }          
        }

        public void FinanceAccountChangeNo(int accId, string accNo) 
        {
            // The user id here comes from CurrentUser at call time rather than from the uid field.
            int errorCode = this.DataContext.FinChangeAccNo(CurrentUser.UserID, accId, accNo);            
            // error found
            if (errorCode > 0) {
                ThrowExceptionFromErrorID(errorCode);
            }
        }

        /// <summary>
        /// Set by a field initializer when the service instance is constructed. The user current at
        /// that moment is used by every later call that passes uid.
        /// </summary>
        private int uid = SimpleMembershipProvider.GetCurrentUser().UserID;
    }
}
