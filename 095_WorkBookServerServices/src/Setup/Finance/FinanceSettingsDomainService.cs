/*
 * Serves finance settings to authenticated callers in the Employee role: a project setup check,
 * the template period checklist, and financial years and periods for a company. Stored procedure
 * calls that return a nonzero code, or a positive one in FinPeriodMove, are turned into exceptions
 * by ThrowExceptionFromErrorID. The insert, update and delete methods only queue changes on the
 * DataContext, and nothing is written until its changes are submitted.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using FinYear = WorkBook.Server.Services.FinanceAdministrator.FinYear;
    using FinPeriod = WorkBook.Server.Services.FinanceAdministrator.FinPeriod;
    using FinPeriodCheckList = WorkBook.Server.Services.FinanceAdministrator.Monthly.FinPeriodCheckList;

    // Implements application logic using the FinanceSettingsDataClassesDataContext context.
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public partial class FinanceSettingsDomainService : WorkBookDomainService<FinanceSettingsDataClassesDataContext>
    {
        public IQueryable<Error> FinProjectCheckSetup(int? compId, bool? returnErrorDetails)
        {
            int? recordID = 0;
            string Result = string.Empty;
            ISingleResult<FinProjectCheckSetupResult> ErrorID = this.DataContext.FinProjectCheckSetup(CurrentUser.UserID, compId, returnErrorDetails, ref recordID);
            // The summary message is filled only when the procedure returns 0 and reports a
            // positive count; both spellings of the placeholder are replaced with that count.
            if ((int)ErrorID.ReturnValue == 0 && recordID > 0)
            {
                Result = this.GetMessageByID(62896);
                Result = Result.Replace("¤T1¤", recordID.ToString()).Replace("¤t1¤", recordID.ToString());
            }

            // Ids are numbered from 1 in row order, and the summary entry is always appended last,
            // with an empty message when no summary was built. For example, two error rows give
            // ids 1 and 2, and the summary gets id 3.
            List<Error> lstError = new List<Error>();
            int cnt = 0;
            foreach (FinProjectCheckSetupResult item in ErrorID)
            {
                cnt = cnt + 1;
                Error err = new Error
                {
                    ErrorMsg = item.ErrorMsg,
                    Id = cnt
                };
                lstError.Add(err);
            }

            cnt = cnt + 1;
            Error errRes = new Error
            {
                Id = cnt,
                ErrorMsg = Result
            };
            lstError.Add(errRes);
            return lstError.AsQueryable();
        }

        public IQueryable<FinPeriodCheckList> GetFinPeriodChecklist(int Compid)
        {
            return this.DataContext.FinPeriodCheckLists.Where(f => f.FinPeriodId == 0);
        }

        public void UpdateFinPeriodCheckList(FinPeriodCheckList currentFinPeriodCheckList)
        {
            // Audit fields are stamped on the server, with UpdateType 2 for updates and 1 for
            // inserts.
            currentFinPeriodCheckList.UpdateDate = DateTime.Now;
            currentFinPeriodCheckList.UpdateResId = CurrentUser.UserID;
            currentFinPeriodCheckList.UpdateType = 2;
            // Attaching with the original from the ChangeSet lets the context compare the two
            // versions and update only the changed columns.
            this.DataContext.FinPeriodCheckLists.Attach(currentFinPeriodCheckList, this.ChangeSet.GetOriginal(currentFinPeriodCheckList));
        }

        public void DeleteFinPeriodCheckList(FinPeriodCheckList entity)
        {
            // The row is loaded again by RowId and that loaded instance is deleted; Single throws
            // if no row or more than one row has that RowId.
            this.DataContext.FinPeriodCheckLists.DeleteOnSubmit(this.DataContext.FinPeriodCheckLists.Single(x => x.RowId == entity.RowId));
        }

        public void InsertFinPeriodCheckList(FinPeriodCheckList entity)
        {
            entity.UpdateDate = DateTime.Now;
            entity.UpdateResId = CurrentUser.UserID;
            entity.UpdateType = 1;
            this.DataContext.FinPeriodCheckLists.InsertOnSubmit(entity);
        }

        public void FinPeriodCheckListInitialize(int compId)
        {
            // The last two procedure arguments are fixed at 0 and false.
            this.DataContext.FinPeriodCheckListInitialize(CurrentUser.UserID, compId, 0, false);
        }

        public IQueryable<FinYear> GetFinYearsByCompId(int compId)
        {
            return this.DataContext.FinYears.Where(f => f.CompId == compId).OrderBy(f => f.FinYearNo);
        }

        public IQueryable<FinPeriod> GetFinPeriod(int compId, int finYearId)
        {
            return this.DataContext.FinPeriods.Where(f => f.CompId == compId && f.FinYearId == finYearId).OrderBy(f => f.FinPeriodNo);
        }

        public void UpdateFinPeriod(FinPeriod currentFinPeriod)
        {
            this.DataContext.FinPeriods.Attach(currentFinPeriod, this.ChangeSet.GetOriginal(currentFinPeriod));
        }

        public int? GetFinYearIdx(int compId)
        {
            IQueryable<FinYear> finYear = this.DataContext.FinYears.Where(f => f.CompId == compId);
            if (finYear.Count() > 0)
            {
                // The next index is one more than the highest existing index, so a highest index
                // of 4 gives 5; when the company has no years, the method returns null.
                return finYear.Max(f => f.FinYearIdx) + 1;
            }
            else
            {
                return null;
            }
        }

        public DateTime? GetFinStartDate(int compId)
        {
            IQueryable<FinYear> finYear = this.DataContext.FinYears.Where(f => f.CompId == compId);
            if (finYear.Count() > 0)
            {
                // A new year starts on the day after the latest EndDate of the company's years.
                return finYear.Max(f => f.EndDate).AddDays(1);
            }
            else
            {
                return null;
            }
        }

        public void FinCreateYear(int? compId, int? finYearIdx, string finYearNo, DateTime? startDate, DateTime? endDate, bool? autoGenPeriods)
        {
            int? recordID = null;
            // The record id returned by the procedure is not used; any nonzero result code is
            // raised as an exception.
            int res = this.DataContext.FinCreateYear(compId, finYearIdx, finYearNo, startDate, endDate, ref recordID);
            if (res != 0)
            {
                this.ThrowExceptionFromErrorID(res);
            }
        }

        public void FinDeleteYear(int finYearId)
        {
            int res = this.DataContext.FinDeleteYear(finYearId);
            if (res != 0)
            {
                this.ThrowExceptionFromErrorID(res);
            }
        }

        public void FinPeriodMove(int finPeriodId, int compId)
        {
            int res = 0;
            res = this.DataContext.FinPeriodMove(finPeriodId, compId);
            // Only positive codes are raised here, so a zero or negative code returns without
            // error.
            if (res > 0)
            {
                this.ThrowExceptionFromErrorID(res);
            }
        }

        public void FinYearRename(int finYearId, int compId, string finYearNo)
        {
            try
            {
                this.DataContext.FinYearRename(finYearId, compId, finYearNo);
            }
            catch (System.Exception ex)
            {
                int errorID = 0;
                // The error code is read from the exception message, between index 3 and the "$$$"
                // marker. If the marker sits at index 7, characters 3 to 6 are parsed. A marker
                // that is missing (-1) or before index 3 rethrows the original exception, and text
                // that does not parse leaves the code at 0.
                int markerIdx = ex.Message.IndexOf("$$$");
                if (markerIdx < 3)
                {
                    throw;
                }

                int.TryParse(ex.Message.Substring(3, (markerIdx - 3)), out errorID);
                this.ThrowExceptionFromErrorID(errorID);
            }
        }

        public FinPeriod GetMinPeriod(int compId, int finYearId)
        {
            // Matches the period whose FinPeriodNo equals the lowest number found by the subquery;
            // SingleOrDefault returns null when nothing matches and throws if several rows match.
            return this.DataContext.FinPeriods.Where(f => f.CompId == compId && f.FinYearId == finYearId && f.FinPeriodNo == this.DataContext.FinPeriods.Where(fp => f.CompId == compId && fp.FinYearId == finYearId).Min(fp => fp.FinPeriodNo)).SingleOrDefault();
        }

        public FinPeriod GetMaxPeriod(int compId, int finYearId)
        {
            // Same as GetMinPeriod, but compares against the highest FinPeriodNo.
            return this.DataContext.FinPeriods.Where(f => f.CompId == compId && f.FinYearId == finYearId && f.FinPeriodNo == this.DataContext.FinPeriods.Where(fp => f.CompId == compId && fp.FinYearId == finYearId).Max(fp => fp.FinPeriodNo)).SingleOrDefault();
        }
    }
}
