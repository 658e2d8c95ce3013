/*
 * Serves the dimension setup through WCF RIA Services to authenticated users in the Employee role,
 * using a DimensionSetupDataClassesDataContext reached through the base class. Query methods
 * return ordered IQueryable sources for the framework to compose and run. Insert, update and
 * delete methods only stage changes on the context; nothing reaches the database until the change
 * set is submitted. Invoke methods act at once: DimensionUpdate copies a setup row and calls
 * SubmitChanges itself. The add, delete and job-default methods call stored procedures with the
 * current user's id and pass any nonzero return code to ThrowExceptionFromErrorID.
 */
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.DimensionSettings
{
    /// <summary>
    /// The dimension setup (the client's DimensionSetupDomainContext: the DimensionSetup view and the consulting center,
    /// practice area, profit center and technology lists): the dimensions' setup and structure, their values and the
    /// values' company settings, the lists' edits, and dimensions and values added, deleted and carried to the jobs'
    /// defaults through the procedures 015 and 031 run for the same work.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class DimensionSetupDomainService : WorkBookDomainService<DimensionSetupDataClassesDataContext>
    {
        /// <summary>
        /// DisplayOrder is nullable and SQL Server sorts NULL lowest, so dimensions without an
        /// order come first, with DimNum breaking ties. For example, rows (DimNum 5, null), (2, 1)
        /// and (7, 1) return as 5, 2, 7.
        /// </summary>
        public IQueryable<DimensionSetupView> GetDimensionSetupViews()
        {
            return this.DataContext.DimensionSetupViews.OrderBy(d => d.DisplayOrder).ThenBy(d => d.DimNum);
        }

        /// <summary>
        /// Returns every structure row ordered by DimNum; it takes no argument and applies no
        /// filter.
        /// </summary>
        public IQueryable<DimensionStructure> GetDimensionStructureByDimNum()
        {
            return this.DataContext.DimensionStructures.OrderBy(d => d.DimNum);
        }

        /// <summary>
        /// Ordered by DimDtlNum alone, so values of different dimensions are interleaved in the
        /// result.
        /// </summary>
        public IQueryable<DimensionDetail> GetDimensionDetails()
        {
            return this.DataContext.DimensionDetails.OrderBy(d => d.DimDtlNum);
        }

        public IQueryable<DimensionDetailComp> GetDimensionDetailComps()
        {
            // LoadWith makes every query on this context fetch each row's Comp in the same query,
            // so the row is serialized with its company. LoadOptions must be set before the
            // context runs any query, or LINQ to SQL throws.
            var options = new DataLoadOptions();
            options.LoadWith<DimensionDetailComp>(d => d.Comp);
            this.DataContext.LoadOptions = options;
            // No ordering is applied, so rows arrive in the database's order.
            return this.DataContext.DimensionDetailComps;
        }

        public IQueryable<ConsultingCenter> GetConsultingCenter()
        {
            // The four list queries sort by their name column, so string order follows the
            // database collation.
            return this.DataContext.ConsultingCenters.OrderBy(c => c.ConsultingCenterName);
        }

        public IQueryable<PracticeArea> GetPracticeArea()
        {
            return this.DataContext.PracticeAreas.OrderBy(p => p.PracticeAreaName);
        }

        public IQueryable<ProfitCenter> GetProfitCenter()
        {
            return this.DataContext.ProfitCenters.OrderBy(p => p.ProfitCenterName);
        }

        public IQueryable<Technology> GetTechnology()
        {
            return this.DataContext.Technologies.OrderBy(t => t.Technology1);
        }

        public void UpdateDimensionSetupView(DimensionSetupView currentDimensionSetupView)
        {
            // Attaches the client's current copy together with the original copy it sent. LINQ to
            // SQL compares the two to choose the columns to UPDATE. Under the default update check
            // it also puts the original values in the WHERE clause, so a row changed in the
            // meantime fails with a change conflict on submit.
            this.DataContext.DimensionSetupViews.Attach(currentDimensionSetupView, this.ChangeSet.GetOriginal(currentDimensionSetupView));
        }

        public void InsertDimensionDetail(DimensionDetail dimensionDetail)
        {
            // Queued for INSERT on submit; DimDtlId is generated by the database and filled in
            // afterward.
            this.DataContext.DimensionDetails.InsertOnSubmit(dimensionDetail);
        }

        public void UpdateDimensionDetail(DimensionDetail currentDimensionDetail)
        {
            this.DataContext.DimensionDetails.Attach(currentDimensionDetail, this.ChangeSet.GetOriginal(currentDimensionDetail));
        }

        public void DeleteDimensionDetail(DimensionDetail dimensionDetail)
        {
            // DeleteOnSubmit accepts only an entity the context tracks, so the client's copy is
            // first attached as unchanged. The DELETE then matches by key and, under the default
            // update check, by the sent column values.
            this.DataContext.DimensionDetails.Attach(dimensionDetail);
            this.DataContext.DimensionDetails.DeleteOnSubmit(dimensionDetail);
        }

        public void InsertDimensionDetailComp(DimensionDetailComp dimensionDetailComp)
        {
            this.DataContext.DimensionDetailComps.InsertOnSubmit(dimensionDetailComp);
        }

        public void UpdateDimensionDetailComp(DimensionDetailComp currentDimensionDetailComp)
        {
            this.DataContext.DimensionDetailComps.Attach(currentDimensionDetailComp, this.ChangeSet.GetOriginal(currentDimensionDetailComp));
        }

        public void DeleteDimensionDetailComp(DimensionDetailComp dimensionDetailComp)
        {
            this.DataContext.DimensionDetailComps.Attach(dimensionDetailComp);
            this.DataContext.DimensionDetailComps.DeleteOnSubmit(dimensionDetailComp);
        }

        public void InsertConsultingCenter(ConsultingCenter consultingCenter)
        {
            this.DataContext.ConsultingCenters.InsertOnSubmit(consultingCenter);
        }

        public void UpdateConsultingCenter(ConsultingCenter currentConsultingCenter)
        {
            this.DataContext.ConsultingCenters.Attach(currentConsultingCenter, this.ChangeSet.GetOriginal(currentConsultingCenter));
        }

        public void DeleteConsultingCenter(ConsultingCenter consultingCenter)
        {
            this.DataContext.ConsultingCenters.Attach(consultingCenter);
            this.DataContext.ConsultingCenters.DeleteOnSubmit(consultingCenter);
        }

        public void InsertPracticeArea(PracticeArea practiceArea)
        {
            this.DataContext.PracticeAreas.InsertOnSubmit(practiceArea);
        }

        public void UpdatePracticeArea(PracticeArea currentPracticeArea)
        {
            this.DataContext.PracticeAreas.Attach(currentPracticeArea, this.ChangeSet.GetOriginal(currentPracticeArea));
        }

        public void DeletePracticeArea(PracticeArea practiceArea)
        {
            this.DataContext.PracticeAreas.Attach(practiceArea);
            this.DataContext.PracticeAreas.DeleteOnSubmit(practiceArea);
        }

        public void InsertProfitCenter(ProfitCenter profitCenter)
        {
            this.DataContext.ProfitCenters.InsertOnSubmit(profitCenter);
        }

        public void UpdateProfitCenter(ProfitCenter currentProfitCenter)
        {
            this.DataContext.ProfitCenters.Attach(currentProfitCenter, this.ChangeSet.GetOriginal(currentProfitCenter));
        }

        public void DeleteProfitCenter(ProfitCenter profitCenter)
        {
            this.DataContext.ProfitCenters.Attach(profitCenter);
            this.DataContext.ProfitCenters.DeleteOnSubmit(profitCenter);
        }

        public void InsertTechnology(Technology technology)
        {
            this.DataContext.Technologies.InsertOnSubmit(technology);
        }

        public void UpdateTechnology(Technology currentTechnology)
        {
            this.DataContext.Technologies.Attach(currentTechnology, this.ChangeSet.GetOriginal(currentTechnology));
        }

        public void DeleteTechnology(Technology technology)
        {
            this.DataContext.Technologies.Attach(technology);
            this.DataContext.Technologies.DeleteOnSubmit(technology);
        }

        [Invoke]
        public bool IsDimensionNameConflict(string dimName)
        {
            // Translates to an EXISTS query on the view. Because the comparison runs in SQL,
            // whether 'Sales' and 'sales' conflict depends on the database collation.
            return this.DataContext.DimensionSetupViews.Any(d => d.DimName == dimName);
        }

        [Invoke]
        public DimensionSetupView GetDimensionSetupViewByDimNum(int dimNum)
        {
            // Returns null when no row has this DimNum and throws InvalidOperationException when
            // more than one does.
            return this.DataContext.DimensionSetupViews.SingleOrDefault(d => d.DimNum == dimNum);
        }

        // Writes a dimension's setup as the grid's update does: the row read again, its stored members set from the
        // given one; answers the dimension's number.
        [Invoke]
        public int DimensionUpdate(DimensionSetupView dimensionSetup)
        {
            // Single throws InvalidOperationException when no setup row has the given DimNum, so
            // an unknown number stops before any write.
            var current = this.DataContext.DimensionSetupViews.Single(d => d.DimNum == dimensionSetup.DimNum);
            // The persistent members are the properties carrying a Column attribute. Skipping the
            // key leaves DimNum alone, and every other column, descriptive text such as
            // DimTypeDescr included, takes the given object's value.
            foreach (var member in this.DataContext.Mapping.GetMetaType(typeof(DimensionSetupView)).PersistentDataMembers.Where(m => !m.IsPrimaryKey))
            {
                // SetBoxedValue takes its target by ref; since current is a class instance, target
                // refers to the same object. MemberAccessor goes through the property setter,
                // which raises PropertyChanging so the tracker keeps the original values before
                // the first change.
                object target = current;
                member.MemberAccessor.SetBoxedValue(ref target, member.MemberAccessor.GetBoxedValue(dimensionSetup));
            }
            // Only columns whose values differ from those just read are written, and no UPDATE is
            // sent when none differ. Anything else pending on this context is submitted too.
            this.DataContext.SubmitChanges();
            // Equals dimensionSetup.DimNum, since the row was found by it; an update for dimension
            // 3 returns 3.
            return current.DimNum;
        }

        [Invoke]
        public void DimensionAdd(int? dimNum, string dimName, int? sourceType)
        {
            // The procedure runs immediately under the signed-in user's id, and a return value of
            // 0 is taken as success.
            int errorId = this.DataContext.DimensionAdd(CurrentUser.UserID, dimNum, dimName, sourceType);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void DimensionDelete(int dimNum)
        {
            int errorId = this.DataContext.DimensionDelete(CurrentUser.UserID, dimNum);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void DimensionDetailAdd(int userId, int dimensionNumber, string dimensionDetailName, int? dimensionDetailId)
        {
            // dimensionDetailId goes by ref, so the procedure's output lands in this local
            // parameter. The user sent to the procedure is CurrentUser.UserID.
            int errorId = this.DataContext.DimensionDetailAdd(CurrentUser.UserID, dimensionNumber, dimensionDetailName, ref dimensionDetailId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void DimensionJobDefaultUpdate()
        {
            // Sends only the user id, and any nonzero return code goes to
            // ThrowExceptionFromErrorID like the other procedure calls.
            int errorId = this.DataContext.DimensionJobDefaultUpdate(CurrentUser.UserID);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
