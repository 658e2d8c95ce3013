/*
 * Exposes a WCF RIA domain service through which a client lists ArpAccounts, open journals and the
 * current user's ArpEqTmp working rows, edits those rows, assigns cost codes, runs automatic
 * matching, and finally makes and posts a journal. Nearly every operation calls a routine on the
 * data context with the current user's id, and a positive (in some methods any non-zero) return
 * code is turned into an exception by ThrowExceptionFromErrorID. GetArpEqTmpListRemainder caches
 * its rows per user in a static, lock-guarded dictionary. ApplyCostCode reads that cache, so the
 * same user must have called GetArpEqTmpListRemainder earlier in the same process. ApplyCostCode
 * then rewrites that user's ArpEqCostTmps rows from the cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Shared;


namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// Every operation requires an authenticated caller in the Employee role.
    /// </summary>
    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class EliminationDomainService : WorkBookDomainService<EliminationDataClassesDataContext>
    {
        /// <summary>
        /// Static, so it is shared by every instance of this service in the process and outlives
        /// the single request that filled it; keys come from CurrentUserListKey.
        /// </summary>
        private static readonly Dictionary<string, List<ArpEqTmpResult>> arpEqTmpListsByUser = new Dictionary<string, List<ArpEqTmpResult>>();
        /// <summary>
        /// Guards only the reads and writes of the dictionary, not the lists stored in it.
        /// </summary>
        private static readonly object arpEqTmpListsLock = new object();

        private string CurrentUserListKey()
        {
            // A user id of 42 gives the key "42".
            return Convert.ToString(CurrentUser.UserID);
        }

        /// <summary>
        /// Returns the stored list instance itself, so CostId changes that ApplyCostCode makes on
        /// its items remain visible to later calls; a user with no entry gets a new empty list,
        /// which is not added to the dictionary.
        /// </summary>
        private List<ArpEqTmpResult> GetCurrentUserArpEqTmpList()
        {
            List<ArpEqTmpResult> list;
            lock (arpEqTmpListsLock)
            {
                if (!arpEqTmpListsByUser.TryGetValue(CurrentUserListKey(), out list))
                    list = new List<ArpEqTmpResult>();
            }
            return list;
        }

        public IQueryable<ArpAccount> GetAccounts(int companyId, int typeId)
        {
            // Leaves out blocked and internal accounts; a typeId of 2 turns off the ArpAccType
            // filter, and any other value must match ArpAccType exactly.
            return DataContext.ArpAccounts.Where(c => c.IsBlocked == false 
                                                        && c.IsInternal == false 
                                                        && (typeId == 2 || c.ArpAccType == typeId) 
                                                        && c.CompId == companyId).AsQueryable();
        }
        /// <summary>
        /// Returns one row per distinct JournNo that still has a non-zero RemAmt on an account of
        /// the company, with the same typeId rule as GetAccounts.
        /// </summary>
        public IQueryable<ArpTran> GetJournals(int companyId, int typeId)
        {
            List<ArpTran> lstJournals = new List<ArpTran>();

            // Rows with a null RemAmt are excluded as well as rows with zero.
            var query = DataContext.ArpTrans.Join(DataContext.ArpAccounts, at => at.ArpAccId, aa => aa.ArpAccId, (at, aa) => new { at = at, aa = aa })
                .Where(a => ((typeId == 2  || (typeId != 2 && a.aa.ArpAccType == typeId)) && a.aa.CompId == companyId &&  a.at.RemAmt.HasValue && a.at.RemAmt.Value != 0))
                .Select(x => new { x.at.JournNo }).GroupBy(group => group.JournNo).Select(group => group.Key);
            // The projected rows carry only a journal number, so a running counter fills
            // ArpTransId with 1, 2, 3 in query order.
            int lIndex = 1;
            foreach (int iJournNo in query)
            {
                var journal = new ArpTran()
                {
                    ArpTransId = lIndex,
                    JournNo = iJournNo
                };
                lstJournals.Add(journal);
                lIndex++;
            }
            return lstJournals.AsQueryable();
        }

        /// <summary>
        /// Reads the current user's working rows for one company and converts them into
        /// ArpEliminationList rows, optionally keeping only those due on or before cutDate.
        /// </summary>
        public IQueryable<ArpEliminationList> GetArpEqTmpList(int compId, int? type, int? arpAccId, int? journNo, bool bShowAll, DateTime? cutDate)
        {
            int? accId = arpAccId;
            // With bShowAll false and no account chosen, -1 is sent to ArpEqTmpList in place of
            // the account id; with bShowAll true a null account is passed on as null.
            if (!bShowAll && accId == null)
                accId = -1;

            List<ArpEliminationList> lstEqTmp = new List<ArpEliminationList>();
            // A null journNo is sent as 0.
            var listEqTmp = DataContext.ArpEqTmpList(CurrentUser.UserID, compId, type, null, false, 0M, false, accId, journNo ?? 0, null);

            
            // EliminationId numbers rows from 1 before the cutDate filter runs, so ids in a
            // filtered result may have gaps.
            int j = 1;
            foreach (var item in listEqTmp)
            {
                var objEqTmp = new ArpEliminationList
                {
                    EliminationId = j,
                    ArpAccId = item.ArpAccId,
                    ArpAccName = item.ArpAccName,
                    ArpAccNo = item.ArpAccNo,
                    ArpTransId = item.ArpTransId,
                    ArpTransTypeDescription = item.ArpTransTypeDescription,
                    CompId = item.CompId,
                    ExtDocNo = item.ExtDocNo,
                    CurrencyCode= item.CurrencyCode,
                    CurrencyId = item.CurrencyID,
                    DueDate = item.DueDate,
                    NewRemAmt = item.NewRemAmt,
                    OrgAmt = item.OrgAmt,
                    OrgAmtCurr = item.OrgAmtCurr,
                    RemainingAmt = item.RemainingAmt,
                    Txt = item.Txt,
                    VouchNo = item.VouchNo
                };
                    j++;
                
                lstEqTmp.Add(objEqTmp);
            }
            if (cutDate.HasValue)
            {
                // The date filter runs in memory after the whole list has been read, and rows
                // without a DueDate are dropped whenever cutDate is given.
                return lstEqTmp.Where(x => x.DueDate != null && x.DueDate <= cutDate).AsQueryable();
            }
            else
            {
                return lstEqTmp.AsQueryable();
            }
           
        }

        /// <summary>
        /// Reads the remainder rows with bShowAll forced true, stores them as this user's cached
        /// list, and returns them.
        /// </summary>
        public System.Linq.IQueryable<ArpEqTmpResult> GetArpEqTmpListRemainder(int compId, int type, string maxRemTextBox, bool? currency, int? arpAccId)
        {
            int companyId = compId;
            int typeCurrency = type;
            int? StatementDetails = null;
            bool bShowAll = true;
            decimal? maxRemAmt = null;
            bool? currencyCheckBox = currency;
            // A null arpAccId becomes -1, and 0 becomes null; any other id is passed on unchanged.
            int? accountId = arpAccId ?? -1;
            if (accountId == 0)
            {
                accountId = null;
            }
            int? journalNumber=null;

            decimal remAmt = 0;
            // Text that does not parse as a decimal under the current culture, including null,
            // leaves maxRemAmt null, so no limit is sent.
            if (decimal.TryParse(maxRemTextBox, out remAmt))
                maxRemAmt = remAmt;

            var listArpEqTmpResult = DataContext.ArpEqTmpList(CurrentUser.UserID, companyId, typeCurrency, StatementDetails, bShowAll, maxRemAmt, currencyCheckBox, accountId, journalNumber, true).Select(item =>
              new ArpEqTmpResult()
              {
                  ArpAccId = item.ArpAccId,
                  ArpAccName = item.ArpAccName,
                  ArpAccNo = item.ArpAccNo,
                  ArpTransId = item.ArpTransId,
                  ArpTransTypeDescription = item.ArpTransTypeDescription,
                  CompId = item.CompId,
                  CurrencyCode = item.CurrencyCode,
                  CurrencyId = item.CurrencyID,
                  DueDate = item.DueDate,
                  NewRemAmt = item.NewRemAmt,
                  OrgAmt = item.OrgAmt,
                  OrgAmtCurr = item.OrgAmtCurr,
                  RemainingAmt = item.RemainingAmt,
                  Txt = item.Txt,
                  VouchNo = item.VouchNo,
                  ExtDocNo = item.ExtDocNo,
                  CostId=item.CostId
              });
            // Reading into a concrete list runs the query once and gives ApplyCostCode a fixed set
            // of objects whose CostId it can change.
            var listArpEqTmpList = new List<ArpEqTmpResult>();
            foreach (var item in listArpEqTmpResult)
            {
                listArpEqTmpList.Add(item);
            }
            lock (arpEqTmpListsLock)
            {
                // Replaces any earlier list for this user, so only the latest call is seen by
                // ApplyCostCode.
                arpEqTmpListsByUser[CurrentUserListKey()] = listArpEqTmpList;
            }
            return listArpEqTmpList.AsQueryable();
        }

        public void Update(ArpEqTmpResult currentItem)
        {
            // Only a positive return code raises an error here.
            var result = DataContext.ArpEqResidualApplyCostTmp(CurrentUser.UserID, currentItem.ArpTransId, currentItem.CostId);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
        }
       
        /// <summary>
        /// Applies the item's cost code through the same routine, but first turns an exception
        /// carrying an error number in its message into that number.
        /// </summary>
        [Invoke]
        public int ArpEqResidualApplyCostTmp(ArpEqTmpResult currentItem)
        {
            int result = 0;
            try
            {
                result = DataContext.ArpEqResidualApplyCostTmp(CurrentUser.UserID, currentItem.ArpTransId, currentItem.CostId);               
            }
            catch (Exception e)
            {
                // The number must begin at index 3 and end right before the first "$$$": for
                // "abc123$$$ rest" the marker is at index 6, Substring(3, 3) yields "123", and
                // error 123 is raised below. If the marker is found but the text does not parse,
                // TryParse sets result to 0 and the method returns 0 with no error.
                if (e.Message.IndexOf("$$$") > 2)
                {
                    Int32.TryParse(e.Message.Substring(3, e.Message.IndexOf("$$$") - 3), out result);
                }
                else
                {
                    // Any other failure is wrapped in a WorkBookError with id 0.
                    throw new WorkBookError(e.Message, 0);
                }
            }

            if (result != 0)
                ThrowExceptionFromErrorID(result);

            return result;
        }


        /// <summary>
        /// Lists the transactions that can be set against transaction arpTransId, each row carrying
        /// arpTransId as ArpTransParentId so that UpdateArpTransEqList can use the pair.
        /// </summary>
        public IQueryable<ArpTransEqList> GetTransitionList(int arpTransId, DateTime? cutDate)
        {
            var listArpTransEqList = DataContext.ArpTransEqList(CurrentUser.UserID, arpTransId, null, null, true);
            List<ArpTransEqList> lstEqTmp = new List<ArpTransEqList>();

            // As in GetArpEqTmpList, ArpTransListID is numbered before the cutDate filter.
            int j = 1;
            foreach (var item in listArpTransEqList)
            {
                var objEqTmp = new ArpTransEqList
                {
                    ArpTransListID = j,
                    ArpAccId = item.ArpAccId,
                    ArpTransParentId = arpTransId,
                    ArpTransId = item.ArpTransId,
                    ArpTransType = item.ArpTransType,
                    Cd = item.Cd,
                    DueDate = item.DueDate,
                    InvNo = item.InvNo,
                    IsEq = item.IsEq,
                    JournNo = item.JournNO,
                    OrgAmt = item.OrgAmt,
                    OrgAmtCurr = item.OrgAMtCurr,
                    PostDate = item.PostDate,
                    RemAmt = item.RemAmt,
                    SettleAmt = item.SettleAmt,
                    TransDate = item.TransDate,
                    Txt = item.Txt,
                    VouchNo = item.VouchNo,
                    ArpEQTmpId = item.ArpEQTmpId
                };
                j++;
                lstEqTmp.Add(objEqTmp);
            }
            if (cutDate.HasValue)
            {
                return lstEqTmp.Where(x => x.DueDate != null && x.DueDate <= cutDate).AsQueryable();
            }
            else
            {
                return lstEqTmp.AsQueryable();
            }
        }

        /// <summary>
        /// Compares the submitted row with its original from the change set and calls the matching
        /// routine only for the fields that changed.
        /// </summary>
        public void UpdateArpTransEqList(ArpTransEqList arpTransEqList)
        {
            ArpTransEqList originalItem = ChangeSet.GetOriginal(arpTransEqList);

            decimal? p_NewRemAmt = null;
            // A changed IsEq flag adds or removes the pairing through ArpEqTmpModify.
            if (originalItem.IsEq != arpTransEqList.IsEq)
                DataContext.ArpEqTmpModify(arpTransEqList.IsEq, arpTransEqList.ArpTransParentId, arpTransEqList.ArpTransId, ref p_NewRemAmt);  

            if (originalItem.SettleAmt != arpTransEqList.SettleAmt)
            {
                // A changed SettleAmt is sent through p_NewRemAmt, which replaces any value the
                // IsEq call wrote back to it.
                p_NewRemAmt = arpTransEqList.SettleAmt;
                DataContext.ArpEqTmpAmtUpdate(arpTransEqList.ArpTransParentId, arpTransEqList.ArpTransId, ref p_NewRemAmt); 
            
            }

            // The SettleAmt is also copied onto the tracked ArpEqTmp entity with that RecId; this
            // method calls no SubmitChanges itself, and a null SettleAmt leaves the entity as it
            // was.
            if ( arpTransEqList.ArpEQTmpId.HasValue )
            {
                ArpEqTmp objArpEqTmp = DataContext.ArpEqTmps.Where(x => x.RecId == arpTransEqList.ArpEQTmpId.Value).FirstOrDefault();
                if ( objArpEqTmp != null )
                {
                    if ( arpTransEqList.SettleAmt.HasValue )
                        objArpEqTmp.SettleAmt = arpTransEqList.SettleAmt.Value;

                }
            }
        }
        public void UpdateArpEliminationList(ArpEliminationList arpEliminationList)
        {
            // Unlike Update, any non-zero return code raises an error here, negative ones
            // included.
            var result = DataContext.ArpEqResidualApplyCostTmp(CurrentUser.UserID, arpEliminationList.ArpTransId, arpEliminationList.CostId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        public void ClearPendingEliminations()
        {
            // Deletes every ArpEqTmp row owned by the current user, with a separate SubmitChanges
            // for each row.
            List<ArpEqTmp> eqTmpForCurrentUser =  DataContext.ArpEqTmps.Where(c => c.OwnerEmpId == CurrentUser.UserID).ToList();
            foreach (var item in eqTmpForCurrentUser)
            {
                DataContext.ArpEqTmps.DeleteOnSubmit(item);
                DataContext.SubmitChanges();
            }
        }
        public IQueryable<ArpEqTmp> GetArpEqTempByUserId()
        {
            return DataContext.ArpEqTmps.Where(c => c.OwnerEmpId == CurrentUser.UserID);
        }


        /// <summary>
        /// A null companyId or arpAccId is passed on as null to the finalize routine.
        /// </summary>
        public void ArpEqTmpFinalizeAll(int? companyId, int? arpAccId)
        {
            var result = DataContext.ArpEqTmpFinalizeAll(CurrentUser.UserID, companyId, arpAccId);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
        }

        [Invoke]
        public void ArpEqAuto(int? arpAccId, DateTime? cutDate)
        {
            // CommandTimeout is in seconds, so 60 * 60 gives the automatic matching routine up to
            // one hour.
            DataContext.CommandTimeout = 60 * 60;
            var result = DataContext.ArpEqAuto(CurrentUser.UserID, arpAccId, true, cutDate, null);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
        }
        [Invoke]
        public void ArpEqAutoAll(int companyId, int? typeId)
        {
            // Same one-hour timeout as ArpEqAuto, for matching across a whole company.
            DataContext.CommandTimeout = 60 * 60;
            var result = DataContext.ArpEqAutoAll(CurrentUser.UserID, companyId, typeId, true, null, null);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
        }

        /// <summary>
        /// Clears the eliminations that other users have open on the account (dbo.ArpEqRemoveOtherUsersEq).
        /// </summary>
        [Invoke]
        public void ArpEqRemoveOtherUsersEq(int? arpAccId)
        {
            var result = DataContext.ArpEqRemoveOtherUsersEq(CurrentUser.UserID, arpAccId);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
        }


        public IQueryable<PickList> GetCostCode(int compId)
        {
            // Turns the company's ArpEqCosts into pick-list entries of id and title; the query is
            // not run until the client enumerates it.
            var listCostCodes = DataContext.ArpEqCosts.Where(c => c.CompId == compId);
            var pickList = listCostCodes.Select(item => new PickList
                                                      {

                                                          Value = item.ArpEqCostId,
                                                          Description = item.Title
                                                      });
            return pickList;
        }
        [Invoke]
        public void UpdateCostCode(int? arpTransId, int? costId)
        {
            var result = DataContext.ArpEqResidualApplyCostTmp(CurrentUser.UserID, arpTransId, costId);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
        }

        public IQueryable<ArpEqCost> GetArpCostByType(int companyId, int? type)
        {
            // Scope 2 costs match any type; admin-only costs are shown only when the caller's
            // UserAcountType is above 1.
            return DataContext.ArpEqCosts.Where(c => c.CompId == companyId
                && (c.ArpScope == 2 || (c.ArpScope == type))
                && ((c.AdminOnly == false) || (CurrentUser.UserAcountType > 1))
                );
        }
        public IQueryable<PickList> GetRemList()
        {
            // A null EnumVal becomes the value 0.
            var listRemEnumEntries = DataContext.EnumTable(102);
            var pickList = listRemEnumEntries.Select(item => new PickList
                                                      {
                                                          Value = (int)(item.EnumVal ?? 0),
                                                          Description = item.EnumDescr
                                                      });
            return pickList;
        }
        /// <summary>
        /// Checks the cost against this user's cached rows, assigns it to the rows within its
        /// limits, then rebuilds the user's ArpEqCostTmps rows from the cache.
        /// </summary>
        [Invoke]
        public void ApplyCostCode(int compId, int arpEqCostId, bool overWrite)
        {
            var listArpEqTmpList = GetCurrentUserArpEqTmpList();
            // The ids come from the in-memory cache; when used with Contains inside the SQL query
            // below, their values are sent as a list.
            var transactionList = from c in listArpEqTmpList select c.ArpTransId;

            var listCost = DataContext.ArpEqCosts.Where(c => c.ArpEqCostId == arpEqCostId);

            // DefaultIfEmpty keeps the cost row in the result even when none of the cached ids
            // match an ArpTrans row.
            var costs = from ac in listCost
                        from t in DataContext.ArpTrans.Where(a => transactionList.Contains(a.ArpTransId)).DefaultIfEmpty()
                        select new { Cost = ac, Transaction = t };

            var eqtmpCost = from entity in costs
                            from r in DataContext.Resses.Where(r => r.RessID == CurrentUser.UserID).DefaultIfEmpty()
                            select new { Cost = entity.Cost, Transaction = entity.Transaction, Resource = r };

            // A row fails when its remaining amount exceeds both the cost's MaxAmount in absolute
            // value and its MaxPct as a share of OrgAmt, or when the cost is admin-only and the
            // user's UserAcountType is not 1; the first failing row stops the method with error
            // 63103.
            var invalidEntry = eqtmpCost.Where(entry =>
                (DataContext.ArpTransGetRemAmt((int?)entry.Transaction.ArpTransId, null, null) != null
                && Math.Abs(((decimal)DataContext.ArpTransGetRemAmt((int?)entry.Transaction.ArpTransId, null, null))) > entry.Cost.MaxAmount
                && (((decimal)DataContext.ArpTransGetRemAmt((int?)entry.Transaction.ArpTransId, null, null)) / entry.Transaction.OrgAmt) > entry.Cost.MaxPct)
                || (entry.Cost.AdminOnly != false && entry.Resource.UserAcountType != 1)
                ).FirstOrDefault();
            if (invalidEntry != null)
            {
                ThrowExceptionFromErrorID(63103);
            }
            var arpEqCost = DataContext.ArpEqCosts.Where(c => c.ArpEqCostId == arpEqCostId).SingleOrDefault();
            var co = arpEqCost;

            // SignFuntion makes the amount positive when both amounts share a sign: OrgAmt -100
            // and RemainingAmt -30 give -1 * -30 = 30, compared with MaxAmount, and a ratio of -30
            // / -100 = 0.3, compared with MaxPct. Rows that already have a CostId are taken only
            // when overWrite is true.
            var toBeCopied = listArpEqTmpList.Where(a => (
                (SignFuntion(a.OrgAmt) * a.RemainingAmt) <= co.MaxAmount 
                || (a.RemainingAmt / a.OrgAmt) <= co.MaxPct)
                && (a.CostId == null || (a.CostId != null && overWrite))
                ).ToList();
            foreach (var item in toBeCopied)
            {
                // These changes go to the objects held in the per-user cache, so they carry over
                // into the save step below and into later calls.
                item.CostId = arpEqCostId;
            }
            // The list is an in-memory collection, so this join runs in memory over the rows read
            // from ArpEqCostTmps; the Where then keeps only the current user's rows.
            var deleteCostStoreList = from t in listArpEqTmpList
                                      join aa in DataContext.ArpEqCostTmps
                                      on t.ArpTransId equals (int?)aa.ArpTransID
                                      select new { t, aa };
            var deleteList = deleteCostStoreList.Where(a => a.aa.OwnerEmpId == CurrentUser.UserID).Select(a => a.aa);          
            DataContext.ArpEqCostTmps.DeleteAllOnSubmit(deleteList.AsEnumerable());
            DataContext.SubmitChanges();      
           
            // Every cached row that has a CostId is saved again, not only those changed above,
            // because their stored rows were just deleted.
            var listToBeSaved = listArpEqTmpList.Where(c => c.CostId != null);
            foreach (var item in listToBeSaved)
            {
                var objCost = new ArpEqCostTmp();
                objCost.OwnerEmpId = CurrentUser.UserID;
                objCost.CostId = item.CostId;
                objCost.ArpTransID = (int)item.ArpTransId;
                DataContext.ArpEqCostTmps.InsertOnSubmit(objCost);
                // Each insert is submitted on its own.
                DataContext.SubmitChanges();                
            }
        
        } 

        /// <summary>
        /// Returns 1, 0 or -1 for positive, zero or negative amounts, and null for null; -250 gives
        /// -1.
        /// </summary>
        private int? SignFuntion(decimal? number)
        {
            if (number == null)
                return null;
            if (number > 0)
                return 1;
            if (number == 0)
                return 0;
            if (number < 0)
                return -1;
            return null;
        }        

        public void ClearSelections()
        {
        }


        public bool? AllowFinPosting(int? companyId, DateTime? date)
        {
           // Passes the company and date straight to the data context and returns its answer,
           // which may be null.
           return DataContext.AllowFinPosting(companyId, date);
        }

        public int? ArpEqResidualMakeJournal(int? companyId, int? type, DateTime? date, int? arpAccId)
        {
            
            int? journalNumber = null;
            // The new journal's number comes back through the ref parameter and is returned; a
            // positive result code raises an error in its place.
            var result = DataContext.ArpEqResidualMakeJournal(CurrentUser.UserID, companyId, type, date, ref journalNumber, arpAccId);
            if (result > 0)
            {
                ThrowExceptionFromErrorID(result);
                return null;
            }
            return journalNumber;
        }

        public void FinPostJournal(int companyId, int? journalNumber)
        {
            // Posts the given journal for the company, raising an error for a positive result
            // code.
            var result = DataContext.FinPostJournal(CurrentUser.UserID, companyId, journalNumber, true, true, false);
            if (result > 0)
                ThrowExceptionFromErrorID(result);
            
        }
    }
}
