/*
 * Serves resource capacity profiles to clients: one standard profile per resource type, profiles
 * owned by companies, and stored-procedure calls that create a company profile or give a profile
 * to many resources at once. The read methods run LINQ to SQL queries and reshape the rows in
 * memory before returning them as queryables. The two update paths differ: the standard profile is
 * changed by copying the client's values onto the tracked entity by reflection, while a company
 * profile is attached to the context with its original from the change set. Both leave the write
 * to the service's later submit. The add operations only forward their arguments, with the current
 * user's ID, to procedures on the data context.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Comp = WorkBook.Server.Services.Setup.DimensionSettings.Comp;
    // using WorkBook.Server.ConnectionString; (namespace held by no part)

    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class ResourceCapacityProfileDomainService : WorkBookDomainService<ResourceCapacityProfileDataClassesDataContext>
    {
        /// <summary>
        /// Builds one view row for each standard profile that has a matching resource-type
        /// description, and adds a per-day total.
        /// </summary>
        public IQueryable<ResourceCapProfileStandardView> GetResourceCapProfileStandardViewss()
        {
            List<ResourceCapProfileStandardView> rescaplist = new List<ResourceCapProfileStandardView>();
            // This is an inner join, so a profile whose ResTypeId has no EnumVal in that enum
            // table is left out of the result.
            var capList = from resCapprofile in DataContext.ResourceCapProfileStandards
                          join enumItem in DataContext.EnumTable(111) on resCapprofile.ResTypeId equals enumItem.EnumVal
                          select new
                          {
                              resCapprofile.ResTypeId,
                              enumItem.EnumDescr,
                              resCapprofile.AddFri,
                              resCapprofile.AddMon,
                              resCapprofile.AddSat,
                              resCapprofile.AddSun,
                              resCapprofile.AddThu,
                              resCapprofile.AddTue,
                              resCapprofile.AddWed,
                              resCapprofile.NormFri,
                              resCapprofile.NormMon,
                              resCapprofile.NormSat,
                              resCapprofile.NormSun,
                              resCapprofile.NormThu,
                              resCapprofile.NormTue,
                              resCapprofile.NormWed,
                              resCapprofile.IdealFri,
                              resCapprofile.IdealMon,
                              resCapprofile.IdealSat,
                              resCapprofile.IdealSun,
                              resCapprofile.IdealThu,
                              resCapprofile.IdealTue,
                              resCapprofile.IdealWed,
                              resCapprofile.OfficeHrsFriEnd,
                              resCapprofile.OfficeHrsFriStart,
                              resCapprofile.OfficeHrsMonEnd,
                              resCapprofile.OfficeHrsMonStart,
                              resCapprofile.OfficeHrsTueEnd,
                              resCapprofile.OfficeHrsTueStart,
                              resCapprofile.OfficeHrsWedEnd,
                              resCapprofile.OfficeHrsWedStart,
                              resCapprofile.OfficeHrsThuEnd,
                              resCapprofile.OfficeHrsThuStart,
                              resCapprofile.OfficeHrsSatEnd,
                              resCapprofile.OfficeHrsSatStart,
                              resCapprofile.OfficeHrsSunEnd,
                              resCapprofile.OfficeHrsSunStart
                          };

            // IDs are given in the order the rows are read, starting at 0, so three rows get 0, 1
            // and 2; they are unique within one call only and can differ between calls.
            int uniqueID = 0;
            // Enumerating capList is what runs the query against the database.
            foreach (var res in capList)
            {
                ResourceCapProfileStandardView ServerRule = new ResourceCapProfileStandardView
                {
                    ID = uniqueID++,
                    ResTypeId = res.ResTypeId,
                    ResTypeName = res.EnumDescr,
                    AddFri = res.AddFri,
                    AddMon = res.AddMon,
                    AddSat = res.AddSat,
                    AddSun = res.AddSun,
                    AddThu = res.AddThu,
                    AddTue = res.AddTue,
                    AddWed = res.AddWed,
                    NormFri = res.NormFri,
                    NormMon = res.NormMon,
                    NormSat = res.NormSat,
                    NormSun = res.NormSun,
                    NormThu = res.NormThu,
                    NormTue = res.NormTue,
                    NormWed = res.NormWed,
                    IdealFri = res.IdealFri,
                    IdealMon = res.IdealMon,
                    IdealSat = res.IdealSat,
                    IdealSun = res.IdealSun,
                    IdealThu = res.IdealThu,
                    IdealTue = res.IdealTue,
                    IdealWed = res.IdealWed,
                    OfficeHrsFriEnd = res.OfficeHrsFriEnd,
                    OfficeHrsFriStart = res.OfficeHrsFriStart,
                    OfficeHrsMonEnd = res.OfficeHrsMonEnd,
                    OfficeHrsMonStart = res.OfficeHrsMonStart,
                    OfficeHrsTueEnd = res.OfficeHrsTueEnd,
                    OfficeHrsTueStart = res.OfficeHrsTueStart,
                    OfficeHrsWedEnd = res.OfficeHrsWedEnd,
                    OfficeHrsWedStart = res.OfficeHrsWedStart,
                    OfficeHrsThuEnd = res.OfficeHrsThuEnd,
                    OfficeHrsThuStart = res.OfficeHrsThuStart,
                    OfficeHrsSatEnd = res.OfficeHrsSatEnd,
                    OfficeHrsSatStart = res.OfficeHrsSatStart,
                    OfficeHrsSunEnd = res.OfficeHrsSunEnd,
                    OfficeHrsSunStart = res.OfficeHrsSunStart
                };
                // Each day's total is its additional value plus its normal value; the ideal value
                // plays no part. For example, AddMon 2 and NormMon 7.5 give TotalMon 9.5.
                ServerRule.TotalMon = res.AddMon + res.NormMon;
                ServerRule.TotalTue = res.AddTue + res.NormTue;
                ServerRule.TotalWed = res.AddWed + res.NormWed;
                ServerRule.TotalThu = res.AddThu + res.NormThu;
                ServerRule.TotalFri = res.AddFri + res.NormFri;
                ServerRule.TotalSat = res.AddSat + res.NormSat;
                ServerRule.TotalSun = res.AddSun + res.NormSun;
                rescaplist.Add(ServerRule);
            }
            // The list is already in memory, so any further query operators the client sends are
            // applied in memory, not in the database.
            return rescaplist.AsQueryable();
        }
        /// <summary>
        /// Applies a client-edited view to the standard profile of the same resource type.
        /// </summary>
        public void UpdateResourceCapProfileStandardView(ResourceCapProfileStandardView destObject)
        {
            // Single throws when no row, or more than one row, has this ResTypeId, so the view
            // must name exactly one existing profile.
            ResourceCapProfileStandard DeffMonth = DataContext.ResourceCapProfileStandards.Where(r => r.ResTypeId == destObject.ResTypeId).Single();
            Type sourceProps = DeffMonth.GetType();
            // Go through each property in the source object properties
            var sourceObjectProperties = sourceProps.GetProperties();
            var destObjectProperties = destObject.GetType();
            // Every public property of the entity is set from the view property with the same
            // name, so each one must exist on the view with an assignable type; otherwise GetValue
            // or SetValue throws. View-only members such as the totals are never read here.
            foreach (var sopro in sourceObjectProperties)
            {
                //Find the property in destination object that corresponds to the current source property
                var destObjectProperty = destObjectProperties.GetProperty(sopro.Name);
                var value = destObjectProperty.GetValue(destObject, null);
                // Update DataObject
                sopro.SetValue(DeffMonth, value, null);
            }
        }

        /// <summary>The active companies that have no capacity profile of their own yet.</summary>
        public IQueryable<Comp> GetCompaniesForCapacityProfile()
        {
            // Translated into one query: active companies with no row in the company profile
            // table, sorted by name.
            return DataContext.GetTable<Comp>()
                .Where(c => c.IsActive && !DataContext.GetTable<ResourceCapProfileStandardViewComp>().Any(p => p.CompId == c.CompID))
                .OrderBy(c => c.CompName);
        }

        /// <summary>The companies' own capacity profiles, each named by its company.</summary>
        public IQueryable<ResourceCapProfileStandardViewComp> GetResourceCapProfileStandardViewsComps()
        {
            // Inner join on the company ID, so a profile whose company is not found is not
            // returned.
            var profiles = from p in DataContext.GetTable<ResourceCapProfileStandardViewComp>()
                           join c in DataContext.GetTable<Comp>() on p.CompId equals c.CompID
                           orderby c.CompName
                           select new { Profile = p, c.CompName };
            // AsEnumerable moves the work into memory so ResTypeName can be set on each entity to
            // its company's name. ToList then materializes the result, so the names are set once,
            // before the queryable is returned.
            return profiles.AsEnumerable().Select(x => { x.Profile.ResTypeName = x.CompName; return x.Profile; }).ToList().AsQueryable();
        }

        public void UpdateResourceCapProfileStandardViewComp(ResourceCapProfileStandardViewComp profile)
        {
            // Attaching with the original from the change set lets the context compare old and new
            // values and mark the changed columns for update.
            DataContext.GetTable<ResourceCapProfileStandardViewComp>().Attach(profile, ChangeSet.GetOriginal(profile));
        }

        public void DeleteResourceCapProfileStandardViewComp(ResourceCapProfileStandardViewComp profile)
        {
            // The profile arrives from the client untracked, so it has to be attached before
            // DeleteOnSubmit can mark it for deletion.
            DataContext.GetTable<ResourceCapProfileStandardViewComp>().Attach(profile);
            DataContext.GetTable<ResourceCapProfileStandardViewComp>().DeleteOnSubmit(profile);
        }

        public void ResCapProfileCompanyStandardAdd(int compId)
        {
            // Creation is left entirely to the procedure, which gets the current user's ID and the
            // company ID.
            DataContext.ResCapProfileCompanyStandardAdd(CurrentUser.UserID, compId);
        }

        /// <summary>The resources or groups of the reference type that a capacity profile can be given to at once.</summary>
        public IQueryable<ResCapProfileAddMultiRefListResult> GetRefList(int refType)
        {
            // The procedure's result is wrapped as a queryable. It depends on the current user and
            // the reference type the caller asks for.
            return DataContext.ResCapProfileAddMultiRefList(CurrentUser.UserID, refType).AsQueryable();
        }

        public void ResCapProfileMultiAdd(int refType, string refIds, DateTime validFrom)
        {
            // refIds goes to the procedure as a single string, unchanged, together with the user,
            // the reference type and the valid-from date.
            DataContext.ResCapProfileMultiAdd(CurrentUser.UserID, refType, refIds, validFrom);
        }
    }
}
