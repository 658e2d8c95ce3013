// The operations of the client's portal JobBookDomainContext that the portal's JobBookDomainService does not declare:
// the job types of the portal's new-job dialog, and the user's extended access to the job description
// and briefing (the resource setting's level: 1 shown, 2 read-only, 3 hidden; 3 when the user has no such setting).
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Portal.PortalJob
{
    public partial class JobBookDomainService
    {
        public IQueryable<SysJobtype> GetSysJobTypes()
        {
            return DataContext.SysJobtypes.Where(x => x.JobtypeAktiv).OrderBy(x => x.JobtypeNavn);
        }

        [Invoke]
        public int HasAccessExtended(int settingId)
        {
            var setting = DataContext.ResSettings.FirstOrDefault(x => x.ResId == CurrentUser.UserID && x.SettingId == settingId);
            int level;
            return setting != null && int.TryParse(setting.SettingValue, out level) ? level : 3;
        }
    }
}
