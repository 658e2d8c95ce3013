/*
 * Exposes capacity profiles, capacity days, flex days, flex time surcharges and capacity profile
 * exceptions to authenticated employees, reading them through the LINQ to SQL DataContext and its
 * stored procedures. Several read methods enumerate a database query, copy each row into a
 * presentation type (MaxBooking, CapProfile, Capacity, FlexDay, Ress, StartDate), give it a
 * running ID from 0 and return the in-memory list as IQueryable, so any further filtering a caller
 * adds runs in memory. Per weekday, Total is Add plus Norm. Procedure-backed operations pass
 * CurrentUser.UserID and turn a nonzero result code into an exception through
 * ThrowExceptionFromErrorID. Some insert, update and delete methods only stage changes on the
 * DataContext and do not call SubmitChanges themselves.
 */
using System;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Globalization;
using System.Data.Linq;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    // Implements application logic using the CapacityProfileDataClassesDataContext context.
    [RequiresAuthentication()]
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    public class CapacityProfileDomainService : WorkBook.Server.Services.WorkBookDomainService<CapacityProfileDataClassesDataContext>
    {
        /// <summary>
        /// SingleOrDefault returns null when no standard row has ResTypeId 10 and throws when more
        /// than one does.
        /// </summary>
        public ResCapProfileStandard GetResCapProfileStandardContact()
        {
            return DataContext.ResCapProfileStandards.Where(s => s.ResTypeId == 10).SingleOrDefault();
        }
        
        /// <summary>
        /// Returns a deferred query, so it runs against the database only when enumerated; rows
        /// come oldest ValidFrom first.
        /// </summary>
        public IQueryable<ResCapProfile> GetResCapProfileByRessID(int ressId)
        {
            IOrderedQueryable<ResCapProfile> query = DataContext.ResCapProfiles.Where(c => c.ResId == ressId).OrderBy(d => d.ValidFrom);

            return query;
        }

        public void UpdateResCapProfile(ResCapProfile capProfile)
        {
            // Attaching with the original from the ChangeSet lets LINQ to SQL compare the two
            // copies to find changed columns. Nothing is written here.
            DataContext.ResCapProfiles.Attach(capProfile, this.ChangeSet.GetOriginal(capProfile));            
        }

        public void AddResCapProfile(ResCapProfile capProfile)
        {
            // SubmitChanges runs at once, so the new row is written immediately together with any
            // other change already pending on this DataContext.
            DataContext.ResCapProfiles.InsertOnSubmit(capProfile);
            DataContext.SubmitChanges();
        }

        [RequiresAuthentication()]
        public Int32 ResCapacityProfileHandling(Int32 userID, Int32 action, Int32 empID, DateTime? validFrom, DateTime? newValidFrom, Int32? selectedResource)
        {
            // The procedure's ref output parameter needs a variable; its value is not read after
            // the call.
            bool? message;
            message = null;

            // Only newValidFrom is cut to its date part; validFrom goes through with any time it
            // carries, and a null newValidFrom stays null. The method returns the procedure's
            // integer result unchanged.
            return DataContext.ResCapProfileHandling(CurrentUser.UserID, action, empID, validFrom, newValidFrom.HasValue ? newValidFrom.Value.Date : newValidFrom, ref message, selectedResource, true);
        }

        public IQueryable<MaxBooking> GetMaxBookings(Int32 ressId)
        {
            List<MaxBooking> maxBookings = new List<MaxBooking>();
            
            // Enumerating the query loads every profile row of the resource; the rows are not
            // ordered, unlike GetCapProfileByRessID.
            foreach (ResCapProfile rescap in DataContext.ResCapProfiles.Where(c => c.ResId == ressId))
            {       
                // Each weekday total is Add plus Norm, so NormMon 7.5 and AddMon 1 give TotalMon
                // 8.5.
                maxBookings.Add(new MaxBooking()
                {
               	    ResId = rescap.ResId,
                    ValidFrom = rescap.ValidFrom,
                    TotalMon = (rescap.AddMon + rescap.NormMon),
                    TotalTue = (rescap.AddTue + rescap.NormTue),
                    TotalWed = (rescap.AddWed + rescap.NormWed),
                    TotalThu = (rescap.AddThu + rescap.NormThu),
                    TotalFri = (rescap.AddFri + rescap.NormFri),
                    TotalSat = (rescap.AddSat + rescap.NormSat),
                    TotalSun = (rescap.AddSun + rescap.NormSun)
                });
            }
      		
            IQueryable<MaxBooking> x = maxBookings.AsQueryable();
            return x;
        }

        /// <summary>
        /// Builds one CapProfile per stored profile row of the resource, oldest ValidFrom first,
        /// with the weekday totals derived as in GetMaxBookings.
        /// </summary>
        public IQueryable<CapProfile> GetCapProfileByRessID(Int32 ressId)
        {
            List<CapProfile> capProfiles = new List<CapProfile>();
            
            // ID is a running number in ValidFrom order, so three rows get IDs 0, 1 and 2. It is
            // assigned again on every call and identifies a row only within one result.
            int i = 0;

            // The anonymous projection selects only the listed columns, so the SQL reads just
            // these fields before they are copied into CapProfile.
            var rescaps = (
                from rescap in DataContext.ResCapProfiles
                where rescap.ResId == ressId
                orderby rescap.ValidFrom
                select new
                {
                    rescap.ResId,
                    rescap.ValidFrom,
                    rescap.AddFri,
                    rescap.AddMon,
                    rescap.AddSat,
                    rescap.AddSun,
                    rescap.AddThu,
                    rescap.AddTue,
                    rescap.AddWed,

                    rescap.NormFri,
                    rescap.NormMon,
                    rescap.NormSat,
                    rescap.NormSun,
                    rescap.NormThu,
                    rescap.NormTue,
                    rescap.NormWed,

                    rescap.IdealFri,
                    rescap.IdealMon,
                    rescap.IdealSat,
                    rescap.IdealSun,
                    rescap.IdealThu,
                    rescap.IdealTue,
                    rescap.IdealWed,

                    rescap.OfficeHrsFriEnd,
                    rescap.OfficeHrsFriStart,
                    rescap.OfficeHrsMonEnd,
                    rescap.OfficeHrsMonStart,
                    rescap.OfficeHrsTueEnd,
                    rescap.OfficeHrsTueStart,
                    rescap.OfficeHrsWedEnd,
                    rescap.OfficeHrsWedStart,
                    rescap.OfficeHrsThuEnd,
                    rescap.OfficeHrsThuStart,
                    rescap.OfficeHrsSatEnd,
                    rescap.OfficeHrsSatStart,
                    rescap.OfficeHrsSunEnd,
                    rescap.OfficeHrsSunStart
                });

            foreach (var capProfile in rescaps)
            {
                capProfiles.Add(new WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile.CapProfile()
                {
                    ID = i++,

                    ResId = capProfile.ResId,
                    ValidFrom = capProfile.ValidFrom,                    
                    AddFri = capProfile.AddFri,
                    AddMon = capProfile.AddMon,
                    AddSat = capProfile.AddSat,
                    AddSun = capProfile.AddSun,
                    AddThu = capProfile.AddThu,
                    AddTue = capProfile.AddTue,
                    AddWed = capProfile.AddWed,
                    NormFri = capProfile.NormFri,
                    NormMon = capProfile.NormMon,
                    NormSat = capProfile.NormSat,
                    NormSun = capProfile.NormSun,
                    NormThu = capProfile.NormThu,
                    NormTue = capProfile.NormTue,
                    NormWed = capProfile.NormWed,
                    
	    		    TotalMon = (capProfile.AddMon + capProfile.NormMon),
                    TotalTue = (capProfile.AddTue + capProfile.NormTue),
                    TotalWed = (capProfile.AddWed + capProfile.NormWed),
                    TotalThu = (capProfile.AddThu + capProfile.NormThu),
                    TotalFri = (capProfile.AddFri + capProfile.NormFri),
                    TotalSat = (capProfile.AddSat + capProfile.NormSat),
                    TotalSun = (capProfile.AddSun + capProfile.NormSun),
                    IdealFri = capProfile.IdealFri,
                    IdealMon = capProfile.IdealMon,
                    IdealSat = capProfile.IdealSat,
                    IdealSun = capProfile.IdealSun,
                    IdealThu = capProfile.IdealThu,
                    IdealTue = capProfile.IdealTue,
                    IdealWed = capProfile.IdealWed,
                    OfficeHrsFriEnd = capProfile.OfficeHrsFriEnd,
                    OfficeHrsFriStart = capProfile.OfficeHrsFriStart,
                    OfficeHrsMonEnd = capProfile.OfficeHrsMonEnd,
                    OfficeHrsMonStart = capProfile.OfficeHrsMonStart,
                    OfficeHrsTueEnd = capProfile.OfficeHrsTueEnd,
                    OfficeHrsTueStart = capProfile.OfficeHrsTueStart,
                    OfficeHrsWedEnd = capProfile.OfficeHrsWedEnd,
                    OfficeHrsWedStart = capProfile.OfficeHrsWedStart,
                    OfficeHrsThuEnd = capProfile.OfficeHrsThuEnd,
                    OfficeHrsThuStart = capProfile.OfficeHrsThuStart,
                    OfficeHrsSatEnd = capProfile.OfficeHrsSatEnd,
                    OfficeHrsSatStart = capProfile.OfficeHrsSatStart,
                    OfficeHrsSunEnd = capProfile.OfficeHrsSunEnd,
                    OfficeHrsSunStart = capProfile.OfficeHrsSunStart
                });
            }
            
            IQueryable<CapProfile> x = capProfiles.AsQueryable();

            return x;
        }

        public void UpdateCapProfile(CapProfile capProfile)
        {           
      		try
            {      
                // The original copy is needed because ValidFrom may itself have been edited. The
                // stored row is found by the old ResId and ValidFrom, and a lookup by the new date
                // would miss it.
                CapProfile oldCapProfile = ChangeSet.GetOriginal(capProfile);                

                // Without an original the update is skipped silently, and it is also skipped when
                // no stored row matches.
                if (oldCapProfile != null)
                {
                    ResCapProfile resCapacityProfile = DataContext.ResCapProfiles.Where(c => c.ResId == oldCapProfile.ResId && c.ValidFrom == oldCapProfile.ValidFrom).FirstOrDefault();
                    
                    if (resCapacityProfile != null)
                    {
                        // ValidFrom is stored without its time part, so an edited 2:30 pm value is
                        // saved as midnight of that day. ResId is not copied, so a profile stays
                        // with its resource, and the Total fields are not stored because they are
                        // derived.
                        resCapacityProfile.ValidFrom = capProfile.ValidFrom.Date;
                        resCapacityProfile.AddFri = capProfile.AddFri;
                        resCapacityProfile.AddMon = capProfile.AddMon;
                        resCapacityProfile.AddSat = capProfile.AddSat;
                        resCapacityProfile.AddSun = capProfile.AddSun;
                        resCapacityProfile.AddThu = capProfile.AddThu;
                        resCapacityProfile.AddTue = capProfile.AddTue;
                        resCapacityProfile.AddWed = capProfile.AddWed;

                        resCapacityProfile.IdealFri = capProfile.IdealFri;
                        resCapacityProfile.IdealMon = capProfile.IdealMon;
                        resCapacityProfile.IdealSat = capProfile.IdealSat;
                        resCapacityProfile.IdealSun = capProfile.IdealSun;
                        resCapacityProfile.IdealThu = capProfile.IdealThu;
                        resCapacityProfile.IdealTue = capProfile.IdealTue;
                        resCapacityProfile.IdealWed = capProfile.IdealWed;

                        resCapacityProfile.NormFri = capProfile.NormFri;
                        resCapacityProfile.NormMon = capProfile.NormMon;
                        resCapacityProfile.NormSat = capProfile.NormSat;
                        resCapacityProfile.NormSun = capProfile.NormSun;
                        resCapacityProfile.NormThu = capProfile.NormThu;
                        resCapacityProfile.NormTue = capProfile.NormTue;
                        resCapacityProfile.NormWed = capProfile.NormWed;

                        resCapacityProfile.OfficeHrsFriEnd = capProfile.OfficeHrsFriEnd;
                        resCapacityProfile.OfficeHrsFriStart = capProfile.OfficeHrsFriStart;
                        resCapacityProfile.OfficeHrsMonEnd = capProfile.OfficeHrsMonEnd;
                        resCapacityProfile.OfficeHrsMonStart = capProfile.OfficeHrsMonStart;
                        resCapacityProfile.OfficeHrsSatEnd = capProfile.OfficeHrsSatEnd;
                        resCapacityProfile.OfficeHrsSatStart = capProfile.OfficeHrsSatStart;
                        resCapacityProfile.OfficeHrsSunEnd = capProfile.OfficeHrsSunEnd;
                        resCapacityProfile.OfficeHrsSunStart = capProfile.OfficeHrsSunStart;
                        resCapacityProfile.OfficeHrsThuEnd = capProfile.OfficeHrsThuEnd;
                        resCapacityProfile.OfficeHrsThuStart = capProfile.OfficeHrsThuStart;
                        resCapacityProfile.OfficeHrsTueEnd = capProfile.OfficeHrsTueEnd;
                        resCapacityProfile.OfficeHrsTueStart = capProfile.OfficeHrsTueStart;
                        resCapacityProfile.OfficeHrsWedEnd = capProfile.OfficeHrsWedEnd;
                        resCapacityProfile.OfficeHrsWedStart = capProfile.OfficeHrsWedStart;

                        // Writes the copied values at once.
                        DataContext.SubmitChanges();
                    }
                }
            }
            catch (ChangeConflictException)
            {
                // KeepChanges keeps the values just assigned and takes the database's values for
                // the other members, then submits again. A conflict on this second submit is not
                // caught.
                DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
            
        }                  
        
        /// <summary>
        /// Lists every resource except ressId that has at least one capacity profile, sorted by
        /// name.
        /// </summary>
        public IQueryable<Ress> GetOtherRess(Int32 ressId)
        {
            // The join keeps only resources that have a profile row. Because a resource with three
            // profiles joins three times, Distinct below is needed to list it once.
            var result = 
               	from rescap in DataContext.ResCapProfiles
               	join ress in DataContext.Resses on rescap.ResId equals ress.RessID
               	where ress.RessID != ressId
                select new {
                           RessID = ress.RessID,
                           RessNavn = ress.RessNavn,
                           UserAcountType = ress.UserAcountType
                };

            IQueryable<Ress> q;
            var y = result.Distinct();
            List<Ress> r = new List<Ress>();
            foreach (var Lst in y)
            {
                r.Add(new Ress()
                {
                    RessID = Lst.RessID,
                    RessNavn = Lst.RessNavn,
                    UserAcountType = Lst.UserAcountType
                });
            }

            // Sorting happens in memory after the copy, by RessNavn.
            q = r.OrderBy<Ress, string>(c => c.RessNavn).AsQueryable();
            return q;
        }

        public IQueryable<Ress> GetRessByRessId(Int32 ressId)
        {
            // Returns a deferred query holding the matching resource row, or no rows when the ID
            // is unknown.
            IQueryable<Ress> query = DataContext.Resses.Where(c => c.RessID == ressId);

            return query.AsQueryable();
        }

        /// <summary>
        /// Returns the ValidFrom of each profile row of the resource. Duplicates are not removed
        /// and no order is applied.
        /// </summary>
        public IQueryable<StartDate> GetStartDates(int ressId)
        {
            var res = DataContext.ResCapProfiles.Where(rescap => rescap.ResId == ressId);

            var vFrom =
                from resValidFrom in
                    res
                select new
                {
                    ValidFrom = resValidFrom.ValidFrom
                };

            IQueryable<StartDate> q;
            List<StartDate> r = new List<StartDate>();

            foreach (var Lst in vFrom)
            {
                r.Add(new StartDate()
                {
                    ValidFrom = Lst.ValidFrom
                });
            }
            q = r.AsQueryable();
            return q;
        }

        public IQueryable<Capacity> GetCapacities(Int32 empID)
        {
            List<Capacity> lstCapacity = new List<Capacity>();             
            // Running ID for the returned rows, counting from 0 in DayDate order.
            int cnt = 0;

            // Array to hold weekday names
            DateTimeFormatInfo dateTimeFormatInfo = CultureInfo.GetCultureInfo(CurrentUser.InterfaceLCID).DateTimeFormat;
            // DayNames comes from the culture of the user's InterfaceLCID and is indexed from
            // Sunday at 0, as DayOfWeek is. A Monday DayDate gives index 1, which is "Monday" for
            // an English culture and the localized name for others.
            string[] theDayNames = dateTimeFormatInfo.DayNames;
            

            // Each CapView row of the employee becomes one Capacity row, ordered by DayDate since
            // ResId is fixed by the filter.
            foreach (CapView capacity in DataContext.CapViews.Where(c => c.ResId == empID).OrderBy(c => c.ResId).ThenBy(d => d.DayDate))
            {
                lstCapacity.Add(new WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile.Capacity()
                {
                	ID = cnt++,
                	
                	ResId = capacity.ResId,
                    DayDate = capacity.DayDate,
                    DayTypeName = capacity.DayTypeName,
                    DayName = theDayNames[(int)capacity.DayDate.DayOfWeek],
                    HrsBooked = capacity.HrsBooked,
                    HrsIdeal = capacity.HrsIdeal,                    
                    HrsHoli = capacity.HrsHoli,
                    HrsNorm = capacity.HrsNorm
                });
            }

            IQueryable<Capacity> x = lstCapacity.AsQueryable();

            return x;
        }

        public IQueryable<ViewType> GetViewType()
        {
            // A fixed in-memory list with IDs 1 to 3; nothing is read from the database.
            return new List<ViewType>()
            {
               new ViewType(){ViewTypeId = 1, ViewTypeName = "Capacity profile setup"}, 
               new ViewType(){ViewTypeId = 2, ViewTypeName = "Capacity overview"},
               new ViewType(){ViewTypeId = 3, ViewTypeName = "Flex day overview"}
            }.AsQueryable();            
        }

        public IQueryable<FlexDay> GetFlexDays(Int32 ressID)
        {
            List<FlexDay> lstFlexDays = new List<FlexDay>();
            int cnt = 0;

            // Copies each row of EmpCalcFlexList for the resource into a FlexDay and numbers it
            // from 0 in the order the procedure returns.
            foreach (var flex in DataContext.EmpCalcFlexList(ressID))
            {
                lstFlexDays.Add(new WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile.FlexDay()
                {
                    ID = cnt++,
                    CompId = flex.CompId,
                    DayDate = flex.DayDate,
                    DayTypeId = flex.DayTypeId,
                    DayTypeName = flex.DayTypeName,
                    EmpName = flex.EmpName,
                    Flex = flex.Flex,
                    FlexAjust = flex.FlexAjust,
                    flexToday = flex.flexToday,
                    HrsBooked = flex.HrsBooked,
                    HrsHoli = flex.HrsHoli,
                    HrsIdeal = flex.HrsIdeal,
                    HrsNorm = flex.HrsNorm,
                    HrsReg = flex.HrsReg,
                    ResId = flex.ResId
                });
            }

            IQueryable<FlexDay> x = lstFlexDays.AsQueryable();

            return x;
        }

        public void ExecuteFlexAdjustUpdate(Int32 userID, Int32 empID, DateTime flexDate, decimal? newFlexAdjust, string flexComment)
        {
            // The adjustment is written by the procedure with the current user's ID. The comment
            // is written by a separate statement just after it.
            DataContext.FlexAdjustUpdate(CurrentUser.UserID, empID, flexDate, newFlexAdjust);
            // The day's adjustment comment (dbo.EmpFlexAjust.FlexAdjustComment, as 008's EmployeeFlexAdjustment maps it),
            // which the procedure does not take.
            DataContext.ExecuteCommand("UPDATE dbo.EmpFlexAjust SET FlexAdjustComment = {0} WHERE EmpId = {1} AND DayDate = {2}", flexComment, empID, flexDate);
        }

        #region Capacity profile exceptions

        public IQueryable<ResCapProfileExceptionHeader> GetResCapProfileExceptionHeaders()
        {
            // Deferred query of all exception headers, ordered by Title.
            return DataContext.ResCapProfileExceptionHeaders.OrderBy(h => h.Title);
        }

        public IQueryable<CapProfileException> GetCapProfileExceptions(int capProfileExceptionId)
        {
            // Deferred query of the rows with the given exception ID.
            return DataContext.CapProfileExceptions.Where(e => e.CapProfileExceptionId == capProfileExceptionId);
        }

        public void UpdateCapProfileException(CapProfileException capProfileException)
        {
            // Same attach-with-original pattern as UpdateResCapProfile; nothing is submitted here.
            DataContext.CapProfileExceptions.Attach(capProfileException, ChangeSet.GetOriginal(capProfileException));
        }

        /// <summary>
        /// The resources with a capacity profile (as GetOtherRess lists them), each marked when the exception holds it.
        /// </summary>
        public IQueryable<CapProfileExceptionResourceList> GetCapProfileExceptionResourceList(int capProfileExceptionId)
        {
            // The IDs already in the exception are loaded into a list, so the Contains check below
            // runs in memory once per resource.
            var added = DataContext.ResCapProfileExceptionResources.Where(r => r.CapProfileExceptionId == capProfileExceptionId).Select(r => r.ResourceId).ToList();
            var resources = (from rescap in DataContext.ResCapProfiles
                             join ress in DataContext.Resses on rescap.ResId equals ress.RessID
                             select new { ress.RessID, ress.RessNavn }).Distinct().ToList();

            // If the exception holds resources 5 and 9, only those two rows get IsAdded true.
            // Every other resource with a profile is listed with false.
            return resources.OrderBy(r => r.RessNavn).Select(r => new CapProfileExceptionResourceList
            {
                CapProfileExceptionId = capProfileExceptionId,
                ResourceId = r.RessID,
                ResourceName = r.RessNavn,
                IsAdded = added.Contains(r.RessID)
            }).AsQueryable();
        }

        /// <summary>
        /// A resource is added to the exception by dbo.ResCapProfileExceptionResourceAdd and taken out by deleting its row
        /// (as 091 does).
        /// </summary>
        public void UpdateCapProfileExceptionResourceList(CapProfileExceptionResourceList resource)
        {
            // IsAdded gives the wanted state. True runs the add procedure and turns a nonzero
            // result into an exception.
            if (resource.IsAdded)
            {
                int result = DataContext.ResCapProfileExceptionResourceAdd(CurrentUser.UserID, resource.CapProfileExceptionId, resource.ResourceId);
                if (result != 0)
                    ThrowExceptionFromErrorID(result);
            }
            else
            {
                // Deletion is only staged, and it covers every matching row, which may be none.
                DataContext.ResCapProfileExceptionResources.DeleteAllOnSubmit(DataContext.ResCapProfileExceptionResources
                    .Where(r => r.CapProfileExceptionId == resource.CapProfileExceptionId && r.ResourceId == resource.ResourceId));
            }
        }

        [Invoke]
        public int ResCapProfileExceptionAdd(string title, DateTime validFrom, DateTime validTo)
        {
            int? capProfileExceptionId = null;
            // Both dates lose their time part. The procedure returns the new exception's ID
            // through the ref parameter.
            int result = DataContext.ResCapProfileExceptionAdd(CurrentUser.UserID, title, validFrom.Date, validTo.Date, ref capProfileExceptionId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
            // If the procedure leaves the ID null, the caller receives 0.
            return capProfileExceptionId.GetValueOrDefault();
        }

        [Invoke]
        public void ResCapProfileExceptionRemove(int capProfileExceptionId)
        {
            // A nonzero result from the procedure becomes an exception; otherwise the method
            // returns without a value.
            int result = DataContext.ResCapProfileExceptionRemove(CurrentUser.UserID, capProfileExceptionId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        [Invoke]
        public void ResCapProfileExceptionRename(int capProfileExceptionId, string newTitle)
        {
            // Same result-code handling as ResCapProfileExceptionRemove.
            int result = DataContext.ResCapProfileExceptionRename(CurrentUser.UserID, capProfileExceptionId, newTitle);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        /// <summary>
        /// Rebuilds the capacity of every employee in the date range (dbo.EmpMakeCapLookupMulti, as the company holidays'
        /// recalculation calls it, for all companies).
        /// </summary>
        [Invoke]
        public void RecalculateCapacity(DateTime? startCal, DateTime? endCal)
        {
            // Null start or end dates are passed to the procedure unchanged.
            int result = DataContext.EmpMakeCapLookupMulti(CurrentUser.UserID, null, startCal, endCal, true);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        #endregion

        #region Flex

        public IQueryable<EmpCalcFlexList_TFResult> GetEmpCalcFlexList_TF(int ressID)
        {
            // Returns the function's result as a composable query, so a filter added by a caller
            // is translated into SQL.
            return DataContext.EmpCalcFlexList_TF(ressID);
        }

        public IQueryable<FlexTimeSurcharge> GetFlexTimeSurcharge(int? empid)
        {
            // Surcharges of the employee, ordered by FromDate, as a deferred query.
            return DataContext.FlexTimeSurcharges.Where(f => f.EmpId == empid).OrderBy(f => f.FromDate);
        }

        public void InsertFlexTimeSurcharge(FlexTimeSurcharge flexTimeSurcharge)
        {
            // Only stages the insert; this method does not call SubmitChanges.
            DataContext.FlexTimeSurcharges.InsertOnSubmit(flexTimeSurcharge);
        }

        public void UpdateFlexTimeSurcharge(FlexTimeSurcharge flexTimeSurcharge)
        {
            // Same attach-with-original pattern as the other update methods.
            DataContext.FlexTimeSurcharges.Attach(flexTimeSurcharge, ChangeSet.GetOriginal(flexTimeSurcharge));
        }

        public void DeleteFlexTimeSurcharge(FlexTimeSurcharge flexTimeSurcharge)
        {
            // LINQ to SQL rejects DeleteOnSubmit for an entity it does not track, so the incoming
            // entity is attached first.
            DataContext.FlexTimeSurcharges.Attach(flexTimeSurcharge);
            DataContext.FlexTimeSurcharges.DeleteOnSubmit(flexTimeSurcharge);
        }

        [Invoke]
        public void FlexTimeSurchargeDub(int compId, DateTime date, bool UpdateCurrent, int FlexTimeId)
        {
            // Passes the arguments with the current user's ID to the procedure, and a nonzero
            // result becomes an exception.
            int result = DataContext.FlexTimeSurchargeDub(CurrentUser.UserID, compId, date, UpdateCurrent, FlexTimeId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        #endregion
    }
}
