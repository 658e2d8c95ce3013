/*
 * Serves a company's default user settings and saves changes to them. Reads give the active
 * companies, the setting definitions, the definitions a company still has no default for, and the
 * company's default rows, each with a lock flag computed for it. Insert and update stage the row
 * in the DataContext, then hand the requested lock to SetOverride, which stages adding or removing
 * lock rows. All of it is written when the change set is submitted.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous.UserSettings
{
    /// <summary>
    /// The companies' default user settings (the client's UserSettingDomainContext): the definitions, a company's default
    /// values (rows of dbo.UserSetting with no user) with their lock (Override: a row of dbo.UserSettingOverride, as 031's
    /// company setting commands keep it), and the defaults added, changed and removed.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class UserSettingDomainService : WorkBookDomainService<UserSettingDataClassesDataContext>
    {
        public IQueryable<Comp> GetCompanyList()
        {
            return this.DataContext.Comps.Where(c => c.IsActive == true).OrderBy(c => c.CompName);
        }

        public IQueryable<UserSettingDefinition> GetUserSettingDefinitions()
        {
            return this.DataContext.UserSettingDefinitions.OrderBy(d => d.Name);
        }

        public IQueryable<UserSettingDefinition> GetUnusedUserSettingDefinitions(int compId)
        {
            // Only a company default, a row with no user, marks a definition as used. With
            // defaults for settings 1 and 3, the query returns definitions 2 and 4.
            return this.DataContext.UserSettingDefinitions
                .Where(d => !this.DataContext.UserSettings.Any(s => s.SettingId == d.Id && s.CompanyId == compId && s.UserId == null))
                .OrderBy(d => d.Name);
        }

        public IQueryable<UserSetting> GetDefaultUserSettings(int compId)
        {
            var rows = from s in this.DataContext.UserSettings
                       where s.CompanyId == compId && s.UserId == null
                       select new { Setting = s, Locked = this.DataContext.UserSettingOverrides.Any(o => o.SettingId == s.SettingId && o.CompanyId == compId) };

            // AsEnumerable runs the query at this point, so Override can be set on each loaded
            // row. Any operators the client adds afterwards run in memory.
            return rows.AsEnumerable().Select(x =>
            {
                x.Setting.Override = x.Locked;
                return x.Setting;
            }).AsQueryable();
        }

        public void InsertUserSetting(UserSetting userSetting)
        {
            this.DataContext.UserSettings.InsertOnSubmit(userSetting);
            this.SetOverride(userSetting, false);
        }

        public void UpdateUserSetting(UserSetting currentUserSetting)
        {
            // The client's pre-edit copy gives Attach the values to compare and gives SetOverride
            // the lock as it was read. If there is no copy, the old lock counts as off.
            var original = this.ChangeSet.GetOriginal(currentUserSetting);
            this.DataContext.UserSettings.Attach(currentUserSetting, original);
            this.SetOverride(currentUserSetting, original != null && original.Override);
        }

        public void DeleteUserSetting(UserSetting userSetting)
        {
            this.DataContext.UserSettings.Attach(userSetting);
            this.DataContext.UserSettings.DeleteOnSubmit(userSetting);
        }

        // The lock row changes only when the requested state differs from the one read, as 031's company setting does.
        private void SetOverride(UserSetting setting, bool wasLocked)
        {
            // Example: a row read locked and sent unlocked stages deletion of the pair's lock
            // rows; a row read and sent with the same state stages nothing.
            if (setting.CompanyId == null || setting.SettingId == null || setting.Override == wasLocked)
            {
                return;
            }
            if (setting.Override)
            {
                this.DataContext.UserSettingOverrides.InsertOnSubmit(new UserSettingOverride { SettingId = setting.SettingId.Value, CompanyId = setting.CompanyId.Value });
            }
            else
            {
                this.DataContext.UserSettingOverrides.DeleteAllOnSubmit(
                    this.DataContext.UserSettingOverrides.Where(o => o.SettingId == setting.SettingId && o.CompanyId == setting.CompanyId));
            }
        }
    }
}
