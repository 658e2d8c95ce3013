/*
 * Serves the budget screens through a domain service that requires an authenticated user in the
 * Employee role. It reads and edits budgets, the dimensions attached to a budget, the accounts
 * budgeted on it and the per-account and per-dimension amount rows. Simple edits load one entity
 * by key, copy fields from the client object and submit. Create, delete, duplicate, approve and
 * detail changes call database procedures with the current user's ID and pass any nonzero error ID
 * they return to ThrowExceptionFromErrorID. Several list methods load rows first, then filter or
 * reshape them in memory before returning an IQueryable over the list.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility;

#endregion

namespace WorkBook.Server.Services.Finance.Budgeting
{
    // Implements application logic using the FinanceBudgetDataClassesDataContext context.
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public partial class FinanceBudgetDomainService : WorkBookDomainService<FinanceBudgetDataClassesDataContext>
    {
       public void UpdateFinanceBudget(FinanceBudget currentFinanceBudget)
        {
            // SingleOrDefault gives null when no budget has this ID and throws if more than one
            // does.
            FinBud finBud = DataContext.FinBuds.Where(f => f.FbId == currentFinanceBudget.FbId).SingleOrDefault();

            // An unknown FbId changes nothing and raises no error.
            if (finBud != null)
            {
                finBud.Title = currentFinanceBudget.Title;
                finBud.IsActive = currentFinanceBudget.IsActive;
                // FinYearId is nullable on the client object, and Value throws when it is null, so
                // callers must always send a finance year.
                finBud.FinYearId = currentFinanceBudget.FinYearId.Value;
                DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// The budgets of a company as the budget list shows them: each with its company's name, its finance year's
        /// number and the names of its responsible, its approver and its creator (the approver and creator may be
        /// missing), in title order.
        /// </summary>
        public IQueryable<FinanceBudget> GetFinanceBudgets(Int32 compId)
        {
            // The joins to company, finance year and responsible resource are inner joins, so a
            // budget with no match in any of them is left out. Approver and creator are left joins
            // through DefaultIfEmpty, and the int? casts match the nullable key columns, so a
            // missing approver or creator yields a null name.
            var rows = (from f in DataContext.FinBuds
                        join c in DataContext.Comps on f.CompId equals c.CompID
                        join y in DataContext.FinYears on f.FinYearId equals y.FinYearId
                        join r in DataContext.Resses on f.RespResId equals r.RessID
                        join a in DataContext.Resses on f.ApprResId equals (int?)a.RessID into approvers
                        from a in approvers.DefaultIfEmpty()
                        join cr in DataContext.Resses on f.CreateResId equals (int?)cr.RessID into creators
                        from cr in creators.DefaultIfEmpty()
                        where f.CompId == compId
                        orderby f.Title
                        select new { f.FbId, c.CompName, y.FinYearNo, f.Title, Responsible = r.RessNavn, f.IsActive, f.ApprDate, ApprovedBy = a.RessNavn, f.CreateDate, CreatedBy = cr.RessNavn, f.ApprResId, f.CreateResId, f.FinYearId }).ToList();

            // ToList above runs the query once; this projection runs in memory. Any filtering a
            // caller adds, as GetFinanceBudgetsById does, works on the loaded list rather than in
            // SQL.
            return rows.Select(b => new FinanceBudget
            {
                FbId = b.FbId, CompName = b.CompName, FinYearNo = b.FinYearNo, Title = b.Title, ResponsibleResource = b.Responsible, IsActive = b.IsActive,
                ApprDate = b.ApprDate, ApprovedBy = b.ApprovedBy, CreateDate = b.CreateDate, CreatedBy = b.CreatedBy, ApprResId = b.ApprResId, CreateResId = b.CreateResId, FinYearId = b.FinYearId
            }).AsQueryable();
        }

        public IQueryable<FinanceBudget> GetFinanceBudgetsById(Int32 compId,Int32 fbId)
        {
            // Loads every budget of the company and keeps the one with fbId. The result is empty
            // when that budget belongs to another company.
            return  GetFinanceBudgets( compId).Where(f => f.FbId == fbId);
        }

        public IQueryable<FinYear> GetFinYears(int compId)
        {
            // Finance years are listed in year-number order.
            return DataContext.FinYears.Where(f => f.CompId == compId).OrderBy(f=>f.FinYearNo);
        }


        public Int32? CreateNewBudget(Int32? compId, Int32? finYearId, String title)
        {
            Int32? newFbId = null;
            // The procedure reports the new budget's ID through the ref argument and returns an
            // error ID, where 0 means success.
            var errorId = DataContext.FinBud_CreateNew(CurrentUser.UserID, compId, finYearId, title, ref newFbId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return newFbId;

        }

        public Int32 DeleteBudget(Int32 fbId)
        {
            var errorId = DataContext.FinBud_Delete(CurrentUser.UserID, fbId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // Returns the procedure's error ID, which is 0 when the delete succeeded.
            return errorId;
        }

        public Int32? DuplicateBudget(Int32? fbId, bool excludeDimensions)
        {
            Int32? newFbId = null;
            // The procedure copies the budget and reports the copy's ID by ref, which is what the
            // caller gets back.
            var errorId = DataContext.FinBud_Duplicate(CurrentUser.UserID, fbId, ref newFbId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return newFbId;
        }

        public Int32? ApproveBudget(Int32? fbId)
        {
            var error = DataContext.FinBud_Approve(CurrentUser.UserID, fbId);
            if (error != 0)
            {
                ThrowExceptionFromErrorID(error);
            }

            // Returns the ID the caller passed in, not a value produced by the procedure.
            return fbId;
        }

        // Dimension
        public IQueryable<DimensionTemp> GetDimensionsByFbId(Int32 FbId)
        {
            // Pairs each dimension attached to the budget with its name. The inner join drops
            // attachments whose DimNum has no Dimension row.
            var query = (from f in DataContext.FinBudDims
                         join d in DataContext.Dimensions on f.DimNum equals d.DimNum
                         where f.FbId == FbId
                         select new 
                         {
                             FbdId = f.FbdId,
                             FbId = f.FbId,
                             DimNum =f.DimNum,
                             DimName = d.DimName
                         });
         
            // Enumerating the query runs it, and each anonymous row is copied into a DimensionTemp
            // for the client.
            List<DimensionTemp> list = new List<DimensionTemp>();
            
            foreach(var entity in query)
            {
              list.Add( new DimensionTemp { FbdId = entity.FbdId, FbId=entity.FbId, DimNum = entity.DimNum, DimName = entity.DimName });
            }

            return list.AsQueryable<DimensionTemp>();
        }

        /// <summary>
        /// Adds a dimension to a budget and then builds its detail rows. The result is always 0
        /// when no exception occurs.
        /// </summary>
        public int AddDimension(int FbId, int dimNum)
        {
            var finBudDim = new FinBudDim();
            finBudDim.FbId = FbId;
            finBudDim.DimNum = dimNum;
            DataContext.FinBudDims.InsertOnSubmit(finBudDim);
            // The attachment row is committed before the procedure below runs, so the procedure
            // can already see it.
            DataContext.SubmitChanges();
            // Builds the detail rows for the new dimension at detail level 1.
            UpdateDimensionDetail(FbId, dimNum, 1);
            return 0;
        }

        public int DeleteDimension(int FbdId)
        {
            var finBudDim = DataContext.FinBudDims.Where(f => f.FbdId == FbdId).SingleOrDefault();
            DataContext.FinBudDims.DeleteOnSubmit(finBudDim);
            DataContext.SubmitChanges();     
            return 0;
        }

        public IQueryable<Dimension> GetDimensions(int fbId)
        {
            // This query is not run on its own. It is composed into the query below as a subquery,
            // so the filtering happens in SQL.
            var inDimensionNumbers = from d in DataContext.FinBudDims
                                     where d.FbId == fbId
                                     select d.DimNum;

            // Offers only active dimensions not yet on the budget, sorted by name. This is the
            // pick list for AddDimension.
            return (from d in DataContext.Dimensions
                    where d.IsActive == true && !inDimensionNumbers.Contains(d.DimNum)
                    select d).OrderBy(d => d.DimName);
        }

       
         // DimensionBudgetAccounts
        public void UpdateDimensionBudgetAccount(DimensionBudgetAccount currentAccount)
        {
            // An unknown AccId leaves everything unchanged.
            var dimAccount = DataContext.FinAccounts.Where(f => f.AccId == currentAccount.AccId).SingleOrDefault();
            if (dimAccount != null)
            {
                dimAccount.AccNo = currentAccount.AccNo;
                dimAccount.AccDesc = currentAccount.AccDesc;        
            }
        }
           
        public IQueryable<FinAccount> GetAllDimensionAccount(Int32 compId,Int32 FbId)
        {
             // Accounts of this budget that already have detail rows, used to leave them out of
             // the result.
             var inAccountIds = from f in DataContext.FinBudAccs
                          where  f.HasDetails == true && f.FbId==FbId
                        select f.AccId;

             // Offers the budget's balance and profit-and-loss accounts of the given company that
             // are not blocked and have no detail rows yet, ordered by line number and then
             // account number. The description becomes number and text joined by " - ", so AccNo
             // 4010 with AccDesc "Rent" shows as "4010 - Rent".
             return (from f in DataContext.FinBudAccs
                    join fa in DataContext.FinAccounts on f.AccId equals fa.AccId
                     where f.FbId == FbId && fa.CompId == compId && fa.IsBlocked==false && (f.AccType==AccountType.BalanceAccount || f.AccType==AccountType.PLAccount)
                     orderby fa.LineNum,fa.AccNo                  
                     select new {AccId=f.AccId, AccNo=fa.AccNo, AccDesc=fa.AccDesc}).ToList()  // //Calling the ToList() method is require to come out from the loop
                      .Where(item=>inAccountIds.Contains(item.AccId) == false ) // Note, Linq make problem while applying "contain" on anonymous item
                      .Select(item => new FinAccount { AccId = item.AccId, AccDesc =item.AccNo+" - "+item.AccDesc }).AsQueryable<FinAccount>();
        }

        public Int32 AddDimensionAccount(int fbId, IEnumerable<int> accIds)
        {
            var result = 0;
            // Each account ID goes to the procedure in order. Only the last call's return value is
            // kept and none is checked, so an earlier nonzero result is not reported. An empty
            // list returns 0.
            foreach (var accId in accIds)
            {
                result = DataContext.FinBud_DtlAdd (CurrentUser.UserID, fbId, accId);
            }
            return result;
        }

        public Int32 DeleteDimensionAccount(int fbId, int accId)
        {
            // Returns the procedure's result unchanged, with no error check.
            return DataContext.FinBud_DtlDel(CurrentUser.UserID, fbId, accId);
        }
        
        //AccountBudgeting
        public void UpdateAccountBudgeting(AccountBudgeting currentAccountBudgeting)
        {
            // The detail row must exist, because its fields are set without a null check.
            var dimAccount = DataContext.FinBudAccDtls.Where(f => f.FbAccDtlId == currentAccountBudgeting.FbAccDtlId).SingleOrDefault();
          
            // The total is stored exactly as the client sent it; it is not recomputed here from
            // the 24 period amounts.
            dimAccount.AmtTotal = currentAccountBudgeting.AmtTotal;
            dimAccount.Amt01 = currentAccountBudgeting.Amt01;
            dimAccount.Amt02 = currentAccountBudgeting.Amt02;
            dimAccount.Amt03 = currentAccountBudgeting.Amt03;
            dimAccount.Amt04 = currentAccountBudgeting.Amt04;
            dimAccount.Amt05 = currentAccountBudgeting.Amt05;
            dimAccount.Amt06 = currentAccountBudgeting.Amt06;
            dimAccount.Amt07 = currentAccountBudgeting.Amt07;
            dimAccount.Amt08 = currentAccountBudgeting.Amt08;
            dimAccount.Amt09 = currentAccountBudgeting.Amt09;
            dimAccount.Amt10 = currentAccountBudgeting.Amt10;
            dimAccount.Amt11 = currentAccountBudgeting.Amt11;
            dimAccount.Amt12 = currentAccountBudgeting.Amt12;
            dimAccount.Amt13 = currentAccountBudgeting.Amt13;
            dimAccount.Amt14 = currentAccountBudgeting.Amt14;
            dimAccount.Amt15 = currentAccountBudgeting.Amt15;
            dimAccount.Amt16 = currentAccountBudgeting.Amt16;
            dimAccount.Amt17 = currentAccountBudgeting.Amt17;
            dimAccount.Amt18 = currentAccountBudgeting.Amt18;
            dimAccount.Amt19 = currentAccountBudgeting.Amt19;
            dimAccount.Amt20 = currentAccountBudgeting.Amt20;
            dimAccount.Amt21 = currentAccountBudgeting.Amt21;
            dimAccount.Amt22 = currentAccountBudgeting.Amt22;
            dimAccount.Amt23 = currentAccountBudgeting.Amt23;
            dimAccount.Amt24 = currentAccountBudgeting.Amt24;
            // The update date and updating resource are also taken from the client object.
            dimAccount.UpdateDate = currentAccountBudgeting.UpdateDate;
            dimAccount.UpdateResId = currentAccountBudgeting.UpdateId;
            DataContext.SubmitChanges();
        }

		// FinBudAcc Account Budget
        
        // Get all accounts for budget
        public IQueryable<AccountBudgeting> GetAccountBudgets(int compId, int FbId)
        {
            // The query itself is supplied by the data context's GetAccountBudgets method.
            return DataContext.GetAccountBudgets(compId, FbId);
        }

        public IQueryable<DimensionBudgetAccount> GetAccountByDimensionBudget(int compId, int FbId)
        {
            return DataContext.GetAccountByDimensionBudget(compId, FbId);
        }

        public IQueryable<DimensionBudgeting> GetDimensionBudgets(int fbId, int? dimNum, int? respResId)
        {
            return DataContext.GetDimensionBudgets(fbId, dimNum, respResId);
        }

        public IQueryable<RealAcc> GetRealAccounts(int compId, int? finYearId)
        {
            return DataContext.GetRealAccounts(compId, finYearId);
        }

        public IQueryable<FinAccount> GetAllAccountBudgets(Int32 compId,Int32 FbId)
        {
            // Account IDs already on the budget. This is used in memory below to leave those
            // accounts out.
            var inBudgetAccountIds = from f in DataContext.FinBudAccs
			where f.FbId == FbId
			select f.AccId;

			// Lists company accounts other than profit-and-loss accounts that are not yet on the
			// budget. They are ordered by line number and account number and described as "AccNo -
			// AccDesc". BudgetAcc is passed through unchanged.
			return (from f in DataContext.FinAccounts
					where f.CompId == compId && f.AccType != AccountType.PLAccount  // We exclude PL Account for Account Budgeting
					orderby f.LineNum, f.AccNo
					select f).ToList() /* Calling the ToList() method is require to come out from the loop */
					.Where(f => inBudgetAccountIds.Contains(f.AccId) == false) // Note, Linq make problem while applying "contain" on anonymous item
					.Select(f => new FinAccount { AccId = f.AccId, AccDesc = f.AccNo + " - " + f.AccDesc, BudgetAcc = f.BudgetAcc }).AsQueryable<FinAccount>();
        }

        public Int32? AddNewAccountBudget(int fbId, IEnumerable<int> accIds)
        {
            var error = 0;
            // Accounts are added one at a time. The first nonzero error ID goes to
            // ThrowExceptionFromErrorID while later IDs are still pending.
            foreach (var accId in accIds)
            {
                error = DataContext.FinBud_AccAdd(CurrentUser.UserID, fbId, accId);
                if (error != 0)
                {
                    ThrowExceptionFromErrorID(error);
                }
            }
            // The result is 0 when every call succeeds or the list is empty.
            return error;

        }

        // FinBud_AccDel
        public Int32? DeleteAccountBudget(int fbId, IEnumerable<int> accId)
        {
            var error = 0;
            try
            {
                // The procedure's return values are not read, so this returns 0 whenever the loop
                // completes.
                foreach (var id in accId)
                {
                    DataContext.FinBud_AccDel(CurrentUser.UserID, fbId, id);
                }
                return error;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message.
                // The original exception type and stack trace are not kept.
                throw new Exception(ex.Message);
            }

        }
        

		// Dimension Budgeting

        // Responsible
        [Invoke]
        public Int32? GetResponsibleId(Int32? dimensionBudgetId)
        {
            Int32? respID = null;
            // A null ID returns null. Otherwise the result is the responsible resource of the
            // detail row with that FbAccDtlId.
            if (dimensionBudgetId.HasValue)
            {
                respID = DataContext.FinBudAccDtls.FirstOrDefault(f => f.FbAccDtlId == dimensionBudgetId).RespResId;
            }
            return respID;
        }

        [Invoke]
        public List<Responsible> GetAllResponsiblesForBudget(Int32 fbId)
        {

            // The inner join to Resses drops detail rows that have no responsible resource. This
            // keeps RespResId.Value below from meeting a null.
            var query = from fbad in DataContext.FinBudAccDtls
                        join r in DataContext.Resses on fbad.RespResId equals r.RessID
                        where fbad.FbId == fbId
                        select fbad;

            // Grouping by ID and name lists each responsible resource of the budget once, however
            // many detail rows it has.
            var groupQuery = from fb in query
                             group fb by new { fb.RespResId, fb.Ress.RessNavn } into fbresult
                             select fbresult;

            List<Responsible> results = new List<Responsible>();

            foreach (var fbRes in groupQuery)
            {
                results.Add(new Responsible { RespResId = fbRes.Key.RespResId.Value, ResponsibleName = fbRes.Key.RessNavn });
            }

            return results;
        }

        public IQueryable<Responsible> GetResponsible(Int32 fbId, Int32 dimNum)
        {
            
               // Does the same as GetAllResponsiblesForBudget, but only for detail rows of one
               // dimension.
               var query = from fbad in DataContext.FinBudAccDtls
                   join r in DataContext.Resses on fbad.RespResId equals r.RessID
                   where fbad.FbId == fbId && fbad.DimNum == dimNum
                   select fbad;

               var groupQuery = from fb in query
                                group fb by new { fb.RespResId, fb.Ress.RessNavn } into fbresult
                                select fbresult;

               List<Responsible> results = new List<Responsible>();

               foreach (var fbRes in groupQuery)
               {
                   results.Add(new Responsible { RespResId = fbRes.Key.RespResId.Value, ResponsibleName = fbRes.Key.RessNavn });
               }
               // An "<ALL>" entry with ID 0 heads the list. GetAllDimension reads 0 as "no
               // responsible resource".
               results.Insert(0, new Responsible { RespResId = 0, ResponsibleName = "<ALL>" });

               return results.AsQueryable<Responsible>();
        }

        public void UpdateDimensionBudgeting(DimensionBudgeting currentDimensionBudgeting)
        {
            // The detail row must exist, because its fields are set without a null check.
            var dimAccount = DataContext.FinBudAccDtls.Where(f => f.FbAccDtlId == currentDimensionBudgeting.FbAccDtlId).SingleOrDefault();

            dimAccount.AmtTotal = currentDimensionBudgeting.AmtTotal;
            dimAccount.Amt01 = currentDimensionBudgeting.Amt01;
            dimAccount.Amt02 = currentDimensionBudgeting.Amt02;
            dimAccount.Amt03 = currentDimensionBudgeting.Amt03;
            dimAccount.Amt04 = currentDimensionBudgeting.Amt04;
            dimAccount.Amt05 = currentDimensionBudgeting.Amt05;
            dimAccount.Amt06 = currentDimensionBudgeting.Amt06;
            dimAccount.Amt07 = currentDimensionBudgeting.Amt07;
            dimAccount.Amt08 = currentDimensionBudgeting.Amt08;
            dimAccount.Amt09 = currentDimensionBudgeting.Amt09;
            dimAccount.Amt10 = currentDimensionBudgeting.Amt10;
            dimAccount.Amt11 = currentDimensionBudgeting.Amt11;
            dimAccount.Amt12 = currentDimensionBudgeting.Amt12;
            dimAccount.Amt13 = currentDimensionBudgeting.Amt13;
            dimAccount.Amt14 = currentDimensionBudgeting.Amt14;
            dimAccount.Amt15 = currentDimensionBudgeting.Amt15;
            dimAccount.Amt16 = currentDimensionBudgeting.Amt16;
            dimAccount.Amt17 = currentDimensionBudgeting.Amt17;
            dimAccount.Amt18 = currentDimensionBudgeting.Amt18;
            dimAccount.Amt19 = currentDimensionBudgeting.Amt19;
            dimAccount.Amt20 = currentDimensionBudgeting.Amt20;
            dimAccount.Amt21 = currentDimensionBudgeting.Amt21;
            dimAccount.Amt22 = currentDimensionBudgeting.Amt22;
            dimAccount.Amt23 = currentDimensionBudgeting.Amt23;
            dimAccount.Amt24 = currentDimensionBudgeting.Amt24;
            // Unlike UpdateAccountBudgeting, this also moves the row to the responsible resource
            // the client chose.
            dimAccount.RespResId = currentDimensionBudgeting.RespResId;
            dimAccount.UpdateDate = currentDimensionBudgeting.UpdateDate;
            dimAccount.UpdateResId = currentDimensionBudgeting.UpdateResId;
            DataContext.SubmitChanges();
        }

        public IQueryable<DimensionDetailNameList> GetAllDimension(Int32 dimNum, Int32? respResId)
        {
          
            // Keeps active details of the dimension. When respResId is 0, it keeps those with no
            // responsible resource; for any other value, it keeps those owned by that resource.
            // Results are ordered by detail name.
            var result = DataContext.DimensionDetailNameLists.Where(d => d.DimNum == dimNum && d.IsActive == 1 &&
                ((respResId == 0 && d.ResponsibleResourceId == null) || (respResId != 0 && d.ResponsibleResourceId == respResId)));

            return result.OrderBy(d => d.DimDtlName);
        }
        
        
      
        public Int32? AddDimensionDetail(Int32? fbId, Int32? dimNum, Int32? dimDtlId)
        {
            // Adds one dimension detail to the budget through the procedure, which returns 0 on
            // success.
            var error = DataContext.FinBud_DimensionDetailAdd(CurrentUser.UserID, fbId, dimNum, dimDtlId);
            if (error != 0)
            {
                ThrowExceptionFromErrorID(error);
            }
            return error;     
        }

        public Int32? DeleteDimensionDetail(Int32? fbId, Int32? dimNum, Int32? dimDtlId)
        {
            // Removes one dimension detail from the budget through the procedure, which returns 0
            // on success.
            var error = DataContext.FinBud_DimensionDetailDelete(CurrentUser.UserID, fbId, dimNum, dimDtlId);
            if (error != 0)
            {
                ThrowExceptionFromErrorID(error);
            }
            return error;
        }

        public Int32? TransmitData(Int32? fbId, Int32? dimNum)
        {
           // Runs the procedure that updates the budget's accounts from one dimension's data. A
           // nonzero error ID goes to ThrowExceptionFromErrorID.
           var error = DataContext.FinBudDimUpdateAccount(CurrentUser.UserID, fbId, dimNum);
           if (error != 0)
           {
                ThrowExceptionFromErrorID(error);
           }
            return error;
        }

        public Int32 UpdateDimensionDetail(Int32? fbId, Int32? dimNum, int? dimDtlLevel)
        {
            // AddDimension calls this with level 1 right after attaching a dimension.
            var error = DataContext.FinBud_DimensionDetailUpdate(CurrentUser.UserID, fbId, dimNum, dimDtlLevel);
            if (error != 0)
            {
               ThrowExceptionFromErrorID(error);
            }
            return error;
        }

        public void FinBud_DimensionUpdate(int? fbId)
        {
            // The procedure's return value is ignored, so no error ID is reported to the caller.
            DataContext.FinBud_DimensionUpdate(CurrentUser.UserID, fbId);
        }

        public void FinBud_YearUpdate(int? fbId)
        {
            // The procedure's return value is ignored here too, so failures reported that way do
            // not reach the caller.
            DataContext.FinBud_YearUpdate(CurrentUser.UserID, fbId);
        }
    }
}
