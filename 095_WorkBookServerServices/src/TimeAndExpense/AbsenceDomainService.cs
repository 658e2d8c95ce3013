using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.Collections.Generic;

namespace WorkBook.Server.Services.TimeAndExpense
{
    [RequiresAuthentication]
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    public class AbsenceDomainService : WorkBookDomainService<AbsenceDataClassesDataContext>
    {
        public IQueryable<HoliPeriod> GetHoliperiods()
        {
            return DataContext.HoliPeriods.Where(p => p.HidePeriod == false);
        }

        public IQueryable<AbsenceRequest> GetAbsenceRequests(int empId)
        {
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<AbsenceRequest>(x => x.AbsenceCodeTmp);
            DataContext.LoadOptions = loadOptions;
            return DataContext.AbsenceRequests.Where(x => x.ResourceId == empId && x.IsDeleted == false && x.ApprovalStatus == ApprovalStatus.Posted);
        }

        public IQueryable<GetAbsenceListStatusResult> GetAbsenceListStatus(int? empId, int? holiPeriodId)
        {
            return DataContext.GetAbsenceListStatus(empId, holiPeriodId);
        }
        public IQueryable<GetAbsenceListRegistrationsResult> GetAbsenceListRegistrations(int? empId, int? holiPeriodId)
        {
            return DataContext.GetAbsenceListRegistrations(empId, holiPeriodId);
        }
        public IQueryable<GetAbsenceListFlexOverviewResult> GetAbsenceListFlexOverview(int? empId, int? holiPeriodId)
        {
            return DataContext.GetAbsenceListFlexOverview(empId, holiPeriodId);
        }

        [Invoke]
        public void AbsenceRequestDelete(List<int> ids)
        {
            foreach (var id in ids)
            {
                DataContext.AbsenceRequestDelete(CurrentUser.UserID, id);
            }
        }
    }
}
