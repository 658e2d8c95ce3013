/*
 * Finds the companies where one employee holds a requested set of permissions. It queries
 * EmployeeCompany rows for that employee and returns their CompanyId column. The access argument
 * is treated as bit flags: each set bit adds a condition that the matching boolean column is true.
 * OrmLite joins repeated Where calls with AND, so a row must grant every requested permission, not
 * just one of them.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.DataAccess.Companies
{
    public class EmployeeCompanyQuerier : IEmployeeCompanyQuerier
    {
        private IDbConnector dbConnector;

        public EmployeeCompanyQuerier(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }

        /// <inheritdoc cref="IEmployeeCompanyQuerier.GetCompanyIdsWithUserAccess(int, CompanyEmployeeAccess)"/>
        public async Task<List<int>> GetCompanyIdsWithUserAccess(int employeeId, CompanyEmployeeAccess access)
        {
            // The Select is set before the flag filters. The later Where calls still narrow this
            // same expression, because each call adds a condition and leaves the selected column
            // alone.
            var q = dbConnector.Db.From<EmployeeCompany>()
                .Where(x => x.EmployeeId == employeeId)
                .Select(x => x.CompanyId);

            // Example: access = AllowLogin | AllowTime keeps only rows where AllowLogin and
            // AllowTime are both true. An access of zero matches no test below, so every company
            // linked to the employee is returned.
            if ((access & CompanyEmployeeAccess.AllowLogin) != 0)
                q.Where(x => x.AllowLogin == true);
            if ((access & CompanyEmployeeAccess.AllowTime) != 0)
                q.Where(x => x.AllowTime == true);
            if ((access & CompanyEmployeeAccess.AllowMileage) != 0)
                q.Where(x => x.AllowMileage == true);
            if ((access & CompanyEmployeeAccess.AllowMaterial) != 0)
                q.Where(x => x.AllowMaterial == true);
            if ((access & CompanyEmployeeAccess.AllowExpense) != 0)
                q.Where(x => x.AllowExpense == true);
            if ((access & CompanyEmployeeAccess.AllowSubsistence) != 0)
                q.Where(x => x.AllowSubsistence == true);
            if ((access & CompanyEmployeeAccess.AllowVoucherRegistration) != 0)
                q.Where(x => x.AllowVoucherRegistration == true);
            if ((access & CompanyEmployeeAccess.AllowJobAccess) != 0)
                q.Where(x => x.AllowJobAccess == true);
            if ((access & CompanyEmployeeAccess.AllowJobCreate) != 0)
                q.Where(x => x.AllowJobCreate == true);
            if ((access & CompanyEmployeeAccess.AllowPipelineAccess) != 0)
                q.Where(x => x.AllowPipelineAccess == true);
            if ((access & CompanyEmployeeAccess.AllowFinance) != 0)
                q.Where(x => x.AllowFinance == true);
            if ((access & CompanyEmployeeAccess.AllowJobStatus0) != 0)
                q.Where(x => x.AllowJobStatus0 == true);
            if ((access & CompanyEmployeeAccess.AllowJobStatus1) != 0)
                q.Where(x => x.AllowJobStatus1 == true);
            if ((access & CompanyEmployeeAccess.AllowJobStatus2) != 0)
                q.Where(x => x.AllowJobStatus2 == true);
            if ((access & CompanyEmployeeAccess.AllowJobStatus3) != 0)
                q.Where(x => x.AllowJobStatus3 == true);
            if ((access & CompanyEmployeeAccess.AllowJobStatus4) != 0)
                q.Where(x => x.AllowJobStatus4 == true);
            if ((access & CompanyEmployeeAccess.AllowJobStatus5) != 0)
                q.Where(x => x.AllowJobStatus5 == true);
            if ((access & CompanyEmployeeAccess.AllowSettingAccess) != 0)
                q.Where(x => x.AllowSettingAccess == true);

            // ColumnAsync reads the selected CompanyId of each matching row into the list. There
            // is no DISTINCT, so the list holds one entry per matching row.
            return await dbConnector.Db.ColumnAsync<int>(q);
        }
    }
}
