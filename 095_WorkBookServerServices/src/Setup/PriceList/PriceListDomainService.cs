/*
 * Serves the price list setup screens as a domain service open only to authenticated users in the
 * Employee role. Its query methods return sorted or filtered IQueryable sets from the LINQ to SQL
 * context, and its Insert, Update and Delete methods run for entities in a client's submitted
 * change set. Many writes go through stored procedures that take the current user's ID and return
 * an integer code, and failing codes are passed to ThrowExceptionFromErrorID. Other writes attach
 * client entities with ChangeSet.GetOriginal so the old and new values can be compared, and a few
 * methods call SubmitChanges themselves. Invoke methods expose price lookups, duplication,
 * blocking and bulk access updates as direct calls.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.Data;
using WorkBook.Utility;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
// using WorkBook.Server.Services.Hubs; (namespace held by no part)
using WorkBook.Server.Services;
// using WorkBook.Utility.EventArguments; (namespace held by no part)
using WorkBook.StorageProvider;


namespace WorkBook.Server.Services.Setup.PriceList
{
    // Implements application logic using the PriceListDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class PriceListDomainService : WorkBookDomainService<PriceListDataClassesDataContext>
    {
        /// <summary>
        /// Returns the whole access table unfiltered; a client query is composed onto this
        /// IQueryable before it runs.
        /// </summary>
        public IQueryable<PricelistCustomerAccess> GetPricelistCustomerAccess()
        {

            return this.DataContext.PricelistCustomerAccesses;
        }

        public void DeletePricelistCustomerAccess(PricelistCustomerAccess customerAccess)
        {
            // The entity arrives detached from the client, and LINQ to SQL only deletes entities
            // the context tracks, so it is attached before DeleteOnSubmit queues the delete.
            DataContext.PricelistCustomerAccesses.Attach(customerAccess);
            DataContext.PricelistCustomerAccesses.DeleteOnSubmit(customerAccess);
           
        }

        public void InsertPricelistCustomerAccess(PricelistCustomerAccess customerAccess)
        {
            // Only queued here; the row is written when the context's changes are submitted.
            this.DataContext.PricelistCustomerAccesses.InsertOnSubmit(customerAccess);
        }

        public IQueryable<Currency> GetCurrencies(bool excludeBlocked)
        {
            // When excludeBlocked is false the second test is true for every row, so all
            // currencies return; when it is true, only rows with IsBlocked false pass. Either way
            // they are sorted by IsoCode.
            return this.DataContext.Currencies.Where(c => !c.IsBlocked || !excludeBlocked).OrderBy(c => c.IsoCode);
        }

        public IQueryable<Pricelist> GetPricelists()
        {
            // Eager loading makes each price list arrive with its Currency and Job in the same
            // query. LINQ to SQL rejects changes to LoadOptions once the context has run a query,
            // so this must come before any other query on this context instance.
            var options = new DataLoadOptions();
            options.LoadWith<Pricelist>(x => x.Currency);
            options.LoadWith<Pricelist>(x => x.Job);
            this.DataContext.LoadOptions = options;

            return this.DataContext.Pricelists.OrderBy(x => x.PriceListName);
        }


        public IQueryable<Pricelist> GetPricelistsById(int jobid)
        {
            // Loads only Currency with each price list; setting LoadOptions replaces any options
            // set earlier on the same context, such as those from GetPricelists.
            var options = new DataLoadOptions();
            options.LoadWith<Pricelist>(x => x.Currency);
            this.DataContext.LoadOptions = options;

            return this.DataContext.Pricelists.OrderBy(x => x.PriceListName).Where(x => x.JobId == jobid);

        }

        public void DeletePricelist(Pricelist pricelist)
        {            
            // Deletion goes through the stored procedure, not the context, so nothing is queued
            // for submit; 0 means success and any other code is passed to
            // ThrowExceptionFromErrorID.
            int result = DataContext.PricelistDelete(CurrentUser.UserID, pricelist.PriceListId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public int InsertPricelistWithSP(Pricelist pricelist, decimal? hour, decimal? materialsUnitSale, decimal? externalProfitFactor, decimal? externalCost)
        {

            // Filled by the procedure through the ref output parameter with the new price list's
            // ID; if it is still null after a zero result, Identity.Value throws
            // InvalidOperationException.
            int? Identity = new int?();
            // Only the name and currency are taken from the entity; the four rates come as
            // separate arguments and may be null.
            int result = DataContext.PriceListAdd(CurrentUser.UserID, pricelist.PriceListName, pricelist.CurrencyId,
                                    hour, materialsUnitSale, externalProfitFactor, externalCost,  ref Identity);
            
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return Identity.Value;
        }

        /// <summary>
        /// Block the pricelist
        /// </summary>
        /// <param name="pricelistId">The pricelist id</param>
        [Invoke]
        public void blockPricelistSP(int? pricelistId)
        {
            // pricelistId may be null and is passed on as given; the result code follows the same
            // zero-means-success rule.
            int result = DataContext.PricelistBlock(CurrentUser.UserID, pricelistId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }
        public void UpdatePricelist(Pricelist pricelist)
        {

            // Only a change of IsBlocked from false to true takes the procedure path, and then the
            // entity is not attached, so other edited fields in the same update are not written by
            // the context. Any other change, unblocking included, is attached with its original
            // for a normal update.
            if (pricelist.IsBlocked && !ChangeSet.GetOriginal(pricelist).IsBlocked)
            {
                int result = DataContext.PricelistBlock(CurrentUser.UserID, pricelist.PriceListId);
                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }
            }
            else
            {
                this.DataContext.Pricelists.Attach(pricelist, ChangeSet.GetOriginal(pricelist));
            }
            
        }

        [Invoke]
        public int DuplicatePricelist(int pricelistId, string newName, int currencyId, bool copySettings)
        {
            int? identity = new int?();
            // The company from CurrentCompanyId goes to the procedure along with the copy options;
            // the new list's ID comes back through identity and is read after the code check, as
            // in InsertPricelistWithSP.
            int result = DataContext.PricelistDuplicate(CurrentUser.UserID, pricelistId, newName, currencyId, copySettings,ref identity,null,CurrentCompanyId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return identity.Value;
        }


        public int PriceListAddJob(int pricelistId, int currencyId, int jobId)
        {
            // Starts at 0 rather than null.
            int? PriceListDataId=new int?(0);
            int result = DataContext.PriceListAddJob(CurrentUser.UserID, jobId, pricelistId, currencyId, ref PriceListDataId);
             // Only positive codes are passed to ThrowExceptionFromErrorID here; zero and negative
             // returns fall through and the output ID is returned.
             if (result>0)
            {
                ThrowExceptionFromErrorID(result);
            }
             return PriceListDataId.Value;
        }

        #region Pricelist Setup

        public IQueryable<GetPricelistDataSetupListResult> GetPricelistsSetup(int priceListId)
        {
            // Rows come sorted by DataLevel, then SourceType, then SourceRefName, so rows of one
            // level and source type sit together with their sources in name order.
            IQueryable<GetPricelistDataSetupListResult> PriceListSetupList = from dataSetup in  this.DataContext.GetPricelistDataSetupList(priceListId).OrderBy(x=> x.DataLevel).ThenBy(x=> x.SourceType).ThenBy(x=> x.SourceRefName) select dataSetup;
            return PriceListSetupList;  
        }

        [Invoke]
        public void InsertPricelistsSetup(string actIds, int? priceListId, int? sourceType, int? sourceRefId, int? sourcePriority, DateTime? fromDate,
                                                    decimal? hourSale, decimal? materialUnitSale, decimal? externalProfitFactor, decimal? externalCost)
        {
            // Passes the setup values straight to the procedure, with actIds as a single string
            // and one argument fixed at null.
            this.DataContext.PriceListDataAdd(CurrentUser.UserID, priceListId,  sourceType, sourceRefId, sourcePriority,actIds,null,
                                                    fromDate, hourSale, materialUnitSale, externalProfitFactor, externalCost);
        }

        public void UpdatePricelistsSetupQuery(GetPricelistDataSetupListResult pricelistDataSetup)
        {
            // The client sends a procedure result row, not a tracked entity, so the matching
            // PricelistData row is loaded by ID and its fields are copied over; if no row matches,
            // the method returns without writing anything.
            PricelistData pricelistData = this.DataContext.PricelistDatas.Where(x => x.PricelistDataId == pricelistDataSetup.PricelistDataId).FirstOrDefault();

            if (pricelistData == null)
            {
                return;
            }

            // FromDate and IsActive are nullable in the result row; .Value throws
            // InvalidOperationException when either is null, before anything is saved.
            pricelistData.FromDate = pricelistDataSetup.FromDate.Value;
            pricelistData.HourSale = pricelistDataSetup.HourSale;
            pricelistData.MaterialsUnitSale = pricelistDataSetup.MaterialsUnitSale;
            pricelistData.ExternalProfitFactor = pricelistDataSetup.ExternalProfitFactor;
            pricelistData.ExternalCost = pricelistDataSetup.ExternalCost;
            pricelistData.HourSaleIC = pricelistDataSetup.HourSaleIC;
            pricelistData.IsActive = pricelistDataSetup.IsActive.Value;

            // Submits at once instead of waiting for the change set, so each edited row is saved
            // in its own SubmitChanges call.
            this.DataContext.SubmitChanges();
        }

        public IQueryable<GetPriceDataSourceRefListResult> GetPriceDataSourceRefList(int refid)
        {
            return this.DataContext.GetPriceDataSourceRefList(refid);
            
        }

        #region pricelist activities

        public IQueryable<PriceListGridSource> GetAct()
        {
            //naplním zoznam z inštancie activity...
            List<PriceListGridSource> activityPriceList = new List<PriceListGridSource>();

            // Only active activities are read; the foreach runs the query once and copies each
            // row.
            var iqAct =from  act in  this.DataContext.PriceListActs.Where(x => x.IsActive) select act;

            foreach (PriceListAct act in iqAct)
            {
                
                PriceListGridSource newAct = new PriceListGridSource();
                
                newAct.ActTxt = act.ActTxt;
                newAct.AID = act.AID;
                    
                //Nastav na false
                newAct.Selected = false;

                activityPriceList.Add(newAct);
            }

            // The result is an in-memory list, so any client query composed onto it runs over
            // these objects rather than the database, and every row starts with Selected false.
            return activityPriceList.AsQueryable();
        }

        public void UpdatePriceListGridSource(PriceListGridSource source)
        {
        }
        #endregion

        #region
        /// <summary>
        /// Vrati zoznam dostupnych oddeleni - zoradene
        /// </summary>
        /// <returns>IQueryable</returns>
        public IQueryable<RessSelAfd> GetDepartments()
        {
            return this.DataContext.RessSelAfds.OrderBy(r => r.AfdNavn);
        }
        #endregion
       
        #endregion

        #region Insert missing invoice or pricelist lines

        public int InsertMissingInvoiceOrPriceQuoteLines(bool? parameterType, int? parameterValue, bool? ignoreExistingRecords, int? pricelistId)
        {
            // ReturnValue is cast to int, so a null ReturnValue makes the cast throw
            // NullReferenceException; on success the method returns 0, because any nonzero code
            // goes to ThrowExceptionFromErrorID first.
            int result = (int)this.DataContext.InsertMissingInvoiceOrPriceQuoteLines(parameterType, parameterValue, ignoreExistingRecords, pricelistId).ReturnValue;
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return result;
        }

        #endregion
        #region customer group access

        public IQueryable<GetPricelistCustomerAccessResult> GetPriceListCustomerAccessFromSP(int priceListId)
        {
            // Each row carries IsSelected for one customer; edits to it come back through
            // UpdateGetPricelistCustomerAccessResult.
            return this.DataContext.GetPricelistCustomerAccess(priceListId);
        }

        public void UpdateGetPricelistCustomerAccessResult(GetPricelistCustomerAccessResult result)
        {
            // Compares against the original sent with the change set; when IsSelected is unchanged
            // no procedure is called, and other fields of the row are not saved.
            GetPricelistCustomerAccessResult originalData = this.ChangeSet.GetOriginal(result);

            if (originalData.IsSelected != result.IsSelected)
            {
                // Here only negative codes count as errors; zero and positive returns are
                // accepted.
                int resultOp = this.DataContext.PricelistCustomerAccessUpdate(CurrentUser.UserID,result.PriceListId, result.CustId, result.IsSelected);
                //V prípade nepovolenej práce s daným objektom hod ErrorID
                if (resultOp < 0)
                {
                    ThrowExceptionFromErrorID(resultOp);
                }

            }
            


        }


        [Invoke]
        public void UpdateAllPricelistCustomerAccessResult(int priceListId, bool selected)
        {
            // Sets IsSelected for every customer of the list in one procedure call;
            // SelectAllUsingThisPriceListId and DeselectAllUsingThisPriceListId call the same
            // procedure with true and false.
            int resultOp = this.DataContext.PricelistCustomerAccessUpdateAll(CurrentUser.UserID, priceListId, selected);
            //V prípade nepovolenej práce s daným objektom hod ErrorID
            if (resultOp < 0)
            {
                ThrowExceptionFromErrorID(resultOp);
            }

        }

        #endregion

        #region EmployeePriceGroup



        public IQueryable<EmpPriceGroup> GetEmpPriceGroupIsActive()
       {
         return this.DataContext.EmpPriceGroups.Where(e => e.IsActive == true);
       }

        public IQueryable<EmpPriceGroupList> GetEmpPriceGroupList()
        {
            // Sorted by SortIndex, with ties broken by EmpName.
            return this.DataContext.EmpPriceGroupLists.OrderBy(e => e.SortIndex).ThenBy(n => n.EmpName);
        }

        public void UpdateEmpPriceGroupList(EmpPriceGroupList e)
        {
            // Attaching with the original lets LINQ to SQL compare old and new values and update
            // the changed row on submit.
            this.DataContext.EmpPriceGroupLists.Attach(e, this.ChangeSet.GetOriginal(e));

        }

        //Display Employeepricegroup choose for description
        public IQueryable<EmpPriceGroup> GetEmpPriceGroup()
        {
            return this.DataContext.EmpPriceGroups;
        }

        public void UpdateEmpPriceGroup(EmpPriceGroup e)
        {
            this.DataContext.EmpPriceGroups.Attach(e, this.ChangeSet.GetOriginal(e));
        }

        [Invoke]
        public void DeactivateEmpPriceGroup(int id)
        {

            // Deactivation is done by the procedure from the ID alone, not by a change-set update.
            this.DataContext.EmpPriceGroupDeactivate(CurrentUser.UserID, id);
        }

        public void InsertEmpPriceGroup(EmpPriceGroup e)
        {
            this.DataContext.EmpPriceGroups.InsertOnSubmit(e);
            // SubmitChanges runs at once, so the new group, along with any other change already
            // pending on this context, is written immediately.
            this.DataContext.SubmitChanges();

        }

        #endregion

        #region Customer access and defaults

        [Invoke]
        public void SelectAllUsingThisPriceListId(int priceListId)
        {
            int resultOp = this.DataContext.PricelistCustomerAccessUpdateAll(CurrentUser.UserID, priceListId, true);
            if (resultOp < 0)
            {
                ThrowExceptionFromErrorID(resultOp);
            }
        }

        [Invoke]
        public void DeselectAllUsingThisPriceListId(int priceListId)
        {
            int resultOp = this.DataContext.PricelistCustomerAccessUpdateAll(CurrentUser.UserID, priceListId, false);
            if (resultOp < 0)
            {
                ThrowExceptionFromErrorID(resultOp);
            }
        }

        [Invoke]
        public void DeselectAllWithoutActiveJobsUsingThisPriceListId(int priceListId)
        {
            // This procedure's code uses the zero-means-success rule, unlike the two access calls
            // above, which accept positive codes.
            int result = this.DataContext.DeselectAllWithoutActiveJobsUsingThisPriceListId(CurrentUser.UserID, priceListId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// The customers that have access to the price list (the customer sidebar).
        /// </summary>
        public IQueryable<Customer> GetCustomerAccess(int pricelistId)
        {
            // Any becomes an existence test per customer, so each customer appears once however
            // many access rows it has for the list, sorted by CustName.
            return from c in this.DataContext.Customers
                   where this.DataContext.PricelistCustomerAccesses.Any(a => a.PricelistId == pricelistId && a.CustomerId == c.CustId)
                   orderby c.CustName
                   select c;
        }

        /// <summary>
        /// The active customers with their default price list (the default price list tab).
        /// </summary>
        public IQueryable<Customer> GetCustomerDefaultPriceList()
        {
            return this.DataContext.Customers.Where(c => c.IsActive).OrderBy(c => c.CustName);
        }

        public void UpdateCustomer(Customer customer)
        {
            // Attached with its original, so only changed values are compared and written on
            // submit.
            this.DataContext.Customers.Attach(customer, this.ChangeSet.GetOriginal(customer));
        }

        /// <summary>
        /// The price lists a customer's default may be set to.
        /// </summary>
        public IQueryable<PricelistForCustomer> GetPriceListForCustomerDefault()
        {
            return this.DataContext.PricelistForCustomers.Where(p => !p.IsBlocked).OrderBy(p => p.PriceListName);
        }

        #endregion

        #region Priorities

        /// <summary>
        /// The priorities already taken in the price list, per source type.
        /// </summary>
        public IQueryable<PriorityList> GetAvailablePriorityValues(int pricelistId)
        {
            // Only rows with both SourcePriority and SourceType set are used, and Distinct
            // collapses repeats: two rows with priority 1 and source type 2 give one PriorityList.
            return (from d in this.DataContext.PricelistDatas
                    where d.PricelistId == pricelistId && d.SourcePriority != null && d.SourceType != null
                    select new PriorityList { Priority = d.SourcePriority.Value, SourceType = d.SourceType.Value }).Distinct();
        }

        [Invoke]
        public bool checkIfPriorityExistsOnAnotherExeption(int priceListId, int datalevel, int priority, int SourceType)
        {
            // True when any row of the list already has the same data level, priority and source
            // type.
            return this.DataContext.PricelistDatas.Any(d => d.PricelistId == priceListId && d.DataLevel == datalevel
                                                          && d.SourcePriority == priority && d.SourceType == SourceType);
        }

        [Invoke]
        public void PricelistMultiCreateNewRatesSP(int? PriceListId, DateTime? EffectFromDate, decimal? IncreacePricePrc, int? RoundAmountTo)
        {
            // All four arguments may be null and reach the procedure as given; nonzero codes are
            // passed on.
            int result = this.DataContext.PricelistMultiCreateNewRates(CurrentUser.UserID, PriceListId, EffectFromDate, IncreacePricePrc, RoundAmountTo);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        #endregion

        #region Price test sidebar

        public IQueryable<ActSidebar> GetActivity()
        {
            return this.DataContext.ActSidebars.Where(a => a.IsActive).OrderBy(a => a.ActTxt);
        }

        public IQueryable<EmpSidebar> GetEmp()
        {
            return this.DataContext.EmpSidebars.Where(e => e.IsActive).OrderBy(e => e.EmpName);
        }

        public IQueryable<CurrencySidebar> GetCurrency()
        {
            return this.DataContext.CurrencySidebars.Where(c => !c.IsBlocked).OrderBy(c => c.IsoCode);
        }

        [Invoke]
        public bool doesJobIdExist(int jobId)
        {
            // Any translates to an existence check, so no job row is loaded.
            return this.DataContext.Jobs.Any(j => j.JobID == jobId);
        }

        [Invoke]
        public decimal GetPriceHourCost(int? jobId, int? activityId, int? resourceId, DateTime? priceLookupDate, int? currencyId)
        {
            // GetValueOrDefault turns a null from the database function into 0, so a missing price
            // and a price of zero look the same to the caller.
            return this.DataContext.GetPriceHourCost(jobId, activityId, resourceId, priceLookupDate, currencyId).GetValueOrDefault();
        }

        [Invoke]
        public decimal GetPriceHourSale(int? jobId, int? activityId, int? resourceId, int? priceListId, DateTime? priceLookupDate, int? currencyId)
        {
            // Same null-to-0 rule; the sale lookups also take priceListId.
            return this.DataContext.GetPriceHourSale(jobId, activityId, resourceId, priceListId, priceLookupDate, currencyId).GetValueOrDefault();
        }

        [Invoke]
        public decimal GetPriceHourSaleIC(int? jobId, int? activityId, int? resourceId, int? priceListId, DateTime? priceLookupDate, int? currencyId)
        {
            return this.DataContext.GetPriceHourSaleIC(jobId, activityId, resourceId, priceListId, priceLookupDate, currencyId).GetValueOrDefault();
        }

        [Invoke]
        public decimal GetPriceMaterialsUnitSale(int? jobId, int? activityId, int? resourceId, int? priceListId, DateTime? priceLookupDate, int? currencyId)
        {
            return this.DataContext.GetPriceMaterialsUnitSale(jobId, activityId, resourceId, priceListId, priceLookupDate, currencyId).GetValueOrDefault();
        }

        [Invoke]
        public decimal GetPriceExternalCost(int? jobId, int? activityId, int? resourceId, int? priceListId, DateTime? priceLookupDate, int? currencyId)
        {
            return this.DataContext.GetPriceExternalCost(jobId, activityId, resourceId, priceListId, priceLookupDate, currencyId).GetValueOrDefault();
        }

        [Invoke]
        public decimal GetPriceExternalProfitFactor(int? jobId, int? activityId, int? resourceId, int? priceListId, DateTime? priceLookupDate)
        {
            // This lookup takes no currencyId, unlike the other price lookups, and also returns 0
            // for null.
            return this.DataContext.GetPriceExternalProfitFactor(jobId, activityId, resourceId, priceListId, priceLookupDate).GetValueOrDefault();
        }

        #endregion

        #region Invoice titles

        public IQueryable<Lang> GetLang()
        {
            return this.DataContext.Langs.OrderBy(l => l.LangName);
        }

        public IQueryable<SetupInvoiceTitle> GetSetupInvoice(int? langFilter)
        {
            // A null langFilter makes the first test true for every row, so all titles return;
            // otherwise only titles whose LCID equals it are returned.
            return this.DataContext.SetupInvoiceTitles.Where(t => langFilter == null || t.LCID == langFilter);
        }

        public void InsertSetupInvoiceTitle(SetupInvoiceTitle title)
        {
            this.DataContext.SetupInvoiceTitles.InsertOnSubmit(title);
        }

        public void UpdateSetupInvoiceTitle(SetupInvoiceTitle title)
        {
            this.DataContext.SetupInvoiceTitles.Attach(title, this.ChangeSet.GetOriginal(title));
        }

        public void DeleteSetupInvoiceTitle(SetupInvoiceTitle title)
        {
            // Attached first for the same reason as in DeletePricelistCustomerAccess.
            this.DataContext.SetupInvoiceTitles.Attach(title);
            this.DataContext.SetupInvoiceTitles.DeleteOnSubmit(title);
        }

        public IQueryable<SetupInvoiceTitleView> GetSetupInvoiceTitle(int? langFilter)
        {
            // Same filter as GetSetupInvoice, sorted by LangName then EnumVal.
            return this.DataContext.SetupInvoiceTitleViews.Where(t => langFilter == null || t.LCID == langFilter).OrderBy(t => t.LangName).ThenBy(t => t.EnumVal);
        }

        /// <summary>
        /// An edited row of the view is written to its SetupInvoiceTitle row (title and default flag).
        /// </summary>
        public void UpdateSetupInvoiceTitleView(SetupInvoiceTitleView view)
        {
            // The view row is not a table entity, so the tracked SetupInvoiceTitle is loaded by ID
            // and changed; Single throws if no row or more than one matches. Nothing is submitted
            // here, so the change is written when the context's changes are submitted.
            SetupInvoiceTitle title = this.DataContext.SetupInvoiceTitles.Single(t => t.SetupInvoiceTitleId == view.SetupInvoiceTitleId);
            title.TypeTitle = view.TypeTitle;
            title.IsDefault = view.IsDefault;
        }

        /// <summary>
        /// The default title of the language (the add dialog's suggestion); null when the language has none.
        /// </summary>
        [Invoke]
        public string GetDefaultSetupInvoiceTitle(int lcid)
        {
            // If several titles of the language are marked default, no ordering fixes which one is
            // returned.
            return this.DataContext.SetupInvoiceTitles.Where(t => t.LCID == lcid && t.IsDefault).Select(t => t.TypeTitle).FirstOrDefault();
        }

        [Invoke]
        public void MultiDeleteSetupInvoiceTitle(IEnumerable<int> invoiceIds)
        {
            // The IDs are copied to a list once so the query gets a fixed set for Contains, which
            // LINQ to SQL sends as an IN list; an empty input deletes nothing.
            var ids = invoiceIds.ToList();
            this.DataContext.SetupInvoiceTitles.DeleteAllOnSubmit(this.DataContext.SetupInvoiceTitles.Where(t => ids.Contains(t.SetupInvoiceTitleId)));
            // The matching rows are loaded by the query above and deleted in this immediate
            // submit.
            this.DataContext.SubmitChanges();
        }

        #endregion
    }
}
