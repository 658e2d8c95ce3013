/*
 * Exposes the sales tax set-up tables and tax calculation database procedures to a client as a RIA
 * Services domain service, open only to authenticated users in the Employee role. Query methods
 * either filter LINQ to SQL tables directly or call procedures on the data context and wrap their
 * results with AsQueryable. The federal, province, state, county and special levels of the tax
 * code hierarchy are projected into flat entities that carry joined account and jurisdiction
 * display text. Rates, activities and jurisdictions are saved through insert, update and delete
 * methods that only queue changes on the shared data context. The hierarchy entities are saved
 * differently: each update loads the stored tax code and its per-company account row, copies the
 * edited fields onto them and calls SubmitChanges itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Services.Banking; (namespace held by no part)
using System.Data.Linq;

namespace WorkBook.Server.Services.Setup.Tax
{
    /// <summary>
    /// The role and authentication attributes are checked before any operation below runs, and
    /// EnableClientAccess makes the class visible to RIA client code generation. Method names
    /// follow the RIA convention, so Get, Insert, Update and Delete prefixes make methods query and
    /// change-set operations on the entity type they take or return.
    /// </summary>
    [RequiresRoleAttribute("Employee")]
    [RequiresAuthenticationAttribute]
    [EnableClientAccess()]
    public class SalesTaxSetupDomainService : WorkBookDomainService<SalesTaxSetupDataClassesDataContext>
    {
        /// <summary>
        /// Returns every Act row with no company or other filter, so the client receives the whole
        /// table unless it adds its own query.
        /// </summary>
        public IQueryable<Act> GetActs()
        {
            return this.DataContext.Acts;
        }

        public IQueryable<FinAccount> GetFinAccounts(int compId)
        {
            // Accounts of one company are ordered by LineNum, with AccNo breaking ties; for
            // example, two accounts with LineNum 5 and AccNo 2100 and 2050 come back as 2050 then
            // 2100.
            return this.DataContext.FinAccounts.Where(x => x.CompId == compId).OrderBy(x => x.LineNum).ThenBy(x=>x.AccNo);
        }



        public IQueryable<SalesTaxCodeJurisdiction> GetSalesTaxCodeJurisdictions(Int32 countryId)
        {

            // Only jurisdictions of the given sales tax country are returned; a country id with no
            // rows yields an empty query rather than an error.
            return this.DataContext.SalesTaxCodeJurisdictions.Where(x => x.SalesTaxCountryId == countryId);
        }

        public void UpdateSalesTaxCodeJurisdiction(SalesTaxCodeJurisdiction salesTaxCodeJurisdiction)
        {
            
            // The client sends back a detached entity, and attaching it with the original from the
            // change set lets LINQ to SQL compare the two and write only the columns that differ
            // when the context is submitted.
            this.DataContext.SalesTaxCodeJurisdictions.Attach(salesTaxCodeJurisdiction, this.ChangeSet.GetOriginal(salesTaxCodeJurisdiction));
        }

        public void InsertSalesTaxCodeJurisdiction(SalesTaxCodeJurisdiction salesTaxCodeJurisdiction)
        {
            // Queues the new row; nothing reaches the database until SubmitChanges runs on this
            // data context.
            this.DataContext.SalesTaxCodeJurisdictions.InsertOnSubmit(salesTaxCodeJurisdiction);
        }

        public void DeleteSalesTaxCodeJurisdiction(SalesTaxCodeJurisdiction salesTaxCodeJurisdiction)
        {
            // LINQ to SQL only deletes entities it is tracking, so the detached entity from the
            // client is attached first; calling DeleteOnSubmit on an unattached entity throws.
            this.DataContext.SalesTaxCodeJurisdictions.Attach(salesTaxCodeJurisdiction);
            this.DataContext.SalesTaxCodeJurisdictions.DeleteOnSubmit(salesTaxCodeJurisdiction);
        }





        public IQueryable<SalesTaxCodeRate> GetSalesTaxCodeRates(Int32 taxCodeId)
        {

            // Newest ValidFrom first, so the first element is the most recent rate of the tax
            // code.
            return this.DataContext.SalesTaxCodeRates.Where(x => x.TaxCodeId == taxCodeId).OrderByDescending(x => x.ValidFrom);
        }

        public IQueryable<SalesTaxCodeActivity> GetSalesTaxCodeActivities(Int32 taxCodeId)
        {

            // Same ordering as the rates: activities of one tax code, most recent ValidFrom first.
            return this.DataContext.SalesTaxCodeActivities.Where(x => x.TaxCodeId == taxCodeId).OrderByDescending(x => x.ValidFrom);
        }



        /// <summary>
        /// All filters but compId are nullable and are handed to the database procedure unchanged,
        /// so the procedure decides what a null filter means.
        /// </summary>
        public IQueryable<SalesTaxLinesAdvance> GetSalesTaxLinesAdvance(int? taxCodeId, DateTime? date, int? aID, decimal? netAmount, int? useType, Int32 compId)
        {
            
            // The procedure result is wrapped with AsQueryable, so any further query the client
            // adds runs in memory over rows the procedure already returned.
            return this.DataContext.GetSalesTaxLinesAdvance(taxCodeId, date, aID, netAmount, useType, compId).AsQueryable();
        }

        public IQueryable<EffectiveTax> GetExpenseTaxLinesAdvanced(int taxCodeId, DateTime date, decimal totalAmount, int? aid, int useType)
        {
            // Unlike the sibling methods, the company comes from the service's CurrentCompany
            // rather than from an argument.
            ISingleResult<EffectiveTax> taxLines = DataContext.GetExpenseTaxLinesAdvanced(taxCodeId, date, totalAmount, aid, useType, this.CurrentCompany.CompID);
            // A LINQ to SQL single result can be enumerated only once, and wrapping it does not
            // buffer it, so the returned query should be enumerated a single time.
            return taxLines.AsQueryable();
        }

        /// <summary>The expense tax lines of a tax code for a total amount on a date (the Canadian exception and special tax set-up calculates them).</summary>
        public IQueryable<EffectiveTaxExpense> GetExpenseTaxLinesCanada(int taxCodeId, DateTime date, decimal totalAmount, int compId)
        {
            // The company id is taken from the caller and passed straight through to the
            // procedure.
            return this.DataContext.GetExpenseTaxLinesCanada(taxCodeId, date, totalAmount, compId).AsQueryable();
        }

        /// <summary>The sales tax lines of a tax code for a net amount on a date (the US exception and special tax set-up calculates them).</summary>
        public IQueryable<EffectiveTax> GetSalesTaxLines(int taxCodeId, DateTime date, decimal netAmount, int compId)
        {
            // The net amount and date go to the procedure as given; the rates applied are whatever
            // the procedure picks for that date.
            return this.DataContext.GetSalesTaxLines(taxCodeId, date, netAmount, compId).AsQueryable();
        }

        /// <summary>The expense tax lines of a tax code for a total amount on a date (the US exception and special tax set-up calculates them).</summary>
        public IQueryable<EffectiveTaxExpense> GetExpenseTaxLinesUS(int taxCodeId, DateTime date, decimal totalAmount, int compId)
        {
            // Same shape as the Canadian expense call, differing only in the procedure that runs.
            return this.DataContext.GetExpenseTaxLinesUS(taxCodeId, date, totalAmount, compId).AsQueryable();
        }
        /// <summary>
        /// Lists the state level tax codes under a parent code for one company and country,
        /// optionally leaving out inactive codes.
        /// </summary>
        public IQueryable<StateSalesTax> GetStateSalesTaxes(Int32 salesTaxCountryId, int? parentTaxCodeId, int LevelNumber, Int32 compId, bool hideInactiveTaxCodes)
        {
            // Nullable country, account and company columns are flattened with GetValueOrDefault,
            // so a null becomes 0. The description fields join number and text; for example,
            // account number 2200 with description Tax payable gives "2200 - Tax payable".
            // JurisdictionName here joins the jurisdiction id rather than the code, so id 7 with
            // name North gives "7 - North", while the display text uses the code.
            IQueryable<StateSalesTax> results = DataContext.GetStateSalesTaxes(salesTaxCountryId, parentTaxCodeId, LevelNumber, compId).AsQueryable()
                                                            .Select(s => new StateSalesTax()
                                                                             {
                                                                                 StateTaxCodeId = s.StateTaxCodeId,
                                                                                 SalesTaxCountryID = s.SalesTaxCountryID.GetValueOrDefault(),
                                                                                 TaxCode = s.TaxCode,
                                                                                 TaxCodeDescription = s.TaxCodeDescription,
                                                                                 TaxName = s.TaxName,
                                                                                 LevelNumber = s.LevelNumber,
                                                                                 ParentTaxCodeId = s.ParentTaxCodeId,
                                                                                 JurisdictionId =  s.JurisdictionId,
                                                                                 TaxOnTax = s.TaxOnTax,
                                                                                 IsActive = s.IsActive,
                                                                                 TaxCodeAccountId = s.TaxCodeAccountId.GetValueOrDefault(),
                                                                                 CompId = s.CompId.GetValueOrDefault(),
                                                                                 DebtorAccId = s.DebtorAccId,
                                                                                 DebtorAccDesc = s.DebtorAccNo+ " - " + s.DebtorAccDesc,
                                                                                 CreditorAccId = s.CreditorAccId,
                                                                                 CreditorAccDesc = s.CreditorAccNo + " - " + s.CreditorAccDesc,
                                                                                 JurisdictionCode = s.JurisdictionCode,
                                                                                 JurisdictionName = s.JurisdictionId + " - " + s.JurisdictionName,
                                                                                 JurisdictionDisplayText = s.JurisdictionCode + " - " + s.JurisdictionName
                                                                             });
            // The filter is applied after the projection, over the in-memory procedure rows, and
            // keeps only rows whose IsActive equals true.
            if (hideInactiveTaxCodes)
            {
                results = results.Where(x => x.IsActive == true);
            }
            return results;
        }
        /// <summary>
        /// Lists special tax codes under a parent code. Its projection matches the state one except
        /// that JurisdictionName is the bare name.
        /// </summary>
        public IQueryable<SpecialSalesTax> GetSpecialSalesTaxes(Int32 salesTaxCountryId, int? parentTaxCodeId, int LevelNumber, Int32 compId, bool HideInactiveTaxCodes)
        {
            IQueryable<SpecialSalesTax> results = DataContext.GetSpecialSalesTaxes(salesTaxCountryId, parentTaxCodeId, LevelNumber, compId).AsQueryable()
                                                              .Select(s => new SpecialSalesTax()
                                                              {
                                                                  SpecialTaxCodeId = s.SpecialTaxCodeId,
                                                                  SalesTaxCountryID = s.SalesTaxCountryID.GetValueOrDefault(),
                                                                  TaxCode = s.TaxCode,
                                                                  TaxCodeDescription = s.TaxCodeDescription,
                                                                  TaxName = s.TaxName,
                                                                  LevelNumber = s.LevelNumber,
                                                                  ParentTaxCodeId = s.ParentTaxCodeId,
                                                                  JurisdictionId = s.JurisdictionId,
                                                                  TaxOnTax = s.TaxOnTax,
                                                                  IsActive = s.IsActive,
                                                                  TaxCodeAccountId = s.TaxCodeAccountId.GetValueOrDefault(),
                                                                  CompId = s.CompId.GetValueOrDefault(),
                                                                  DebtorAccId = s.DebtorAccId,
                                                                  DebtorAccDesc = s.DebtorAccNo + " - " + s.DebtorAccDesc,
                                                                  CreditorAccId = s.CreditorAccId,
                                                                  CreditorAccDesc = s.CreditorAccNo + " - " + s.CreditorAccDesc,
                                                                  JurisdictionCode = s.JurisdictionCode,
                                                                  JurisdictionName = s.JurisdictionName,
                                                                  JurisdictionDisplayText = s.JurisdictionCode + " - " + s.JurisdictionName
                                                              });

            // Same inactive filter as the state list, applied in memory after the projection.
            if (HideInactiveTaxCodes)
            {
                results = results.Where(x => x.IsActive == true);
            }
            return results;
        }
        /// <summary>
        /// Lists federal tax codes with the same projection as the special list, keyed by
        /// FederalTaxCodeId.
        /// </summary>
        public IQueryable<FederalSalesTax> GetFederalSalesTaxes(Int32 salesTaxCountryId, int? parentTaxCodeId, int LevelNumber, Int32 compId, bool HideInactiveTaxCodes)
        {
            IQueryable<FederalSalesTax> results = DataContext.GetFederalSalesTaxes(salesTaxCountryId, parentTaxCodeId, LevelNumber, compId).AsQueryable()
                                                              .Select(s => new FederalSalesTax()
                                                              {
                                                                  FederalTaxCodeId = s.FederalTaxCodeId,
                                                                  SalesTaxCountryID = s.SalesTaxCountryID.GetValueOrDefault(),
                                                                  TaxCode = s.TaxCode,
                                                                  TaxCodeDescription = s.TaxCodeDescription,
                                                                  TaxName = s.TaxName,
                                                                  LevelNumber = s.LevelNumber,
                                                                  ParentTaxCodeId = s.ParentTaxCodeId,
                                                                  JurisdictionId = s.JurisdictionId,
                                                                  TaxOnTax = s.TaxOnTax,
                                                                  IsActive = s.IsActive,
                                                                  TaxCodeAccountId = s.TaxCodeAccountId.GetValueOrDefault(),
                                                                  CompId = s.CompId.GetValueOrDefault(),
                                                                  DebtorAccId = s.DebtorAccId,
                                                                  DebtorAccDesc = s.DebtorAccNo + " - " + s.DebtorAccDesc,
                                                                  CreditorAccId = s.CreditorAccId,
                                                                  CreditorAccDesc = s.CreditorAccNo + " - " + s.CreditorAccDesc,
                                                                  JurisdictionCode = s.JurisdictionCode,
                                                                  JurisdictionName = s.JurisdictionName,
                                                                  JurisdictionDisplayText = s.JurisdictionCode + " - " + s.JurisdictionName
                                                              });

            // Inactive codes are dropped only when the caller asks for it.
            if (HideInactiveTaxCodes)
            {
                results = results.Where(x => x.IsActive == true);
            }
            return results;
        }
        /// <summary>
        /// Lists province tax codes, the only level that also carries TotalTaxType.
        /// </summary>
        public IQueryable<ProvinceSalesTax> GetProvinceSalesTaxes(Int32 salesTaxCountryId, int? parentTaxCodeId, int LevelNumber, Int32 compId, bool HideInactiveTaxCodes)
        {
            // TotalTaxType is read with .Value, unlike the other nullable columns, so every row
            // the procedure returns must hold a value; a null makes enumeration throw
            // InvalidOperationException.
            IQueryable<ProvinceSalesTax> results = DataContext.GetProvinceSalesTaxes(salesTaxCountryId, parentTaxCodeId, LevelNumber, compId).AsQueryable()
                                                              .Select(s => new ProvinceSalesTax()
                                                              {
                                                                  ProvinceTaxCodeId = s.ProvinceTaxCodeId,
                                                                  SalesTaxCountryID = s.SalesTaxCountryID.GetValueOrDefault(),
                                                                  TaxCode = s.TaxCode,
                                                                  TaxCodeDescription = s.TaxCodeDescription,
                                                                  TaxName = s.TaxName,
                                                                  LevelNumber = s.LevelNumber,
                                                                  ParentTaxCodeId = s.ParentTaxCodeId,
                                                                  JurisdictionId = s.JurisdictionId,
                                                                  TaxOnTax = s.TaxOnTax,
                                                                  IsActive = s.IsActive,
                                                                  TaxCodeAccountId = s.TaxCodeAccountId.GetValueOrDefault(),
                                                                  CompId = s.CompId.GetValueOrDefault(),
                                                                  DebtorAccId = s.DebtorAccId,
                                                                  DebtorAccDesc = s.DebtorAccNo + " - " + s.DebtorAccDesc,
                                                                  CreditorAccId = s.CreditorAccId,
                                                                  CreditorAccDesc = s.CreditorAccNo + " - " + s.CreditorAccDesc,
                                                                  JurisdictionCode = s.JurisdictionCode,
                                                                  JurisdictionName = s.JurisdictionName,
                                                                  JurisdictionDisplayText = s.JurisdictionCode + " - " + s.JurisdictionName,
                                                                  TotalTaxType = s.TotalTaxType.Value
                                                              });

            // The inactive filter runs after the projection, so the .Value read above still
            // happens for the rows it removes.
            if (HideInactiveTaxCodes)
            {
                results = results.Where(x => x.IsActive == true);
            }
            return results;
        }
        /// <summary>
        /// Lists county tax codes under a parent code. It is the only hierarchy list that sorts its
        /// rows, by TaxCodeDescription.
        /// </summary>
        public IQueryable<CountySalesTax> GetCountySalesTaxes(Int32 salesTaxCountryId, int? parentTaxCodeId, int LevelNumber, Int32 compId, bool HideInactiveTaxCodes)
        {
            // The sort runs in memory over the procedure rows and is kept by the projection and
            // the filter that follow.
            var strResults = DataContext.GetCountySalesTaxes(salesTaxCountryId, parentTaxCodeId, LevelNumber, compId).AsQueryable().OrderBy(s => s.TaxCodeDescription);
            
            // The projection matches the federal one apart from the id column, CountyTaxCodeId.
            IQueryable<CountySalesTax> results = strResults
                                                              .Select(s => new CountySalesTax()
                                                              {
                                                                  
                                                                  CountyTaxCodeId = s.CountyTaxCodeId,
                                                                  SalesTaxCountryID = s.SalesTaxCountryID.GetValueOrDefault(),
                                                                  TaxCode = s.TaxCode,
                                                                  TaxCodeDescription = s.TaxCodeDescription,
                                                                  TaxName = s.TaxName,
                                                                  LevelNumber = s.LevelNumber,
                                                                  ParentTaxCodeId = s.ParentTaxCodeId,
                                                                  JurisdictionId = s.JurisdictionId,
                                                                  TaxOnTax = s.TaxOnTax,
                                                                  IsActive = s.IsActive,
                                                                  TaxCodeAccountId = s.TaxCodeAccountId.GetValueOrDefault(),
                                                                  CompId = s.CompId.GetValueOrDefault(),
                                                                  DebtorAccId = s.DebtorAccId,
                                                                  DebtorAccDesc = s.DebtorAccNo + " - " + s.DebtorAccDesc,
                                                                  CreditorAccId = s.CreditorAccId,
                                                                  CreditorAccDesc = s.CreditorAccNo + " - " + s.CreditorAccDesc,
                                                                  JurisdictionCode = s.JurisdictionCode,
                                                                  JurisdictionName = s.JurisdictionName,
                                                                  JurisdictionDisplayText = s.JurisdictionCode + " - " + s.JurisdictionName
                                                              });
           



            // Filtering after the sort keeps the remaining rows in description order.
            if (HideInactiveTaxCodes)
            {
                results = results.Where(x => x.IsActive == true);
            }
            return results;
        }

        public void UpdateSalesTaxCodeRate(SalesTaxCodeRate currentSalesTaxCodeRate)
        {
            // As for jurisdictions, the original from the change set lets LINQ to SQL find the
            // columns of the rate that changed.
            this.DataContext.SalesTaxCodeRates.Attach(currentSalesTaxCodeRate, this.ChangeSet.GetOriginal(currentSalesTaxCodeRate));
        }

        public void UpdateSalesTaxCodeActivity(SalesTaxCodeActivity currentSalesTaxCodeActivity)
        {
            // Activities are updated the same way as rates, against their original values.
            this.DataContext.SalesTaxCodeActivities.Attach(currentSalesTaxCodeActivity, this.ChangeSet.GetOriginal(currentSalesTaxCodeActivity));
        }

        public void DeleteSalesTaxCodeActivity(SalesTaxCodeActivity currentSalesTaxCodeActivity)
        {
            // Attached first because a detached activity cannot be marked for deletion.
            this.DataContext.SalesTaxCodeActivities.Attach(currentSalesTaxCodeActivity);
            this.DataContext.SalesTaxCodeActivities.DeleteOnSubmit(currentSalesTaxCodeActivity);
        }

        public void DeleteSalesTaxCodeRate(SalesTaxCodeRate currentSalesTaxCodeRate)
        {
            // Same attach-then-delete order as for activities and jurisdictions.
            this.DataContext.SalesTaxCodeRates.Attach(currentSalesTaxCodeRate);
            this.DataContext.SalesTaxCodeRates.DeleteOnSubmit(currentSalesTaxCodeRate);
        }

        /// <summary>
        /// A special tax code under a county's tax code, made by the database procedure for the user.
        /// </summary>
        [Invoke]
        public void SalesTaxCreateSpecialTax(string taxcode, string taxname, string taxccodedescription, int parenttaxcodeid, int compid)
        {
            // The acting user's id is passed ahead of the user-supplied values, so the procedure
            // receives who made the code.
            this.DataContext.SalesTaxCreateSpecialTax(CurrentUser.UserID, taxcode, taxname, taxccodedescription, parenttaxcodeid, compid);
        }

        /// <summary>
        /// Invoke operations run immediately when the client calls them, outside any change set.
        /// UpdateStateSalesTax calls the same procedure, passing 1 for active and 0 for inactive,
        /// which shows the int form the flag takes.
        /// </summary>
        [Invoke]
        public void SalesTaxCodeSetActive(Int32 CompId, Int32 TaxCodeId, Int32 IsActive)
        {
            this.DataContext.SalesTaxCodeSetActive(CurrentUser.UserID, CompId, TaxCodeId, IsActive);
        }

        public void InsertSalesTaxCodeRate(SalesTaxCodeRate currentSalesTaxCodeRate)
        {
            // Queued like the other inserts and written on the next SubmitChanges of the context.
            this.DataContext.SalesTaxCodeRates.InsertOnSubmit(currentSalesTaxCodeRate);
        }
        public void InsertSalesTaxCodeActivity(SalesTaxCodeActivity currentSalesTaxCodeActivity)
        {
            // Same queued insert as for rates.
            this.DataContext.SalesTaxCodeActivities.InsertOnSubmit(currentSalesTaxCodeActivity);
        }

        /// <summary>
        /// StateSalesTax is a projection, not a table row, so it cannot be attached; the method
        /// instead loads the stored SalesTaxCode and copies the editable fields onto it.
        /// </summary>
        public void UpdateStateSalesTax(StateSalesTax updatedStateSalesTax)
        {
            // The code id must match a stored tax code; the assignments below dereference the row
            // without a null check.
            var stateSalesTaxCode = this.DataContext.SalesTaxCodes.Where(item => item.TaxCodeId == updatedStateSalesTax.StateTaxCodeId).FirstOrDefault();

            var originalStateSalesTax = this.ChangeSet.GetOriginal(updatedStateSalesTax);

            if (stateSalesTaxCode.IsActive != updatedStateSalesTax.IsActive)
            {
                DataContext.SalesTaxCodeSetActive(CurrentUser.UserID,
                                                updatedStateSalesTax.CompId,
                                                updatedStateSalesTax.StateTaxCodeId,
                                                Convert.ToInt32(updatedStateSalesTax.IsActive));
            }

            // The flag is still copied onto the row, so SubmitChanges writes it as well as the
            // procedure. Display-only fields such as DebtorAccDesc are not copied back.
            stateSalesTaxCode.IsActive = updatedStateSalesTax.IsActive;
            stateSalesTaxCode.JurisdictionId = updatedStateSalesTax.JurisdictionId;
            stateSalesTaxCode.TaxCode = updatedStateSalesTax.TaxCode;
            stateSalesTaxCode.TaxCodeDescription = updatedStateSalesTax.TaxCodeDescription;
            stateSalesTaxCode.TaxName = updatedStateSalesTax.TaxName;

            // Debtor and creditor accounts are stored per company in a separate account row,
            // matched on both tax code and company.
            var stateSalesAccountTaxCode = this.DataContext.SalesTaxCodeAccounts.Where(item => item.TaxCodeId == updatedStateSalesTax.StateTaxCodeId && item.CompId == updatedStateSalesTax.CompId).FirstOrDefault();
            // If the company has no account row for this code, the account changes are dropped; no
            // row is created.
            if (stateSalesAccountTaxCode != null)
            {
                stateSalesAccountTaxCode.DebtorAccId = updatedStateSalesTax.DebtorAccId;
                stateSalesAccountTaxCode.CreditorAccId = updatedStateSalesTax.CreditorAccId;
            }

            // Writes the tax code and account changes together; LINQ to SQL wraps one
            // SubmitChanges in a transaction when none is already open.
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Saves a county code the same way as a state code but does not call the active-state
        /// procedure; IsActive is only copied onto the row.
        /// </summary>
        public void UpdateCountySalesTax(CountySalesTax updatedCountySalesTax)
        {
            // Must match a stored tax code, as in the state update.
            var countySalesTaxCode = this.DataContext.SalesTaxCodes.Where(item => item.TaxCodeId == updatedCountySalesTax.CountyTaxCodeId).FirstOrDefault();

            countySalesTaxCode.IsActive = updatedCountySalesTax.IsActive;
            countySalesTaxCode.JurisdictionId = updatedCountySalesTax.JurisdictionId;
            countySalesTaxCode.TaxCode = updatedCountySalesTax.TaxCode;
            countySalesTaxCode.TaxCodeDescription = updatedCountySalesTax.TaxCodeDescription;
            countySalesTaxCode.TaxName = updatedCountySalesTax.TaxName;

            // The per-company account row is optional, and without it only the tax code fields are
            // saved.
            var countySalesAccountTaxCode = this.DataContext.SalesTaxCodeAccounts.Where(item => item.TaxCodeId == updatedCountySalesTax.CountyTaxCodeId && item.CompId == updatedCountySalesTax.CompId).FirstOrDefault();
            if (countySalesAccountTaxCode != null)
            {
                countySalesAccountTaxCode.DebtorAccId = updatedCountySalesTax.DebtorAccId;
                countySalesAccountTaxCode.CreditorAccId = updatedCountySalesTax.CreditorAccId;
            }

            // Submits the changes right away rather than leaving them to a later change-set
            // submit.
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Same copy-and-submit pattern for a federal code, keyed by FederalTaxCodeId.
        /// </summary>
        public void UpdateFederalSalesTax(FederalSalesTax updatedFederalSalesTax)
        {
            var federalSalesTaxCode = this.DataContext.SalesTaxCodes.Where(item => item.TaxCodeId == updatedFederalSalesTax.FederalTaxCodeId).FirstOrDefault();

            federalSalesTaxCode.IsActive = updatedFederalSalesTax.IsActive;
            federalSalesTaxCode.JurisdictionId = updatedFederalSalesTax.JurisdictionId;
            federalSalesTaxCode.TaxCode = updatedFederalSalesTax.TaxCode;
            federalSalesTaxCode.TaxCodeDescription = updatedFederalSalesTax.TaxCodeDescription;
            federalSalesTaxCode.TaxName = updatedFederalSalesTax.TaxName;

            // The account row lookup matches both tax code and company, so another company's
            // accounts for the same code stay untouched.
            var federalSalesAccountTaxCode = this.DataContext.SalesTaxCodeAccounts.Where(item => item.TaxCodeId == updatedFederalSalesTax.FederalTaxCodeId && item.CompId == updatedFederalSalesTax.CompId).FirstOrDefault();
            if (federalSalesAccountTaxCode != null)
            {
                federalSalesAccountTaxCode.DebtorAccId = updatedFederalSalesTax.DebtorAccId;
                federalSalesAccountTaxCode.CreditorAccId = updatedFederalSalesTax.CreditorAccId;
            }

            // The code row and any account row are written in one submit.
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// The province update also copies TotalTaxType and TaxOnTax, which the other levels leave
        /// unchanged.
        /// </summary>
        public void UpdateProvinceSalesTax(ProvinceSalesTax updatedProvinceSalesTax)
        {
            var provinceSalesTaxCode = this.DataContext.SalesTaxCodes.Where(item => item.TaxCodeId == updatedProvinceSalesTax.ProvinceTaxCodeId).FirstOrDefault();

            provinceSalesTaxCode.IsActive = updatedProvinceSalesTax.IsActive;
            provinceSalesTaxCode.JurisdictionId = updatedProvinceSalesTax.JurisdictionId;
            provinceSalesTaxCode.TaxCode = updatedProvinceSalesTax.TaxCode;
            provinceSalesTaxCode.TaxCodeDescription = updatedProvinceSalesTax.TaxCodeDescription;
            provinceSalesTaxCode.TaxName = updatedProvinceSalesTax.TaxName;
            // These two extra fields let the province level change how its tax is totalled and
            // whether tax applies on tax.
            provinceSalesTaxCode.TotalTaxType = updatedProvinceSalesTax.TotalTaxType;
            provinceSalesTaxCode.TaxOnTax = updatedProvinceSalesTax.TaxOnTax;

            // As at the other levels, the accounts change only when a row exists for this code and
            // company.
            var provinceSalesAccountTaxCode = this.DataContext.SalesTaxCodeAccounts.Where(item => item.TaxCodeId == updatedProvinceSalesTax.ProvinceTaxCodeId && item.CompId == updatedProvinceSalesTax.CompId).FirstOrDefault();
            if (provinceSalesAccountTaxCode != null)
            {
                provinceSalesAccountTaxCode.DebtorAccId = updatedProvinceSalesTax.DebtorAccId;
                provinceSalesAccountTaxCode.CreditorAccId = updatedProvinceSalesTax.CreditorAccId;
            }

            // Writes the province code and account changes together.
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Special codes are saved like county and federal codes, copying the same five fields.
        /// </summary>
        public void UpdateSpecialSalesTax(SpecialSalesTax updatedSpecialSalesTax)
        {
            var specialSalesTaxCode = this.DataContext.SalesTaxCodes.Where(item => item.TaxCodeId == updatedSpecialSalesTax.SpecialTaxCodeId).FirstOrDefault();

            specialSalesTaxCode.IsActive = updatedSpecialSalesTax.IsActive;
            specialSalesTaxCode.JurisdictionId = updatedSpecialSalesTax.JurisdictionId;
            specialSalesTaxCode.TaxCode = updatedSpecialSalesTax.TaxCode;
            specialSalesTaxCode.TaxCodeDescription = updatedSpecialSalesTax.TaxCodeDescription;
            specialSalesTaxCode.TaxName = updatedSpecialSalesTax.TaxName;

            // An account row is looked up for the special code and the edited company; if none
            // exists, the account ids are ignored.
            var specialSalesAccountTaxCode = this.DataContext.SalesTaxCodeAccounts.Where(item => item.TaxCodeId == updatedSpecialSalesTax.SpecialTaxCodeId && item.CompId == updatedSpecialSalesTax.CompId).FirstOrDefault();
            if (specialSalesAccountTaxCode != null)
            {
                specialSalesAccountTaxCode.DebtorAccId = updatedSpecialSalesTax.DebtorAccId;
                specialSalesAccountTaxCode.CreditorAccId = updatedSpecialSalesTax.CreditorAccId;
            }

            // Submits immediately, like the other hierarchy updates.
            this.DataContext.SubmitChanges();
        }

        public IQueryable<SalesTaxCode> GetSalesTaxCodeWithNoTaxSales()
        {
            // Returns only tax codes whose HasRates is false, across all companies and countries.
            return this.DataContext.SalesTaxCodes.Where(x => x.HasRates == false);
        }




    }


}
