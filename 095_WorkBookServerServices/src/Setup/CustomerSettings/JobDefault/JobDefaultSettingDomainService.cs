/*
 * Serves the job default settings screens with read queries for the customer and the lookup lists
 * its defaults choose from, and with reads and writes of per-dimension default values in
 * dbo.DimensionJobDefault. Customer defaults are read through GetDimensionInfo as DimensionTemp
 * rows, and company defaults through GetDimensionInfoJob2 as DimensionTempJob2 rows. Each row
 * carries its own RefType and RefId, so the update methods hand it straight to SetJobDefault,
 * which finds or creates the matching row and stages the new value on the shared data context.
 * DoUpdateDimensionTempJob2 also submits, and DimensionJobDefaultUpdateSP runs the update
 * procedure for the signed-in user.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    /// <summary>
    /// The job default settings (the client's JobDefaultSettingDomainContext: the customer's job defaults, the company's
    /// job default dimension values and the pipeline dimension settings): the customer and the lists its defaults pick
    /// from, the customer's and the dimensions' default values (dbo.DimensionJobDefault, reference type 1 = company,
    /// 2 = customer as 008's DefaultValueReferenceType numbers them), and the defaults carried to the jobs through
    /// dbo.DimensionJobDefaultUpdate.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class JobDefaultSettingDomainService : WorkBookDomainService<JobDefaultSettingDataClassesDataContext>
    {
        /// <summary>
        /// RefType value of a company's rows; RefId is then the company id, as GetDimensionInfoJob2
        /// reads and stamps it.
        /// </summary>
        private const int CompanyReferenceType = 1;
        /// <summary>
        /// RefType value of a customer's rows; RefId is then the customer id, as GetDimensionInfo
        /// reads and stamps it.
        /// </summary>
        private const int CustomerReferenceType = 2;

        public IQueryable<Customer> GetCustomers()
        {
            return this.DataContext.Customers.OrderBy(c => c.CustName);
        }

        public IQueryable<Customer> GetCustomerById(int custId)
        {
            // An unknown id gives an empty result, not an error.
            return this.DataContext.Customers.Where(c => c.CustId == custId);
        }

        public void UpdateCustomer(Customer currentCustomer)
        {
            // Attaches the edited customer with its original values from the change set, so the
            // data context can tell which columns changed; nothing is written to the database in
            // this method.
            this.DataContext.Customers.Attach(currentCustomer, this.ChangeSet.GetOriginal(currentCustomer));
        }

        public IQueryable<Currency> GetCurrencies()
        {
            return this.DataContext.Currencies;
        }

        public IQueryable<CustSegment> GetCustomerSegmentList()
        {
            return this.DataContext.CustSegments.OrderBy(x => x.Title);
        }

        public IQueryable<CustGrp> GetPrimaryCustomerGroupList()
        {
            return this.DataContext.CustGrps.OrderBy(x => x.Title);
        }

        public IQueryable<RessSelAfd> GetDepartments()
        {
            return this.DataContext.RessSelAfds.OrderBy(d => d.AfdNavn);
        }

        public IQueryable<Emp> GetSalesManagers()
        {
            // Returns the same rows as GetProductManagers: active employees by name. A null
            // IsActive does not equal true, so those employees are left out.
            return this.DataContext.Emps.Where(e => e.IsActive == true).OrderBy(e => e.EmpName);
        }

        public IQueryable<Emp> GetProductManagers()
        {
            return this.DataContext.Emps.Where(e => e.IsActive == true).OrderBy(e => e.EmpName);
        }

        public IQueryable<SysJobtype> GetJobTypes()
        {
            // Only active job types, sorted by name.
            return this.DataContext.SysJobtypes.Where(j => j.JobtypeAktiv == true).OrderBy(j => j.JobtypeNavn);
        }

        public IQueryable<SysTeam> GetTeams()
        {
            return this.DataContext.SysTeams;
        }

        public IQueryable<Lang> GetLanguages()
        {
            // The inner join keeps only languages that have a row in LanguageActivateds. A
            // language with more than one such row appears once per row.
            return from l in this.DataContext.Langs
                   join a in this.DataContext.LanguageActivateds on l.LCID equals a.LCID
                   orderby l.LangName
                   select l;
        }

        public IQueryable<wbMat> GetJobFees()
        {
            // Only active fees, in IndexNo order rather than by name.
            return this.DataContext.wbMats.Where(m => m.Active == true).OrderBy(m => m.IndexNo);
        }

        public IQueryable<wbMatGrp> GetwbMatGrp()
        {
            return this.DataContext.wbMatGrps.OrderBy(m => m.MatGrpName);
        }

        public IQueryable<SubsistenceAllowanceGrp> GetSubsGrp()
        {
            return this.DataContext.SubsistenceAllowanceGrps.OrderBy(s => s.SubsistenceAllowanceGrpName);
        }

        public IQueryable<WorkBook.Server.Services.Topbar.JobProperty.MileageRateGrp> GetMileageGrp()
        {
            return this.DataContext.MileageRateGrps.OrderBy(m => m.MileageRateGrpName);
        }

        // The price lists the customer has access to (dbo.PricelistCustomerAccess), as the job property's list reads them.
        public IQueryable<PriceList> GetPricelist(int customerId)
        {
            // The inner join goes through the access table, so a price list with no access row for
            // this customer is left out. The access row's PricelistId is cast to int to match the
            // price list key.
            return from p in this.DataContext.PriceLists
                   join a in this.DataContext.PricelistCustomerAccesses on p.PriceListId equals (int)a.PricelistId
                   where a.CustomerId == customerId
                   orderby p.PriceListName
                   select p;
        }

        public IQueryable<RessProjekter> GetProjects(int custId)
        {
            // Projects whose RessID equals the given customer id, sorted by project name.
            return this.DataContext.RessProjekters.Where(p => p.RessID == custId).OrderBy(p => p.ProjektNavn);
        }

        public IQueryable<Dimension> GetDimensionsJobMandatory()
        {
            // Only dimensions flagged JobMandatory, in display order.
            return this.DataContext.Dimensions.Where(d => d.JobMandatory == true).OrderBy(d => d.DisplayOrder);
        }

        public IQueryable<DimensionDetailNameList> GetDimensionDetailNameList()
        {
            // Only values with IsActive equal to 1, grouped by dimension number and sorted by
            // value name within each dimension.
            return this.DataContext.DimensionDetailNameLists.Where(d => d.IsActive == 1).OrderBy(d => d.DimNum).ThenBy(d => d.DimDtlName);
        }

        public IQueryable<GetDimensionDefaultJobValueListResult> GetDimensionJobDefaultsFromFunction(int compId, int? customerID, int? customerContactId)
        {
            // The function takes the company, the customer and a subscription; a contact gives it nothing to match.
            return this.DataContext.GetDimensionDefaultJobValueList(compId, customerID, null);
        }

        // The customer's default value of each dimension enabled for customer defaults.
        public IQueryable<DimensionTemp> GetDimensionInfo(int customerId)
        {
            // The left join on the customer's default rows gives every customer-default-enabled
            // dimension, with a null DimDtlId and Comment where the customer has no default. The
            // (int?) cast lets a missing default read as null. Example: if customer 42 has a
            // default only for dimension 3, that row carries its value id and comment and every
            // other enabled dimension carries nulls. The inner join on DimensionStructures drops a
            // dimension with no structure row.
            var rows = from d in this.DataContext.Dimensions
                       where d.CustomerDefaultEnable == true
                       join s in this.DataContext.DimensionStructures on d.DimNum equals s.DimNum
                       join j in this.DataContext.DimensionJobDefaults.Where(x => x.RefType == CustomerReferenceType && x.RefId == customerId)
                           on d.DimNum equals j.DimNum into defaults
                       from j in defaults.DefaultIfEmpty()
                       orderby d.DisplayOrder
                       select new { d.DimNum, d.DimName, s.SelectQueryString, DimDtlId = (int?)j.DimDtlId, j.Comment };

            // AsEnumerable runs the query, and the DimensionTemp objects are then built in memory.
            // Each is stamped with the customer reference so that UpdateDimensionTemp can write an
            // edited row back without another lookup. A null SelectQueryString becomes an empty
            // string.
            return rows.AsEnumerable().Select(x => new DimensionTemp
            {
                DimNum = x.DimNum,
                DimName = x.DimName,
                RefType = CustomerReferenceType,
                RefId = customerId,
                DimDtlId = x.DimDtlId,
                Comment = x.Comment,
                SelectQueryString = x.SelectQueryString ?? string.Empty
            }).AsQueryable();
        }

        public void UpdateDimensionTemp(DimensionTemp currentDimensionTemp)
        {
            // SetJobDefault only stages the insert or change on the data context; nothing is
            // submitted here.
            this.SetJobDefault(currentDimensionTemp.RefType, currentDimensionTemp.RefId, currentDimensionTemp.DimNum, currentDimensionTemp.DimDtlId, currentDimensionTemp.Comment);
        }

        // The values a customer's default can take: the active values of each dimension.
        public IQueryable<RefList> GetDimensionDataSource(int customerId)
        {
            // Gives the same active values as GetDimensionDetailNameList, covering all dimensions;
            // the customer does not filter them.
            var rows = this.DataContext.DimensionDetailNameLists.Where(d => d.IsActive == 1).OrderBy(d => d.DimNum).ThenBy(d => d.DimDtlName)
                .Select(d => new { d.DimNum, d.DimDtlId, d.DimDtlName });

            // customerId is only stamped on each row as CustId. RefId and DimDtlId both carry the
            // value's id; for example, a value with DimNum 2 and DimDtlId 17 becomes RefId 17,
            // DimDtlId 17, DimNum 2.
            return rows.AsEnumerable().Select(x => new RefList
            {
                RefId = x.DimDtlId,
                RefName = x.DimDtlName,
                CustId = customerId,
                DimNum = x.DimNum,
                DimDtlId = x.DimDtlId
            }).AsQueryable();
        }

        // The signed-in user's company's default value of each dimension.
        public IQueryable<DimensionTempJob2> GetDimensionInfoJob2()
        {
            // The company is taken from the signed-in user, not from the caller.
            var compId = CurrentUser.CompId;
            // Two left joins give every dimension (with no enabled-flag filter here) once, with
            // the company default's value and comment where one exists and the value's name looked
            // up by dimension and value id. Both sides of the name join use int?, so the key types
            // match and a missing default (null DimDtlId) finds no name, leaving DimDtlName null.
            var rows = from d in this.DataContext.Dimensions
                       join j in this.DataContext.DimensionJobDefaults.Where(x => x.RefType == CompanyReferenceType && x.RefId == compId)
                           on d.DimNum equals j.DimNum into defaults
                       from j in defaults.DefaultIfEmpty()
                       join n in this.DataContext.DimensionDetailNameLists on new { d.DimNum, DimDtlId = (int?)j.DimDtlId } equals new { n.DimNum, DimDtlId = (int?)n.DimDtlId } into names
                       from n in names.DefaultIfEmpty()
                       orderby d.DisplayOrder
                       select new { d.DimNum, d.DimName, DimDtlId = (int?)j.DimDtlId, j.Comment, DimDtlName = n.DimDtlName };

            // The objects are built in memory after the query runs. RefType and RefId are set so
            // that the update methods write the row back as the company's default.
            return rows.AsEnumerable().Select(x => new DimensionTempJob2
            {
                DimNum = x.DimNum,
                DimName = x.DimName,
                RefType = CompanyReferenceType,
                RefId = compId,
                DimDtlId = x.DimDtlId,
                DimDtlName = x.DimDtlName,
                Comment = x.Comment
            }).AsQueryable();
        }

        public IQueryable<DimensionTempJob2> GetDimensionInfoJob()
        {
            // Returns the same rows as GetDimensionInfoJob2 under a second query name.
            return this.GetDimensionInfoJob2();
        }

        public void UpdateDimensionTempJob2(DimensionTempJob2 currentDimensionTempJob2)
        {
            // Only stages the change, as UpdateDimensionTemp does.
            this.SetJobDefault(currentDimensionTempJob2.RefType, currentDimensionTempJob2.RefId, currentDimensionTempJob2.DimNum, currentDimensionTempJob2.DimDtlId, currentDimensionTempJob2.Comment);
        }

        [Invoke]
        public void DoUpdateDimensionTempJob2(DimensionTempJob2 entity)
        {
            this.SetJobDefault(entity.RefType, entity.RefId, entity.DimNum, entity.DimDtlId, entity.Comment);
            // SetJobDefault only stages the row, so this submit is what writes it during the
            // invoke.
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public void DimensionJobDefaultUpdateSP()
        {
            // Sends the signed-in user's id. A non-zero result is handed to
            // ThrowExceptionFromErrorID.
            int errorId = this.DataContext.DimensionJobDefaultUpdate(CurrentUser.UserID);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        // Writes a reference's default value of a dimension to dbo.DimensionJobDefault (a row made where none is).
        private void SetJobDefault(int refType, int refId, int dimNum, int? dimDtlId, string comment)
        {
            // No match gives null, and a new row is made. More than one row for the same reference
            // and dimension makes SingleOrDefault throw, so the three keys are treated as unique.
            var row = this.DataContext.DimensionJobDefaults.SingleOrDefault(x => x.RefType == refType && x.RefId == refId && x.DimNum == dimNum);
            if (row == null)
            {
                // Key fields are set only on a new row.
                row = new DimensionJobDefault { RefType = refType, RefId = refId, DimNum = dimNum };
                // Queued for insert; the row is written when the data context next submits.
                this.DataContext.DimensionJobDefaults.InsertOnSubmit(row);
            }
            // A null value id clears the default but keeps the row. The comment is overwritten as
            // given, null included.
            row.DimDtlId = dimDtlId;
            row.Comment = comment;
        }
    }
}
