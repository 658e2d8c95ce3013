/*
 * Exposes the application's setup lists to authenticated callers in the Employee role as a WCF RIA
 * Services domain service over a LINQ to SQL data context. Most entity sets follow one pattern: a
 * query method returns the table, some of them sorted; insert and delete queue changes on the
 * context; update attaches the client's copy against the original taken from the change set. A few
 * operations instead call context methods that return an integer code, and turn any non-zero code
 * into an exception through ThrowExceptionFromErrorID. Some operations write immediately by
 * calling SubmitChanges inside the method rather than leaving the write to the change set submit.
 * Every operation reaches the database through the inherited DataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using Microsoft.WindowsAzure.ServiceRuntime; (namespace held by no part)
// using WorkBook.Utility.Logger; (namespace held by no part)
// using WorkBook.Server.Web; (namespace held by no part)

namespace WorkBook.Server.Services.Setup
{

    // Implements application logic using the SetupListValueDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class SetupListValueDomainService : WorkBookDomainService<SetupListValueDataClassesDataContext>
    {
        #region EnumTable
        /// <summary>
        /// Enum header ID of the setting categories (as BasicSettingDomainService lists them), which the setup filter lists.
        /// </summary>
        private const int setupType = 664;

        /// <summary>
        /// Passes the fixed header setupType to the context's EnumTable method, so callers cannot
        /// ask for the entries of any other header.
        /// </summary>
        public IQueryable<FennoRel.Server.Services.Setup.EnumTableResult1> GetEnumTable()
        {
            return this.DataContext.EnumTable(setupType);
        }

        #endregion

        #region Business
        public IQueryable<Business> GetBusinesses()
        {
            // Returns the table itself as an unexecuted query, so the hosting framework can add a
            // client's filter, sort and paging before any SQL runs.
            return this.DataContext.Businesses;
        }

        public void InsertBusiness(Business business)
        {
            // Only queues the insert on the context; the row is written later, when the context's
            // changes are submitted, not inside this call.
            this.DataContext.Businesses.InsertOnSubmit(business);
        }

        public void UpdateBusiness(Business currentBusiness)
        {
            // Attaching together with the original from the change set lets the context compare
            // both copies and write only the changed columns; attaching without the original would
            // mark the entity unchanged and nothing would be updated.
            this.DataContext.Businesses.Attach(currentBusiness, this.ChangeSet.GetOriginal(currentBusiness));
        }

        public void DeleteBusiness(Business business)
        {
            // The entity arrives detached from the client, and DeleteOnSubmit only accepts
            // entities the context tracks, so it must be attached first or the delete throws.
            this.DataContext.Businesses.Attach(business);
            this.DataContext.Businesses.DeleteOnSubmit(business);
        }

        #endregion

        #region CustSegment
        public IQueryable<CustSegment> GetCustSegments()
        {
            return this.DataContext.CustSegments;
        }

        public void InsertCustSegment(CustSegment custSegment)
        {
            this.DataContext.CustSegments.InsertOnSubmit(custSegment);
        }

        public void UpdateCustSegment(CustSegment currentCustSegment)
        {
            this.DataContext.CustSegments.Attach(currentCustSegment, this.ChangeSet.GetOriginal(currentCustSegment));
        }

        public void DeleteCustSegment(CustSegment custSegment)
        {
            this.DataContext.CustSegments.Attach(custSegment);
            this.DataContext.CustSegments.DeleteOnSubmit(custSegment);
        }

        #endregion

        #region Division
        public IQueryable<Division> GetDivisions()
        {
            // Sorting by DivisionName is part of the returned query, so clients receive divisions
            // alphabetically unless they apply their own order.
            return this.DataContext.Divisions.OrderBy(c => c.DivisionName);
        }

        public void InsertDivision(Division division)
        {
            this.DataContext.Divisions.InsertOnSubmit(division);
        }

        public void UpdateDivision(Division currentDivision)
        {
            this.DataContext.Divisions.Attach(currentDivision, this.ChangeSet.GetOriginal(currentDivision));
        }

        public void DeleteDivision(Division division)
        {
            this.DataContext.Divisions.Attach(division);
            this.DataContext.Divisions.DeleteOnSubmit(division);
        }

        #endregion

        #region Emp
        public IQueryable<Emp> GetEmps()
        {
            return this.DataContext.Emps;
        }

        public IQueryable<Emp> GetCapPlanEmp()
        {
            // Both tables stay unexecuted queries here; the join below is sent to the database as
            // one statement when it is first enumerated.
            var emps = this.DataContext.Emps;
            var ress = this.DataContext.Resses;
            // Inner join: an employee appears only when a row in Resses has RessID equal to its
            // EmpId, and appears once per matching row. For example, Emp 5 with one Ress 5 is
            // listed once; Emp 6 with no Ress 6 is left out.
            var q = from e in emps
                    join res in ress on e.EmpId equals res.RessID
                    select new { e.EmpId, e.EmpName };

            // New Emp objects are built so that only EmpId and EmpName are loaded and sent; every
            // other property keeps its default value.
            List<Emp> lstEmps = new List<Emp>();

            // The foreach runs the database query; the rest of the method works on the rows
            // already loaded into memory.
            foreach (var item in q)
            {
                Emp newEmp = new Emp();
                newEmp.EmpId = item.EmpId;
                newEmp.EmpName = item.EmpName;
                lstEmps.Add(newEmp);
            }

            // The result is an in-memory queryable, so any filter or sort a client adds is applied
            // to this list in memory rather than in SQL.
            return lstEmps.AsQueryable();
        }

        public void InsertEmp(Emp emp)
        {
            this.DataContext.Emps.InsertOnSubmit(emp);
        }

        public void UpdateEmp(Emp currentEmp)
        {
            this.DataContext.Emps.Attach(currentEmp, this.ChangeSet.GetOriginal(currentEmp));
        }

        public void DeleteEmp(Emp emp)
        {
            this.DataContext.Emps.Attach(emp);
            this.DataContext.Emps.DeleteOnSubmit(emp);
        }

        #endregion

        #region EmpPost
        public IQueryable<EmpPost> GetEmpPosts()
        {
            return this.DataContext.EmpPosts.OrderBy(c => c.Title);
        }

        public void InsertEmpPost(EmpPost empPost)
        {
            this.DataContext.EmpPosts.InsertOnSubmit(empPost);
        }

        public void UpdateEmpPost(EmpPost currentEmpPost)
        {
            this.DataContext.EmpPosts.Attach(currentEmpPost, this.ChangeSet.GetOriginal(currentEmpPost));
        }

        public void DeleteEmpPost(EmpPost empPost)
        {
            this.DataContext.EmpPosts.Attach(empPost);
            this.DataContext.EmpPosts.DeleteOnSubmit(empPost);
        }

        #endregion

        #region MailText
        public IQueryable<MailText> GetMailTexts()
        {
            return this.DataContext.MailTexts;
        }

        public void InsertMailText(MailText mailText)
        {
            this.DataContext.MailTexts.InsertOnSubmit(mailText);
        }

        public void UpdateMailText(MailText currentMailText)
        {
            this.DataContext.MailTexts.Attach(currentMailText, this.ChangeSet.GetOriginal(currentMailText));
        }

        public void DeleteMailText(MailText mailText)
        {
            this.DataContext.MailTexts.Attach(mailText);
            this.DataContext.MailTexts.DeleteOnSubmit(mailText);
        }

        #endregion

        #region Platform
        public IQueryable<Platform> GetPlatforms()
        {
            return this.DataContext.Platforms.OrderBy(c => c.PlatformName);
        }

        public void InsertPlatform(Platform platform)
        {
            this.DataContext.Platforms.InsertOnSubmit(platform);
        }

        public void UpdatePlatform(Platform currentPlatform)
        {
            this.DataContext.Platforms.Attach(currentPlatform, this.ChangeSet.GetOriginal(currentPlatform));
        }

        public void DeletePlatform(Platform platform)
        {
            this.DataContext.Platforms.Attach(platform);
            this.DataContext.Platforms.DeleteOnSubmit(platform);
        }

        #endregion

        #region ProspectRating
        public IQueryable<ProspectRating> GetProspectRatings()
        {
            // Ratings come back in RatingNum order rather than by name, so the client list follows
            // the numeric rating.
            return this.DataContext.ProspectRatings.OrderBy(c => c.RatingNum);
        }

        public void InsertProspectRating(ProspectRating prospectRating)
        {
            this.DataContext.ProspectRatings.InsertOnSubmit(prospectRating);
        }

        public void UpdateProspectRating(ProspectRating currentProspectRating)
        {
            this.DataContext.ProspectRatings.Attach(currentProspectRating, this.ChangeSet.GetOriginal(currentProspectRating));
        }

        public void DeleteProspectRating(ProspectRating prospectRating)
        {
            this.DataContext.ProspectRatings.Attach(prospectRating);
            this.DataContext.ProspectRatings.DeleteOnSubmit(prospectRating);
        }

        #endregion

        #region ProspectStatus
        /// <summary>
        /// Statuses have no insert or delete operation of their own; new and removed statuses go
        /// through PipelineStatusAdd and PipelineStatusDelete below.
        /// </summary>
        public IQueryable<PipelineStatus> GetProspectStatus()
        {
            return this.DataContext.PipelineStatus.OrderBy(c => c.StatusNum);
        }

        public void UpdateProspectStatus(PipelineStatus currentProspectStatus)
        {
            this.DataContext.PipelineStatus.Attach(currentProspectStatus, this.ChangeSet.GetOriginal(currentProspectStatus));
        }

        /// <summary>
        /// As an invoke operation this runs at once when called and is not part of a change set
        /// submit.
        /// </summary>
        [Invoke]
        public int? PipelineStatusAdd()
        {
            // Starts as null and is passed by reference, so after the call it holds whatever id
            // the context method wrote back; that value is what the client gets.
            int? recordId = null;
            // Called with the current user's id and an empty string; a return code of zero counts
            // as success.
            int returnValue = this.DataContext.PipelineStatusAdd(CurrentUser.UserID, "", ref recordId);
            // Any non-zero code, for example 1 or -1, is handed to ThrowExceptionFromErrorID, so
            // recordId is returned only after a zero result.
            if (returnValue != 0)
                ThrowExceptionFromErrorID(returnValue);
            return recordId;
        }


        [Invoke]
        public void PipelineStatusDelete(int statusId)
        {
            // Sends the current user's id and the status id; the same zero-means-success rule as
            // in PipelineStatusAdd applies.
            int returnValue = this.DataContext.PipelineStatusDelete(CurrentUser.UserID, statusId);
            if (returnValue != 0)
                ThrowExceptionFromErrorID(returnValue);
        }

        #endregion

        #region  QualityLevel
        public IQueryable<QualityLevel> GetQualityLevels()
        {
            return this.DataContext.QualityLevels;
        }

        public void InsertQualityLevel(QualityLevel qualityLevel)
        {
            this.DataContext.QualityLevels.InsertOnSubmit(qualityLevel);
        }

        public void UpdateQualityLevel(QualityLevel currentQualityLevel)
        {
            this.DataContext.QualityLevels.Attach(currentQualityLevel, this.ChangeSet.GetOriginal(currentQualityLevel));
        }

        public void DeleteQualityLevel(QualityLevel qualityLevel)
        {
            this.DataContext.QualityLevels.Attach(qualityLevel);
            this.DataContext.QualityLevels.DeleteOnSubmit(qualityLevel);
        }
        #endregion

        #region Region
        public IQueryable<Region> GetRegions()
        {
            return this.DataContext.Regions.OrderBy(c => c.RegionName);
        }

        public void InsertRegion(Region region)
        {
            this.DataContext.Regions.InsertOnSubmit(region);
        }

        public void UpdateRegion(Region currentRegion)
        {
            this.DataContext.Regions.Attach(currentRegion, this.ChangeSet.GetOriginal(currentRegion));
        }

        public void DeleteRegion(Region region)
        {
            this.DataContext.Regions.Attach(region);
            this.DataContext.Regions.DeleteOnSubmit(region);
        }

        #endregion

        #region ResActType
        public IQueryable<ResActType> GetResActTypes()
        {
            return this.DataContext.ResActTypes.OrderBy(c => c.ResActName);
        }

        public void InsertResActType(ResActType resActType)
        {
            this.DataContext.ResActTypes.InsertOnSubmit(resActType);
        }

        public void UpdateResActType(ResActType currentResActType)
        {
            this.DataContext.ResActTypes.Attach(currentResActType, this.ChangeSet.GetOriginal(currentResActType));
        }

        public void DeleteResActType(ResActType resActType)
        {
            this.DataContext.ResActTypes.Attach(resActType);
            this.DataContext.ResActTypes.DeleteOnSubmit(resActType);
        }

        #endregion

        #region ResourceActivityType
        public IQueryable<ResourceActivityType> GetResourceActivityTypes()
        {
            return this.DataContext.ResourceActivityTypes.OrderBy(c => c.ActivityName);
        }

        public void InsertResourceActivityType(ResourceActivityType resourceActivityType)
        {
            this.DataContext.ResourceActivityTypes.InsertOnSubmit(resourceActivityType);
        }

        public void UpdateResourceActivityType(ResourceActivityType currentResourceActivityType)
        {
            this.DataContext.ResourceActivityTypes.Attach(currentResourceActivityType, this.ChangeSet.GetOriginal(currentResourceActivityType));
        }

        public void DeleteResourceActivityType(ResourceActivityType resourceActivityType)
        {
            this.DataContext.ResourceActivityTypes.Attach(resourceActivityType);
            this.DataContext.ResourceActivityTypes.DeleteOnSubmit(resourceActivityType);
        }

        #endregion

        #region ResRole
        public IQueryable<ResRole> GetResRoles()
        {
            return this.DataContext.ResRoles;
        }

        public void InsertResRole(ResRole resRole)
        {
            this.DataContext.ResRoles.InsertOnSubmit(resRole);
        }

        public void UpdateResRole(ResRole currentResRole)
        {
            this.DataContext.ResRoles.Attach(currentResRole, this.ChangeSet.GetOriginal(currentResRole));
        }

        public void DeleteResRole(ResRole resRole)
        {
            this.DataContext.ResRoles.Attach(resRole);
            this.DataContext.ResRoles.DeleteOnSubmit(resRole);
        }

        #endregion

        #region Ress
        public IQueryable<Ress> GetResses()
        {
            return this.DataContext.Resses;
        }

        public void InsertRess(Ress ress)
        {
            this.DataContext.Resses.InsertOnSubmit(ress);
        }

        public void UpdateRess(Ress currentRess)
        {
            this.DataContext.Resses.Attach(currentRess, this.ChangeSet.GetOriginal(currentRess));
        }

        public void DeleteRess(Ress ress)
        {
            this.DataContext.Resses.Attach(ress);
            this.DataContext.Resses.DeleteOnSubmit(ress);
        }

        #endregion

        #region SysJobProduct
        public IQueryable<SysJobProduct> GetSysJobProducts()
        {
            return this.DataContext.SysJobProducts.OrderBy(c => c.Product);
        }

        public void InsertSysJobProduct(SysJobProduct sysJobProduct)
        {
            this.DataContext.SysJobProducts.InsertOnSubmit(sysJobProduct);
        }

        public void UpdateSysJobProduct(SysJobProduct currentSysJobProduct)
        {
            this.DataContext.SysJobProducts.Attach(currentSysJobProduct, this.ChangeSet.GetOriginal(currentSysJobProduct));
        }

        public void DeleteSysJobProduct(SysJobProduct sysJobProduct)
        {
            this.DataContext.SysJobProducts.Attach(sysJobProduct);
            this.DataContext.SysJobProducts.DeleteOnSubmit(sysJobProduct);
        }

        #endregion

        #region SysJobProStatus
        public IQueryable<SysJobProStatus> GetSysJobProStatus()
        {
            return this.DataContext.SysJobProStatus.OrderBy(c => c.Prostatus);
        }

        public void InsertSysJobProStatus(SysJobProStatus sysJobProStatus)
        {
            this.DataContext.SysJobProStatus.InsertOnSubmit(sysJobProStatus);
        }

        public void UpdateSysJobProStatus(SysJobProStatus currentSysJobProStatus)
        {
            this.DataContext.SysJobProStatus.Attach(currentSysJobProStatus, this.ChangeSet.GetOriginal(currentSysJobProStatus));
        }

        public void DeleteSysJobProStatus(SysJobProStatus sysJobProStatus)
        {
            this.DataContext.SysJobProStatus.Attach(sysJobProStatus);
            this.DataContext.SysJobProStatus.DeleteOnSubmit(sysJobProStatus);
        }

        #endregion

        #region SysProcSaleType
        public IQueryable<SysProcSaleType> GetSysProcSaleTypes()
        {
            return this.DataContext.SysProcSaleTypes;
        }

        public void InsertSysProcSaleType(SysProcSaleType sysProcSaleType)
        {
            this.DataContext.SysProcSaleTypes.InsertOnSubmit(sysProcSaleType);
        }

        public void UpdateSysProcSaleType(SysProcSaleType currentSysProcSaleType)
        {
            this.DataContext.SysProcSaleTypes.Attach(currentSysProcSaleType, this.ChangeSet.GetOriginal(currentSysProcSaleType));
        }

        public void DeleteSysProcSaleType(SysProcSaleType sysProcSaleType)
        {
            this.DataContext.SysProcSaleTypes.Attach(sysProcSaleType);
            this.DataContext.SysProcSaleTypes.DeleteOnSubmit(sysProcSaleType);
        }

        #endregion

        #region SysRessGrp
        public IQueryable<SysRessGrp> GetSysRessGrps()
        {
            return this.DataContext.SysRessGrps.OrderBy(c => c.GrpName);
        }

        public void InsertSysRessGrp(SysRessGrp sysRessGrp)
        {
            this.DataContext.SysRessGrps.InsertOnSubmit(sysRessGrp);
            // Unlike the other insert operations, this one writes immediately: SubmitChanges sends
            // everything the context has queued so far, not only this group.
            this.DataContext.SubmitChanges();
        }

        public void UpdateSysRessGrp(SysRessGrp currentSysRessGrp)
        {
            this.DataContext.SysRessGrps.Attach(currentSysRessGrp, this.ChangeSet.GetOriginal(currentSysRessGrp));
            // Submits straight after the attach, so the update reaches the database inside this
            // call rather than at the end of the change set.
            this.DataContext.SubmitChanges();
        }

        public void DeleteSysRessGrp(SysRessGrp sysRessGrp)
        {
            this.DataContext.SysRessGrps.Attach(sysRessGrp);
            this.DataContext.SysRessGrps.DeleteOnSubmit(sysRessGrp);
            // The delete is likewise written at once; if SubmitChanges throws, the exception
            // leaves this method and the row stays.
            this.DataContext.SubmitChanges();
        }
        #endregion    

        #region TimeRegRate
        public IQueryable<TimeRegRate> GetTimeRegRates()
        {
            // Retired rates are filtered out in the query, so a client never sees or edits them
            // through this method; results are ordered by RecId.
            return this.DataContext.TimeRegRates.Where(c => c.Retired == false).OrderBy(c => c.RecId);
        }

        public void InsertTimeRegRate(TimeRegRate timeRegRate)
        {
            this.DataContext.TimeRegRates.InsertOnSubmit(timeRegRate);
        }

        public void UpdateTimeRegRate(TimeRegRate currentTimeRegRate)
        {
            this.DataContext.TimeRegRates.Attach(currentTimeRegRate, this.ChangeSet.GetOriginal(currentTimeRegRate));
        }

        public void DeleteTimeRegRate(TimeRegRate timeRegRate)
        {
            this.DataContext.TimeRegRates.Attach(timeRegRate);
            this.DataContext.TimeRegRates.DeleteOnSubmit(timeRegRate);
        }

        #endregion

        /// <summary>
        /// Asks the context's SetupBasicUpdate to relink records of the list given by RefId from
        /// RecordID to ReplacementID, acting as the current user.
        /// </summary>
        public void SetupDelete(int RefId, int RecordID, int ReplacementID)
        {
            // recId is passed by reference and set to RecordID before the call, so the zero it
            // starts with is never used.
            System.Nullable<int> recId = 0;

            // message is also passed by reference; neither it nor recId is read after the call, so
            // only the return code decides the outcome.
            var message = "";

            recId = RecordID;
            var type = 3; // update will only relink the key

            // The empty string is passed in the name position of the call, and type 3 selects the
            // relink behaviour named in the comment above.
            int returnValue = this.DataContext.SetupBasicUpdate(CurrentUser.UserID, type, RefId, ref recId, "", ReplacementID, ref message);
            // A non-zero code, such as 2, becomes an exception through ThrowExceptionFromErrorID;
            // zero ends the method without result.
            if (returnValue != 0)
                ThrowExceptionFromErrorID(returnValue);
        }

        /// <summary>
        /// Runs the same relink call as SetupDelete, but as a query method that returns a sequence.
        /// </summary>
        public IQueryable<SysJobProduct> SetupTestDelete(int RefId, int RecordID, int ReplacementID)
        {
            System.Nullable<int> recId = 0;

            var message = "";

            recId = RecordID;
            var type = 3; // update will only relink the key

            int returnValue = this.DataContext.SetupBasicUpdate(CurrentUser.UserID, type, RefId, ref recId, "", ReplacementID, ref message);
            if (returnValue != 0)
                ThrowExceptionFromErrorID(returnValue);

            // The returned sequence is always empty; reaching this line only tells the caller that
            // SetupBasicUpdate returned zero.
            return new List<SysJobProduct>().AsQueryable();
        }

        // BEGIN: Resource Activity Category

        public IQueryable<ResourceActivityCategory> GetResourceActivityCategories()
        {
            // Categories are sorted by CategoryName, and the insert, update and delete operations
            // below follow the same attach pattern as the other lists.
            return this.DataContext.ResourceActivityCategories.OrderBy(c => c.CategoryName);
        }

        public void InsertResourceActivityCategory(ResourceActivityCategory resActCate)
        {
            this.DataContext.ResourceActivityCategories.InsertOnSubmit(resActCate);
        }

        public void UpdateResourceActivityCategory(ResourceActivityCategory resActCate)
        {
            this.DataContext.ResourceActivityCategories.Attach(resActCate, this.ChangeSet.GetOriginal(resActCate));
        }

        public void DeleteResourceActivityCategory(ResourceActivityCategory resActCate)
        {
            this.DataContext.ResourceActivityCategories.Attach(resActCate);
            this.DataContext.ResourceActivityCategories.DeleteOnSubmit(resActCate);
        }

        // END: Resource Activity Category

        // BEGIN: Resource Activity Threesome

        public IQueryable<ResourceActivityList> GetResourceActivityLists()
        {
            // Only a query exists for this set, sorted by ResourceId, so clients can read these
            // rows but cannot change them through this service.
            return this.DataContext.ResourceActivityLists.OrderBy(c => c.ResourceId);
        }

        // END: Resource Activity Threesome



        [Invoke]
        public void PipelineRessourceActivityTypeDeleteSP(int resourceActivityTypeIdOld, int resourceActivityTypeIdNew)
        {
            // Hands the current user's id, the old type id and the new type id to the context
            // method ResourceActivityTypeReplace, which does the replacement in one call.
            this.DataContext.ResourceActivityTypeReplace(CurrentUser.UserID, resourceActivityTypeIdOld, resourceActivityTypeIdNew); ;
        }


        #region Pipeline forecast finance accounts

        public IQueryable<Comp> GetCompanies()
        {
            // GetTable<Comp>() reaches the same table a named context property would; the
            // companies are returned sorted by CompName.
            return this.DataContext.GetTable<Comp>().OrderBy(c => c.CompName);
        }

        /// <summary>
        /// The budgets of every company; only the active ones when active is set.
        /// </summary>
        public IQueryable<FinBud> GetFinanceBudgets(bool active)
        {
            // When active is false the first condition is true for every row, so all budgets
            // return; when active is true only rows with IsActive set remain. Results sort by
            // CompId, then Title.
            return this.DataContext.GetTable<FinBud>().Where(b => !active || b.IsActive).OrderBy(b => b.CompId).ThenBy(b => b.Title);
        }

        /// <summary>
        /// The finance accounts of every company; without those already in the forecast summary when excludeUsed is set.
        /// </summary>
        public IQueryable<FinAccount> GetForecastFinAccounts(bool excludeUsed)
        {
            // Kept as an unexecuted table so the check below becomes a subquery in the same SQL
            // statement instead of loading the summary rows.
            var summary = this.DataContext.GetTable<PipelineForecastSummaryFinanceAccount>();
            // An account counts as used only when a summary row matches both AccId and CompId, so
            // the same AccId under another company still appears. With excludeUsed false the
            // filter passes every account.
            return this.DataContext.GetTable<FinAccount>()
                .Where(a => !excludeUsed || !summary.Any(s => s.AccId == a.AccId && s.CompId == a.CompId))
                .OrderBy(a => a.CompId).ThenBy(a => a.AccNo);
        }

        public IQueryable<PipelineForecastSummaryFinanceAccount> GetForecastSummaryAccounts()
        {
            return this.DataContext.GetTable<PipelineForecastSummaryFinanceAccount>();
        }

        /// <summary>
        /// Summary accounts use GetTable&lt;T&gt;() throughout, but the queued insert, attach and
        /// delete work as for the other lists.
        /// </summary>
        public void InsertPipelineForecastSummaryFinanceAccount(PipelineForecastSummaryFinanceAccount account)
        {
            this.DataContext.GetTable<PipelineForecastSummaryFinanceAccount>().InsertOnSubmit(account);
        }

        public void UpdatePipelineForecastSummaryFinanceAccount(PipelineForecastSummaryFinanceAccount account)
        {
            this.DataContext.GetTable<PipelineForecastSummaryFinanceAccount>().Attach(account, this.ChangeSet.GetOriginal(account));
        }

        public void DeletePipelineForecastSummaryFinanceAccount(PipelineForecastSummaryFinanceAccount account)
        {
            this.DataContext.GetTable<PipelineForecastSummaryFinanceAccount>().Attach(account);
            this.DataContext.GetTable<PipelineForecastSummaryFinanceAccount>().DeleteOnSubmit(account);
        }

        #endregion

        /// <summary>
        /// Deletes the business types, after pointing the resources that have one of them at the replacement.
        /// </summary>
        [Invoke]
        public void BusinessDeleteAndReplace(IEnumerable<int> deleteId, int replaceId)
        {
            // The replacement id is removed from the list so it is never deleted; for deleteId {3,
            // 4, 7} and replaceId 7, ids becomes {3, 4}. ToList fixes the list so Contains can be
            // sent to SQL as a list of values.
            var ids = deleteId.Where(id => id != replaceId).ToList();
            // Only resources whose BranchekodeID has a value in ids are loaded and tracked;
            // resources with no value or another value are left alone.
            foreach (var ress in this.DataContext.Resses.Where(r => r.BranchekodeID.HasValue && ids.Contains(r.BranchekodeID.Value)))
            {
                // Setting the tracked property marks the resource changed; the update is written
                // with the deletions by the single SubmitChanges below.
                ress.BranchekodeID = replaceId;
            }
            // Queues deletion of every business whose BusinessId is in ids; an empty ids, for
            // example when deleteId held only the replacement, matches nothing.
            this.DataContext.Businesses.DeleteAllOnSubmit(this.DataContext.Businesses.Where(b => ids.Contains(b.BusinessId)));
            // One submit writes both the relinked resources and the deleted businesses; if it
            // fails, the exception reaches the caller.
            this.DataContext.SubmitChanges();
        }
    }
    /// <summary>
    /// Property bag with no behaviour of its own: SetNewProbability is nullable and may be left
    /// unset, while StatusId and StatusNum default to zero and StatusName to null.
    /// </summary>
    public class ProspectStatusEx
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public int StatusNum { get; set; }
        public double? SetNewProbability { get; set; }
    }
}
