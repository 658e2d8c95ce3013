/*
 * Exposes the task color list to authenticated clients in the Employee role, sorted by SortIndex
 * and then ColorName. Inserts and deletes go through database procedures, and updates attach the
 * client entity with its original values before submitting. Add and delete share one error path: a
 * nonzero return code, or one parsed from an exception message, goes to ThrowExceptionFromErrorID,
 * while other exceptions are rethrown unchanged.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.TaskColorSettings
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class TaskColorSettingsDomainService : WorkBookDomainService<TaskColorSettingsDataClassesDataContext>
    {
        #region Получить

        public IQueryable<SysTaskColor> GetSysTaskColors()
        {
            return this.DataContext.SysTaskColors.OrderBy(p => p.SortIndex).ThenBy(p => p.ColorName);
        }

        #endregion
        #region Добавить
        public void InsertSysTaskColor(SysTaskColor sysTaskColor)
        {
            this.SysTaskColorAdd();
        }

        #endregion

        #region Обновить
        public void UpdateSysTaskColor(SysTaskColor currentSysTaskColor)
        {
            // Pairing the entity with its original values from the change set lets the data
            // context detect which columns changed before SubmitChanges writes them.
            this.DataContext.SysTaskColors.Attach(currentSysTaskColor, ChangeSet.GetOriginal(currentSysTaskColor));
            this.DataContext.SubmitChanges();
        }
        #endregion

        #region Удалить
        public void DeleteSysTaskColor(SysTaskColor sysTaskColor)
        {
            this.SysTaskColorDelete(sysTaskColor.ColorId);
            this.DataContext.SubmitChanges();
        }
        #endregion

        #region методы SQL
        [Invoke]
        public int SysTaskColorAdd()
        {
            int rVal = 0;
            int? iR = 0;

            try
            {
                rVal = this.DataContext.SysTaskColorAdd(CurrentUser.UserID, ref iR);

            }
            catch (Exception ex)
            {
                // Database errors arrive as a message where the error ID starts at the fourth
                // character and ends before "$$$". If the marker is missing or the ID does not
                // parse, the original error is rethrown.
                int marker = ex.Message.IndexOf("$$$");
                // The marker < 3 check runs first so Substring never gets a negative length when
                // IndexOf returns -1; for a message like "ABC42$$$x", marker is 5 and Substring(3,
                // 2) yields 42.
                if (marker < 3 || !int.TryParse(ex.Message.Substring(3, marker - 3), out rVal) || rVal == 0)
                {
                    throw;
                }

            }

            if (rVal != 0)
            {
                this.ThrowExceptionFromErrorID(rVal);
            }
            else
            {
                // On success the new identifier comes from the output parameter, or 0 when it is
                // null.
                rVal = iR ?? 0;
            }

            return rVal;
        }

        [Invoke]
        public int SysTaskColorDelete(int colorId)
        {
            int rVal = 0;

            try
            {
                rVal = this.DataContext.SysTaskColorDelete(CurrentUser.UserID, colorId);

            }
            catch (Exception ex)
            {
                int marker = ex.Message.IndexOf("$$$");
                if (marker < 3 || !int.TryParse(ex.Message.Substring(3, marker - 3), out rVal) || rVal == 0)
                {
                    throw;
                }

            }

            if (rVal != 0)
            {
                this.ThrowExceptionFromErrorID(rVal);
            }

            return rVal;

        }
        
        [Invoke]
        public void SysTaskColorReIndex()
        {
            // Sends only the current user's ID and does not check any result from the procedure.
            this.DataContext.SysTaskColorReIndex(CurrentUser.UserID);
        }

        #endregion

    }
}
