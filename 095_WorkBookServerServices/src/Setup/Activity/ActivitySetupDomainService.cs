/*
 * Serves activity setup to clients through WCF RIA Services: queries return activities with their
 * per-company settings, phases, VAT codes, accounts and translations, and other methods write
 * changes back through a LINQ to SQL context. An activity is split over two tables: Acts holds the
 * fields shared by all companies, and CompActs holds per-company cost, VAT and accounts.
 * GetActivityLists joins the two into ActCompany rows, and UpdateActCompany splits such a row back
 * into both. Methods that only Attach, InsertOnSubmit or DeleteOnSubmit leave the actual write to
 * a later submit of the context. UpdateActCompany, UpdateActLangView and
 * UpdateActivityForAllCompanies call SubmitChanges themselves. Several [Invoke] methods call
 * context methods such as ActReplace with CurrentUser.UserID and turn a failing result into an
 * exception through ThrowExceptionFromErrorID.
 */
namespace WorkBook.Server.Services.Setup.Activity
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Linq;
    using System.Data;
    using WorkBook.Utility;

    /// <summary>
    /// Domain service to manage activities.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication(), RequiresRole("Employee")]
    public class ActivitySetupDomainService : WorkBookDomainService<ActivitySetupDataClassesDataContext>
    {

        /// <summary>
        /// Returns all activities of every company in AID order, as a deferred query that is only
        /// run when enumerated.
        /// </summary>
        public IQueryable<Act> GetActivities()
        {
            return (from a in DataContext.Acts orderby a.AID select a);
        }

        /// <summary>
        /// Joins each activity to its CompActs row for compID, so only activities linked to that
        /// company appear, one ActCompany per link; shared fields come from Acts, and cost, VAT and
        /// account fields come from CompActs.
        /// </summary>
        public IQueryable<ActCompany> GetActivityLists(int compID)
        {
            List<ActCompany> list = new List<ActCompany>();

            // The outer from over the inner query adds nothing; the join runs as a single SQL
            // query when the foreach below enumerates it.
            var actInfo = from a in
                              (from act in DataContext.Acts
                               join comp in DataContext.CompActs on act.AID equals comp.AId
                               where comp.CompId == compID
                               select new
                               {
                                   act.AID,
                                   act.ActTxt,
                                   act.PID,
                                   act.AShortName,
                                   comp.TimeCost,
                                   act.AllowTimeReg,
                                   act.AllowMatReg,
                                   act.AllowExpReg,
                                   act.IsActive,
                                   act.InvoiceOnAccountEnabled,
                                   act.PostId,
                                   act.IsTravelTime,
                                   act.AllowMileage,
                                   comp.ActVatId,
                                   comp.RevAccId,
                                   comp.NonChargeableJobAccId,
                                   comp.ChargeableJobAccId,
                                   comp.GoodsOrServicesDefault,
                                   comp.TalratorExternalPurchaseCostAccId,
                                   comp.TalratorExternalPurchaseSaleAccId
                               })

                          select a;

            // ID is a per-call sequence number, given in database read order before the final
            // sort, so it is unique within one result but not tied to the activity. Example: rows
            // read as AID 7 then AID 3 get ID 0 and 1, and after sorting the AID 3 row may come
            // first while still carrying ID 1.
            int i = 0;

            foreach (var x in actInfo)
            {
                ActCompany ac = new ActCompany();
                ac.ID = i++;
                ac.AID = x.AID;
                ac.ActTxt = x.ActTxt;
                ac.PID = x.PID;
                ac.AShortName = x.AShortName;
                ac.TCost = x.TimeCost;
                ac.AllowTimeReg = x.AllowTimeReg;
                ac.AllowMatReg = x.AllowMatReg;
                ac.AllowExpReg = x.AllowExpReg;
                ac.AllowMileage = x.AllowMileage;
                ac.IsActive = x.IsActive;
                ac.IsTravelTime = x.IsTravelTime;
                ac.InvoiceOnAccountEnabled = x.InvoiceOnAccountEnabled;
                ac.PostId = x.PostId;
                ac.ActVatId = x.ActVatId;
                ac.RevAccId = x.RevAccId;
                ac.NonChargeableJobAccId = x.NonChargeableJobAccId;
                ac.ChargeableJobAccId = x.ChargeableJobAccId;
                ac.GoodsOrServicesDefault = x.GoodsOrServicesDefault;
                // ComID is taken from the argument rather than the join, which already restricted
                // every row to that company.
                ac.ComID = compID;
                ac.TalratorExternalPurchaseCostAccId = x.TalratorExternalPurchaseCostAccId;
                ac.TalratorExternalPurchaseSaleAccId = x.TalratorExternalPurchaseSaleAccId;
                list.Add(ac);
            }

            // Sorts the built list in memory, by phase PID first and then by AID within each
            // phase.
            return list.AsQueryable().OrderBy(x => x.PID).ThenBy(x => x.AID);

        }


        /// <summary>
        /// Get the list of Activty Phases for the system.
        /// </summary>
        public IQueryable<ActPhase> GetActPhaseList()
        {
            // Returns phases ordered by PID.
            return (from item in DataContext.ActPhases orderby item.PID select item);
        }


        /// <summary>
        /// To get employee positions while adding activities
        /// </summary>
        public IQueryable<EmpPost> GetEmpPostList()
        {
            // Returns employee positions ordered by title.
            return (from item in DataContext.EmpPosts orderby item.Title select item);
        }


        /// <summary>
        /// Get the list of Activity VATs for the system.
        /// </summary>
        public IQueryable<ActVat> GetActVatList(int compID)
        {
            // Returns only the given company's VAT codes, ordered by code.
            return (from item in DataContext.ActVats where item.CompId == compID orderby item.ActVatCd select item);
        }

        /// <summary>
        /// Get the list of accounts per company
        /// </summary>
        public IQueryable<FinAccount> GetFinAccountList(int compID)
        {
            // Keeps only the company's accounts with AccType 0 or 1, ordered by account number;
            // GetFinAccountListForRevenueACB applies the same filter to FinAccountForRevenue.
            return (from item in DataContext.FinAccounts where item.CompId == compID && (item.AccType == 0 || item.AccType == 1) orderby item.AccNo select item);
        }
        /// <summary>
        /// Get a list of translations for a chosen language
        /// </summary>
        public IQueryable<Lang> GetTranslationList()
        {
            // Keeps only languages whose LCID appears in LanguageActivateds; the subquery becomes
            // part of the same SQL, and nothing is loaded until the result is enumerated.
            var langFromDB = (from x in DataContext.Langs
                               where (from t in DataContext.LanguageActivateds select t.LCID).Contains(x.LCID)
                               select x);
            return (from z in langFromDB orderby z.LangName select z);
        }

        /// <summary>
        /// Get a list of translations related to Activities
        /// </summary>
        public IQueryable<ActLang> GetTranslationData(int lcid)
        {
            // Makes each returned ActLang carry its ActTran, loaded in the same query. LINQ to SQL
            // rejects a change of LoadOptions once the context has returned query results, so this
            // must come before any other read on the same context.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<ActLang>(x => x.ActTran);
            DataContext.LoadOptions = options;
            return (from x in DataContext.ActLangs
                    where (x.LCID == lcid)
                    select x);
        }


        [Invoke]
        public string GetCurrencyIsoCode(int companyId)
        {
            // Joins the company to its currency; an unknown companyId, or a CurrencyID that
            // matches no currency, yields no rows.
            var c = from x in DataContext.Companies
                    join c2 in DataContext.Currencies on x.CurrencyID equals c2.CurrencyID
                    where x.CompID == companyId
                    select new { IsoCode = c2.IsoCode };

            // Count and First each run their own query; when there is no row, the method falls
            // back to "DKK".
            if (c.Count() > 0)
            {
                return c.First().IsoCode;
            }
            else
            {
                return "DKK";
            }
        }

        [Invoke]
        public int GetCurrenyOfCompany()
        {
          // Counts the distinct CurrencyID values over all companies, not just the caller's; for
          // companies using DKK, DKK and EUR the result is 2.
          return  DataContext.Companies.Select(c => c.CurrencyID).Distinct().Count();
        }

        /// <summary>
        /// Update activity translation with new Act language
        /// </summary>
        public void UpdateActLang(ActLang entity)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare old and new
            // values, write only the changed columns and check for conflicts; nothing is saved
            // until the context submits.
            DataContext.ActLangs.Attach(entity, this.ChangeSet.GetOriginal<ActLang>(entity));
        }

        /// <summary>
        /// Update activity translation with new Act text
        /// </summary>
        public void UpdateActTrans(ActTrans entity)
        {
            DataContext.ActTrans.Attach(entity, this.ChangeSet.GetOriginal<ActTrans>(entity));
        }




        /// <summary>
        /// Update activity for a specific company
        /// </summary>
        public void UpdateActCompany(ActCompany currentActCompany)
        {
            // Loads the Act and this company's CompAct separately. Shared fields go to the Act, so
            // one edit changes them for all companies, while VAT and accounts change only for
            // ComID.
            try
            {
                Act actFromDB = DataContext.Acts.Where(t => t.AID == currentActCompany.AID).FirstOrDefault();
                actFromDB.ActTxt = currentActCompany.ActTxt;
                actFromDB.PID = currentActCompany.PID;
                actFromDB.AShortName = currentActCompany.AShortName;
                actFromDB.AllowTimeReg = currentActCompany.AllowTimeReg;
                actFromDB.AllowMatReg = currentActCompany.AllowMatReg;
                actFromDB.AllowExpReg = currentActCompany.AllowExpReg;
                actFromDB.IsTravelTime = currentActCompany.IsTravelTime;
                actFromDB.AllowMileage = currentActCompany.AllowMileage;
                actFromDB.IsActive = currentActCompany.IsActive;
                actFromDB.InvoiceOnAccountEnabled = currentActCompany.InvoiceOnAccountEnabled;
                actFromDB.PostId = currentActCompany.PostId;

                CompAct compactFromDB = DataContext.CompActs.Where(t => t.AId == currentActCompany.AID && t.CompId == currentActCompany.ComID).FirstOrDefault();
                compactFromDB.ActVatId = currentActCompany.ActVatId;
                compactFromDB.RevAccId = currentActCompany.RevAccId;
                compactFromDB.NonChargeableJobAccId = currentActCompany.NonChargeableJobAccId;
                compactFromDB.ChargeableJobAccId = currentActCompany.ChargeableJobAccId;
                compactFromDB.GoodsOrServicesDefault = currentActCompany.GoodsOrServicesDefault;
                compactFromDB.TalratorExternalPurchaseCostAccId = currentActCompany.TalratorExternalPurchaseCostAccId;
                compactFromDB.TalratorExternalPurchaseSaleAccId = currentActCompany.TalratorExternalPurchaseSaleAccId;
                // How TimeCost is saved depends on this basic setting. When it reads "1", the new
                // cost goes to the CompActs row of every company that has the activity; otherwise
                // it goes only to ComID's row. Example: activity 5 is linked to companies 1, 2 and
                // 3 and is edited in company 1 with TCost 400; with the setting at "1" all three
                // rows get 400, and with any other value only company 1's row changes.
                string synchTimeCost = GetBasicSetting("678", true);
                if (synchTimeCost.Equals("1"))
                {
                    List<CompAct> listComAct = DataContext.CompActs.Where(c => c.AId == currentActCompany.AID).ToList();
                    foreach (CompAct ca in listComAct)
                    {
                        ca.TimeCost = currentActCompany.TCost;
                    }
                }
                else
                {
                    compactFromDB.TimeCost = currentActCompany.TCost;
                }
                // A single SubmitChanges saves the Act edits and all CompAct edits together.
                DataContext.SubmitChanges();

            }
            catch (ChangeConflictException)
            {
                // On a change conflict, keeps this method's values over those now in the database
                // and submits again; a second conflict, or any other exception, propagates to the
                // caller.
                DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }

        }

        /// <summary>
        /// Change activity for all companies
        /// </summary>
        [Invoke]
        public void UpdateActivityForAllCompanies(int compId)
        {
            // Copies TimeCost from compId's CompActs rows to the other companies' rows for the
            // same activity; no other column changes.
            List<CompAct> ListCompInfo = DataContext.CompActs.Where(c => c.CompId == compId).ToList<CompAct>();
            List<CompAct> ListCompMod = DataContext.CompActs.Where(c => c.CompId != compId).ToList<CompAct>();
            foreach (var item in ListCompMod)
            {
                // Single throws when compId has no row, or more than one row, for an activity
                // another company has, which ends the loop before SubmitChanges so nothing is
                // saved.
                CompAct ca = ListCompInfo.Single(ca1 => ca1.AId == item.AId);
                item.TimeCost = ca.TimeCost;
            }
            DataContext.SubmitChanges();
        }
        /// <summary>
        /// Change activity (update AID on timeedit and matedit)
        /// </summary>
        [Invoke]
        public void UpdateAID(int? aIdOld, int? aIdNew, int? action)
        {
            // found is filled by ActReplace but not used here; a nonzero return code becomes an
            // exception.
            bool? found = false;
            int ret = DataContext.ActReplace(CurrentUser.UserID, aIdOld, aIdNew, ref found, action);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
        }

        /// <summary>
        /// Update activity language
        /// </summary>
        public void UpdateActLangView(ActLangView currentActLangView)
        {
            try
            {

                // When no translation row matches, or the save fails, the exception is caught and
                // thrown again, so the client learns that nothing was saved.
                ActLang actLangItem = DataContext.ActLangs.Where(t => t.LCID == currentActLangView.LCID && t.Aid == currentActLangView.Aid).FirstOrDefault();
                actLangItem.ActTxt = currentActLangView.ActTxt;
                DataContext.SubmitChanges();

            }
            catch (Exception ex)
            {
                // throw; rethrows the original exception with its stack trace intact.
                string msg = ex.Message;
                throw;
            }

        }


        /// <summary>
        /// Inserts the Activity Phase
        /// </summary>
        public void InsertActPhase(ActPhase newActPhase)
        {

            // Only queues the insert; the row is written when the context submits.
            DataContext.ActPhases.InsertOnSubmit(newActPhase);
        }


        /// <summary>
        /// Deletes the Activity Phase
        /// </summary>
        public void DeleteActPhase(ActPhase delActPhase)
        {
            // LINQ to SQL can delete only an entity the context tracks, so the entity must be
            // attached before DeleteOnSubmit.
            DataContext.ActPhases.Attach(delActPhase);
            DataContext.ActPhases.DeleteOnSubmit(delActPhase);
        }


        /// <summary>
        /// Updates the Activity Phase
        /// </summary>
        public void UpdateActPhase(ActPhase UpdateActPhase)
        {
            // Uses the same attach-with-original pattern as UpdateActLang.
            DataContext.ActPhases.Attach(UpdateActPhase, this.ChangeSet.GetOriginal<ActPhase>(UpdateActPhase));
        }


        /// <summary>
        /// Inserts a specified Activity of a selected company
        /// </summary>
        public void InsertActCompany(ActCompany newActCompany)
        {
            // ActCreateNew runs first with the current user's ID and the given AID; a nonzero
            // result raises an exception, so the read-back below runs only after creation
            // succeeded.
            int retVal = DataContext.ActCreateNew(CurrentUser.UserID, newActCompany.AID);

            if (retVal != 0)
            {
                ThrowExceptionFromErrorID(retVal);
                return;
            }

            // Reads back the joined Act and CompAct row for the new activity and company, and
            // copies the values stored on the server onto newActCompany.
            var actInfo = from a in
                              (from act in DataContext.Acts

                               join comp in DataContext.CompActs on act.AID equals comp.AId
                               where comp.CompId == newActCompany.ComID && act.AID == newActCompany.AID
                               select new
                               {
                                   act.AID,
                                   act.ActTxt,
                                   act.PID,
                                   act.AShortName,
                                   act.AllowTimeReg,
                                   act.AllowMatReg,
                                   act.AllowExpReg,
                        
                                   act.IsActive,
                                   act.AllowMileage,
                                   act.InvoiceOnAccountEnabled,
                                   act.PostId,
                                   comp.TimeCost,
                                   comp.ActVatId,
                                   act.IsTravelTime,
                                   comp.RevAccId,
                                   comp.NonChargeableJobAccId,
                                   comp.ChargeableJobAccId,
                                   comp.GoodsOrServicesDefault
                               })

                          select a;

            var sActInfo = actInfo.FirstOrDefault();
            newActCompany.ActTxt = sActInfo.ActTxt;
            newActCompany.PID = sActInfo.PID;
            newActCompany.AShortName = sActInfo.AShortName;
            newActCompany.AllowTimeReg = sActInfo.AllowTimeReg;
            newActCompany.AllowMatReg = sActInfo.AllowMatReg;
            newActCompany.AllowExpReg = sActInfo.AllowExpReg;

            newActCompany.IsActive = sActInfo.IsActive;
            newActCompany.AllowMileage = sActInfo.AllowMileage;
            newActCompany.InvoiceOnAccountEnabled = sActInfo.InvoiceOnAccountEnabled;
            newActCompany.PostId = sActInfo.PostId;
            newActCompany.ActVatId = sActInfo.ActVatId;
            newActCompany.IsTravelTime = sActInfo.IsTravelTime;

            newActCompany.RevAccId = sActInfo.RevAccId;
            newActCompany.NonChargeableJobAccId = sActInfo.NonChargeableJobAccId;
            newActCompany.ChargeableJobAccId = sActInfo.ChargeableJobAccId;
            newActCompany.GoodsOrServicesDefault = sActInfo.GoodsOrServicesDefault;
            // TCost comes from the CompAct row of newActCompany.ComID.
            newActCompany.TCost = sActInfo.TimeCost;
        }

        /// <summary>
        /// Set status automatic for Company and Activity
        /// </summary>
        [Invoke]
        public int setAutomaticStatus(int UID, int compId, int AccId)
        {
            // retVal stays 0, so the method returns 0 whenever it does not throw.
            int? retVal = 0;

            // Only a positive result from FinAccountSetAutomatic raises an exception; zero or
            // negative results return normally.
            int ret = DataContext.FinAccountSetAutomatic(CurrentUser.UserID, compId, AccId);
            if (ret > 0)
                ThrowExceptionFromErrorID(ret);

            return retVal.Value;

        }

        [Invoke]
        public bool isAutomaticStatus(int AccId)
        {
            // Convert.ToBoolean maps the returned value to true or false, and gives false for a
            // null result.
            bool retVal = Convert.ToBoolean(DataContext.IsFinAccountAutomatic(AccId));
            return retVal;
        }

        [Invoke]
        public int ActPhaseAdd (string PhaseName, int? PhaseId) 
        {
               // PhaseId is passed by ref, and the value ActPhaseAdd leaves in it is returned, or
               // 0 when it comes back null.
               DataContext.ActPhaseAdd(CurrentUser.UserID, PhaseName, ref PhaseId);
               return PhaseId ?? 0;
        }

        [Invoke]
        public int ActPhaseRenumMove(int? Pid, bool move)
        {
            // The result of ActPhaseRenumMove is passed to the caller unchanged, with no error
            // check here.
            int retVal = DataContext.ActPhaseRenumMove(CurrentUser.UserID, Pid, move);

            return retVal;

        }

        [Invoke]
        public void ActPhaseDelete (int PhaseId, int ReplacementId) 
        {
            // Calls ActPhaseDelete with the phase to remove and its replacement; its result is not
            // checked.
            DataContext.ActPhaseDelete(CurrentUser.UserID,PhaseId,ReplacementId);
        }

        public bool ActReplace(int AidOld, int AidNew, int? action)
        {
            // Unlike UpdateAID, this method returns found as ActReplace set it (false when null)
            // and does not look at the return code.
            bool? found = false;
            DataContext.ActReplace(CurrentUser.UserID, AidOld, AidNew, ref found, action);
            return found ?? false;
        }

        /// <summary>
        /// An activity's texts in every language, with the language's name.
        /// </summary>
        public IQueryable<ActLangView> GetActLangList(int aid)
        {
            // ActLangView maps no table, so the rows are read first and shaped in memory.
            return (from al in DataContext.ActLangs
                    join l in DataContext.Langs on al.LCID equals l.LCID
                    where al.Aid == aid
                    orderby l.LangName
                    select new { al.Aid, al.ActTxt, l.LangName, al.LCID }).ToList()
                   .Select(x => new ActLangView { Aid = x.Aid, ActTxt = x.ActTxt, LangName = x.LangName, LCID = x.LCID }).AsQueryable();
        }

        /// <summary>
        /// A phase's names and descriptions in every language.
        /// </summary>
        public IQueryable<ActPhaseLang> GetActPhaseLang(int pid)
        {
            // Returns the phase's rows read through GetTable, ordered by LCID.
            return (from item in DataContext.GetTable<ActPhaseLang>() where item.PID == pid orderby item.LCID select item);
        }

        /// <summary>
        /// The company's accounts offered as revenue accounts, with their Automatic flag.
        /// </summary>
        public IQueryable<FinAccountForRevenue> GetFinAccountListForRevenueACB(int compID)
        {
            return (from item in DataContext.GetTable<FinAccountForRevenue>() where item.CompId == compID && (item.AccType == 0 || item.AccType == 1) orderby item.AccNo select item);
        }

        public void UpdateActPhaseLang(ActPhaseLang currentActPhaseLang)
        {
            // Uses the same attach-with-original pattern; the type for GetOriginal is inferred
            // from the argument.
            DataContext.GetTable<ActPhaseLang>().Attach(currentActPhaseLang, this.ChangeSet.GetOriginal(currentActPhaseLang));
        }
    }
}
