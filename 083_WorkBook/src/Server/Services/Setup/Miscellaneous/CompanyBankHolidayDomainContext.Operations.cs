namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The company holiday operations of the application server's CompanyBankHolidayDomainService (095) that the
    /// company and bank holiday setup calls and the generated context lacked: the holidays of a company
    /// (GetCompanyHoliday), adding and deleting an absence day, and recalculating the capacity of a period.
    /// </summary>
    public sealed partial class CompanyBankHolidayDomainContext
    {
        /// <summary>
        /// Gets the set of <see cref="CompHoli"/> entities loaded into this context.
        /// </summary>
        public EntitySet<CompHoli> CompHolis
        {
            get { return base.EntityContainer.GetEntitySet<CompHoli>(); }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompHoli}"/> for the 'GetCompanyHoliday' operation: the holidays of the company.
        /// </summary>
        public EntityQuery<CompHoli> GetCompanyHolidayQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompanyHolidayQuery", parameters);
            return this.CreateQuery<CompHoli>("GetCompanyHoliday", parameters, false, true);
        }

        /// <summary>
        /// Invokes the 'AbsenceDayAdd' operation: a day off of the given day type for the company.
        /// </summary>
        public InvokeOperation AbsenceDayAdd(Nullable<int> compId, Nullable<int> dayTypeId, string descr, Nullable<DateTime> absenceDate)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("dayTypeId", dayTypeId);
            parameters.Add("descr", descr);
            parameters.Add("absenceDate", absenceDate);
            this.ValidateMethod("AbsenceDayAdd", parameters);
            return base.InvokeOperation("AbsenceDayAdd", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'AbsenceDayDelete' operation: removes the company's day off on the given date.
        /// </summary>
        public InvokeOperation AbsenceDayDelete(Nullable<int> compId, Nullable<DateTime> absenceDate)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("absenceDate", absenceDate);
            this.ValidateMethod("AbsenceDayDelete", parameters);
            return base.InvokeOperation("AbsenceDayDelete", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'RecalculateCapacity' operation: the company's capacity between the two dates.
        /// </summary>
        public InvokeOperation RecalculateCapacity(Nullable<int> compId, Nullable<DateTime> startCal, Nullable<DateTime> endCal)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("startCal", startCal);
            parameters.Add("endCal", endCal);
            this.ValidateMethod("RecalculateCapacity", parameters);
            return base.InvokeOperation("RecalculateCapacity", typeof(void), parameters, true, null, null);
        }
    }
}
