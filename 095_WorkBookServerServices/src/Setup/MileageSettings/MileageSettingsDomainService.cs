/*
 * Serves mileage setup data through a RIA Services domain service over the mileage LINQ to SQL
 * context, and only to authenticated callers in the Employee role. Query methods return filtered,
 * sorted IQueryables that run only when enumerated. The Insert, Update and Delete methods only
 * stage changes on DataContext, attaching client-sent entities so the context can track them.
 * Other rate, group and location changes call stored procedures. Each procedure gets
 * CurrentUser.UserID first, and the add procedures hand back a new id through a ref parameter.
 * UpdateDriveLocationCombination instead loads the underlying DriveLocationsRef row itself and
 * calls SubmitChanges.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Security;
    using ArpVat = WorkBook.Server.Services.Setup.Finance.ArpVat;
    // using WorkBook.Server.Models; (namespace held by no part)

    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class MileageSettingDomainService : WorkBookDomainService<MileageSettingDataClassesDataContext>
    {
        public IQueryable<Act> GetActivities()
        {
            return DataContext.Acts.Where(a => a.AllowMileage == true).OrderBy(a => a.AID).AsQueryable();
        }

        public IQueryable<Comp> GetComp()
        {
            return DataContext.Comps;
        }

        public IQueryable<Ress> GetRess()
        {
            return DataContext.Resses;
        }

        public IQueryable<FinAccount> GetFinAcc(int compId)
        {
            // Returns the unblocked accounts of the given company whose AccType is below 2. Here
            // the company comes from the caller, while GetArpVat and GetSalesTaxCode use the
            // current company.
            return DataContext.FinAccounts.Where(x => x.IsBlocked == false && x.CompId == compId && x.AccType < 2);
        }

        public IQueryable<Currency> GetCurrency()
        {
            return DataContext.Currencies.Where(x => x.IsBlocked == false);
        }

        public IQueryable<MileageRate> GetMileageRate(int compId)
        {
            return DataContext.MileageRates.Where(x => x.CompId == compId);
        }
        public void DeleteMileageRate(MileageRate entity)
        {
            // The entity arrives from the client and is unknown to this context. Attaching it
            // first lets DeleteOnSubmit accept it, and the row goes only when changes are
            // submitted.
            DataContext.MileageRates.Attach(entity);
            DataContext.MileageRates.DeleteOnSubmit(entity);
        }
        public void InsertMileageRate(MileageRate entity)
        {
            DataContext.MileageRates.InsertOnSubmit(entity);
        }
        public void UpdateMileageRate(MileageRate entity)
        {
            // Attaching with ChangeSet's original copy lets LINQ to SQL compare old and new values
            // and mark the entity as modified, without querying the row again.
            DataContext.MileageRates.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public IQueryable<ArpVat> GetArpVat()
        {
            return DataContext.GetTable<ArpVat>().Where(x => x.CompId == CurrentCompanyId);
        }

        public IQueryable<SalesTaxCode> GetSalesTaxCode()
        {
            var loadOptions = new DataLoadOptions();

            // LoadWith makes each SalesTaxCode's Comp arrive in the same query. LINQ to SQL
            // rejects new LoadOptions once this context has returned query results, so this must
            // run before any other query on it.
            loadOptions.LoadWith<SalesTaxCode>(p => p.Comp);
            this.DataContext.LoadOptions = loadOptions;

            IQueryable<SalesTaxCode> sales = this.DataContext.SalesTaxCodes.Where(
                x => x.Comp.CompID == this.CurrentCompany.CompID && x.IsActive == true);

            return sales;
        }

        public IQueryable<MileageRateGrp> GetMileageRateGrp()
        {
            return DataContext.MileageRateGrps;
        }
        public void DeleteMileageRateGrp(MileageRateGrp entity)
        {
            DataContext.MileageRateGrps.Attach(entity);
            DataContext.MileageRateGrps.DeleteOnSubmit(entity);
        }
        public void InsertMileageRateGrp(MileageRateGrp entity)
        {
            DataContext.MileageRateGrps.InsertOnSubmit(entity);
        }
        public void UpdateMileageRateGrp(MileageRateGrp entity)
        {
            DataContext.MileageRateGrps.Attach(entity, ChangeSet.GetOriginal(entity));
        }
        public IQueryable<MileageRateGrpDataVw> GetMileageRateGrpDataVw(int mileageRateGrpId, int compId)
        {
            return DataContext.MileageRateGrpDataVws.Where(x => x.compid == compId && x.MileageRateGrpID == mileageRateGrpId);
        }
        public void DeleteMileageRateGrpDataVw(MileageRateGrpDataVw entity)
        {
            DataContext.MileageRateGrpDataVws.Attach(entity);
            DataContext.MileageRateGrpDataVws.DeleteOnSubmit(entity);
        }
        public void InsertMileageRateGrpDataVws(MileageRateGrpDataVw entity)
        {
            DataContext.MileageRateGrpDataVws.InsertOnSubmit(entity);
        }
        public void UpdateMileageRateGrpDataVw(MileageRateGrpDataVw entity)
        {
            DataContext.MileageRateGrpDataVws.Attach(entity, ChangeSet.GetOriginal(entity));
        }
        [Invoke]
        public int? MileageRateAdd(string matName, int currency, int activityId, int compId)
        {
            // ret starts as null and the procedure fills it through its ref parameter. If the
            // procedure sets nothing, the client receives null. The other add and duplicate calls
            // work the same way.
            int? ret = null;
            DataContext.MileageRateAdd(CurrentUser.UserID, compId, ref ret, matName, currency, activityId);
            return ret;
        }
        public void MileageRateDel(int mileageRateId)
        {
            DataContext.MileageRateDel(CurrentUser.UserID, mileageRateId);
        }
        [Invoke]
        public int? MileageRateGrpAdd(string name, int currency)
        {
            int? ret = null;
            DataContext.MileageRateGrpAdd(CurrentUser.UserID, ref ret, name, currency);
            return ret;
        }
        public void MilageRateGrpDelete(int milageRateGrpId)
        {
            DataContext.MileageRateGrpDelete(CurrentUser.UserID, milageRateGrpId);
        }
        [Invoke]
        public int? MileageRateGrpDup(int milageRateGrpId)
        {
            int? ret = null;
            DataContext.MileageRateGrpDup(CurrentUser.UserID, milageRateGrpId, ref ret);
            return ret;
        }
        public IQueryable<MileageRateGrpAvailableMileageRateResult> GetMileageRateGrpAvailableMileageRate(
        int mileageRateId, int compId)
        {
            return DataContext.MileageRateGrpAvailableMileageRate(mileageRateId, compId);
        }
        /// <summary>
        /// The items arrive as one string and go to the procedure unchanged. Parsing them is left
        /// to the procedure.
        /// </summary>
        public void MileageRateGrpDataAdd(int mileageRateGrpId, string mileageRateGrpItems)
        {
            DataContext.MileageRateGrpDataAdd(CurrentUser.UserID, mileageRateGrpId, mileageRateGrpItems);
        }
        public void MileageRateGrpDataDelete(int mileageRateGrpId, string mileageRateGrpItems)
        {
            DataContext.MileageRateGrpDataDelete(CurrentUser.UserID, mileageRateGrpId, mileageRateGrpItems);
        }

        public void MileageLocationAdd(int? locA, int? locB, decimal Distance)
        {
            int? recId = null;
            DataContext.JobMileageLocationCombinatiponAdd(CurrentUser.UserID, locA, locB, Distance, ref recId);
        }
        public void MileageLocationDel(IEnumerable<int> RecId)
        {
            // Makes one delete call per id, in the order given; an empty list makes no call at
            // all.
            foreach (var recId in RecId)
            {
                DataContext.JobMileageLocationCombinatiponDelete(CurrentUser.UserID, recId);
            }
        }

        public IQueryable<DriveLocation> GetDriveLocations()
        {
            return DataContext.DriveLocations.OrderBy(x => x.Description).AsQueryable();
        }
        public void UpdateDriveLocation(DriveLocation entity)
        {
            DataContext.DriveLocations.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public IQueryable<DriveLocationCombination> GetDriveLocationCombinations()
        {
            // Sorts by the A location's description, then by B's, so all pairs that share an A
            // location sit together.
            return DataContext.DriveLocationCombinations.OrderBy(x => x.LocADescription).ThenBy(x => x.LocBDescription).AsQueryable();
        }

        public void UpdateDriveLocationCombination(DriveLocationCombination entity)
        {
            var driveLocationsRef = new DriveLocationsRef();

            // The combination's RecId is the value matched against DriveLocationsRefs to find the
            // stored pair row.
            driveLocationsRef = DataContext.DriveLocationsRefs.Where(x => x.RecId == entity.RecId).FirstOrDefault();


            // DistanceKM is the same value as Distance, so kilometres are written. The miles
            // figure is not copied, and the descriptions and location ids on the stored row are
            // left as they are.
            driveLocationsRef.Distance = entity.DistanceKM;
            driveLocationsRef.AllowEditDistance = entity.AllowEditDistance;
            driveLocationsRef.Duration = entity.Duration;

            // Submitting here writes the three copied columns to the database before this method
            // returns.
            DataContext.SubmitChanges();

        }

      


    }

    public class DriveLocationCombination2
    {
        /// <summary>
        /// Holds the combination's grid fields as plain properties, with no table mapping and no
        /// change events. [Key] gives RIA Services RecId as the entity's identity.
        /// </summary>
        [Key]
        public int RecId { get; set; }
       
        public string LocADescription { get; set; }
        public string LocBDescription { get; set; }
        public float? DistanceKM { get; set; }
        public bool AllowEditDistance { get; set; }
        public float? DistanceMiles { get; set; }
    }








}
