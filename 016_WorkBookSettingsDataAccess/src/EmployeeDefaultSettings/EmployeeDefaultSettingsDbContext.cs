/*
 * Reads and writes one row of default employee settings per company, with the overrides kept as a
 * JSON string that is turned back into a DTO on read. It also builds template defaults from a
 * chosen employee by joining that employee with its resource row and adding the hourly price in
 * effect today. Updates change only the named columns and stamp the current UTC time and the
 * acting user. A few existence checks test whether an access role fits a user type and whether an
 * activity accepts time entries.
 */
using Newtonsoft.Json;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.Settings.DataAccess.EmployeeDefaultSettings
{
    public class EmployeeDefaultSettingsDbContext : IEmployeeDefaultSettingsDbContext
    {
        /// <summary>
        /// Every query and update here goes through this connector's Db connection.
        /// </summary>
        private readonly IDbConnector _dbConnector;
        /// <summary>
        /// Supplies UtcNow for the update stamps and for the "today" cutoff in the price lookup.
        /// </summary>
        private readonly IDateTimeProvider _dateTimeProvider;

        public EmployeeDefaultSettingsDbContext(IDbConnector dbConnector, IDateTimeProvider dateTimeProvider)
        {
            _dbConnector = dbConnector;
            _dateTimeProvider = dateTimeProvider;
        }

        public async Task<EmployeeDefaultSettingsDTO> GetEmployeeDefaultSettings(int companyId)
        {
            var model = await _dbConnector.Db.SingleAsync<EmployeeDefaultSettingsModel>(_dbConnector.Db.From<EmployeeDefaultSettingsModel>()
                .Where(x => x.CompanyId == companyId));

            // No row means the company has no defaults yet, so callers get null rather than an
            // empty DTO.
            if (model == null)
            {
                return null;
            }

            // A NULL or empty Overrides column becomes an empty overrides object, so Overrides on
            // the result is non-null in that case.
            var overrides = string.IsNullOrEmpty(model.Overrides)
                                ? new DefaultEmployeeSettingsOverridesDTO()
                                : JsonConvert.DeserializeObject<DefaultEmployeeSettingsOverridesDTO>(model.Overrides);

            return new EmployeeDefaultSettingsDTO
            {
                CompanyId = model.CompanyId,
                CopyFromEmployeeId = model.CopyFromEmployeeId,
                Overrides = overrides,
                UpdateDate = model.UpdateDate,
                UpdateResourceId = model.UpdateResourceId
            };
        }

        public async Task<DefaultTemplateEmployeeSettings> GetTemplateEmployeeDefaults(int employeeId)
        {
            // Employee and Resource share the same Id, and the anonymous projection renames
            // columns so they bind by name to DefaultTemplateEmployeeSettings properties.
            var templateEmployee = await _dbConnector.Db.SingleAsync<DefaultTemplateEmployeeSettings>(_dbConnector.Db.From<Employee>()
                .Join<Resource>((x, r) => x.Id == r.Id)
                .Where(x => x.Id == employeeId)
                .Select<Employee, Resource>((x, r) => new
                {
                    EmployeeId = x.Id,
                    x.CompanyId,
                    x.DepartmentId,
                    Position = x.EmployeePosition,
                    x.DefaultActivityId,
                    r.UserAccountType,
                    AccessRoleId = r.ApplicationAccessRoleId,
                    ManagerId = x.ManagerResourceId,
                    TimeSheetApproverId = x.TimeSheetApproverResourceId,
                    LDAP = r.ForceSso,
                    EmploymentTypeId = x.EmploymentTypeId
                }));

            // With no price row the three price fields stay null.
            var employeePriceData = await GetEmployeePriceData(employeeId);
            templateEmployee.HoursCost = employeePriceData?.HoursCost;
            templateEmployee.HoursSale = employeePriceData?.HoursSale;
            templateEmployee.ProfitTarget = employeePriceData?.Profit;

            return templateEmployee;
        }

        /// <summary>
        /// Picks the price row with the newest ValidFrom that is not after today's UTC date. For
        /// example, with rows valid from 30 days ago, 5 days ago and 10 days ahead, the row from 5
        /// days ago is returned.
        /// </summary>
        private async Task<EmployeeHoursPrice> GetEmployeePriceData(int employeeId)
        {
            // Taking Date drops the time part, so a row valid from today already counts.
            var today = _dateTimeProvider.UtcNow.Date;

            var priceValuesForEmployee = await _dbConnector.Db.SingleAsync<EmployeeHoursPrice>(_dbConnector.Db.From<EmployeeHoursPrice>()
                .Where(x => x.EmployeeId == employeeId
                    && x.ValidFrom <= today)
                .OrderByDescending(x => x.ValidFrom));

            return priceValuesForEmployee;
        }

        public async Task InsertBaseDefaultEmployeeSettings(int companyId, DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // CopyFromEmployeeId and the update stamps are left null on first insert. A null
            // overrides argument is serialized as the JSON text null, which reads back as null
            // Overrides rather than an empty object.
            var model = new EmployeeDefaultSettingsModel
            {
                CompanyId = companyId,
                Overrides = JsonConvert.SerializeObject(overrides)
            };

            await _dbConnector.Db.InsertAsync(model);
        }

        public async Task UpdateCopyFromEmployee(int companyId, int userId, int? copyFromEmployeeId)
        {
            // Only these three columns are written. A null copyFromEmployeeId clears the link, and
            // a company with no row gets no update.
            await _dbConnector.Db.UpdateOnlyAsync(() => new EmployeeDefaultSettingsModel { CopyFromEmployeeId = copyFromEmployeeId, UpdateDate = _dateTimeProvider.UtcNow, UpdateResourceId = userId },
                x => x.CompanyId == companyId);
        }

        public async Task UpdateOverrides(int companyId, int userId, DefaultEmployeeSettingsOverridesDTO overrides)
        {
            string serializedOverrides = null;
            // A null argument stores SQL NULL, which GetEmployeeDefaultSettings turns into an
            // empty overrides object.
            if (overrides != null)
            {
                serializedOverrides = JsonConvert.SerializeObject(overrides);
            }

            await _dbConnector.Db.UpdateOnlyAsync(() => new EmployeeDefaultSettingsModel { Overrides = serializedOverrides, UpdateDate = _dateTimeProvider.UtcNow, UpdateResourceId = userId },
                x => x.CompanyId == companyId);
        }

        public async Task<bool> EmployeeDefaultSettingsExists(int companyId)
            => await _dbConnector.Db.ExistsAsync<EmployeeDefaultSettingsModel>(_dbConnector.Db.From<EmployeeDefaultSettingsModel>()
                    .Where(x => x.CompanyId == companyId));

        /// <summary>
        /// True only when the role exists and its UserType equals the given account type.
        /// </summary>
        public async Task<bool> IsAccessRoleAllowedForUserType(int applicationAccessRoleId, int userAccountTypeId)
            => await _dbConnector.Db.ExistsAsync<ApplicationAccessRole>(_dbConnector.Db.From<ApplicationAccessRole>()
                    .Where(x => x.Id == applicationAccessRoleId && x.UserType == userAccountTypeId));

        /// <summary>
        /// An unknown activity id also yields false.
        /// </summary>
        public async Task<bool> ActivityAllowsTimeEntry(int activityId)
        {
            return await _dbConnector.Db.ExistsAsync<Activity>(_dbConnector.Db.From<Activity>()
                .Where(x => x.Id == activityId && x.AllowTimeRegistration));
        }
    }

    public class EmployeeDefaultSettingsDTO
    {
        public int CompanyId { get; set; }
        public int? CopyFromEmployeeId { get; set; }
        public DefaultEmployeeSettingsOverridesDTO Overrides { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// CompanyId is the primary key of this table, so each company has at most one row.
    /// </summary>
    [Alias("EmployeeDefaultSettings")]
    public class EmployeeDefaultSettingsModel
    {
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? CopyFromEmployeeId { get; set; }
        /// <summary>
        /// Holds the JSON form of DefaultEmployeeSettingsOverridesDTO.
        /// </summary>
        public string Overrides { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
