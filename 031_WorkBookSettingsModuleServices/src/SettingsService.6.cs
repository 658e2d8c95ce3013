/*
 * Serves read requests for several settings tables through OrmLite on the service's Db connection,
 * and saves one export setting. Batch gets return an empty list for a null or empty request array,
 * and otherwise select rows by the requested ids. Single gets fetch one row by id. List gets
 * select whole tables, some of them ordered. The export post builds a setting from product ids,
 * then updates or adds it and returns the saved row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.Settings.Dimensions; (namespace held by no part)
// using WorkBook.Settings.Logic.Settings.Dimensions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services
{
    [Authenticate]
    public partial class SettingsService : WorkBookService
    {
        #region === SettingsTechnology ===
        public async Task<List<SettingsTechnology>> Get(SettingsTechnologyGetRequest[] requests)
        {
            // Both null and empty arrays return early, so no query runs with an empty id set.
            if (requests == null || requests.Length == 0)
                return new List<SettingsTechnology>();

            // Only each request's Id is used; any other request fields are ignored.
            return await Db.WBSelectByIdsAsync<SettingsTechnology>(requests.Select(q => q.Id));
        }

        public async Task<List<SettingsTechnology>> Get(SettingsTechnologyAllGetRequest request)
        {
            // Ordering by Id gives callers a stable order for the full list.
            var query = Db.From<SettingsTechnology>()
                          .OrderBy(x => x.Id);
            
            return await Db.SelectAsync(query);
        }

        public async Task<SettingsTechnology> Get(SettingsTechnologyGetRequest request)
        {
            return await Db.SingleByIdAsync<SettingsTechnology>(request.Id);
        }
        #endregion

        #region === SettingsDivisionDTO ===
        public async Task<List<SettingsDivisionDTO>> Get(SettingsDivisionRequest[] requests)
        {
            if (requests == null || requests.Length == 0)
                return new List<SettingsDivisionDTO>();

            return await Db.WBSelectByIdsAsync<SettingsDivisionDTO>(requests.Select(q => q.Id));
        }

        public async Task<SettingsDivisionDTO> Get(SettingsDivisionRequest request)
        {
            return await Db.SingleByIdAsync<SettingsDivisionDTO>(request.Id);
        }
        #endregion

        #region === SettingsTask === 
        public async Task<List<TaskColor>> Get(TaskColorGetRequest request)
        {
            // Task colors are returned sorted by name.
            var query = Db.From<TaskColor>().OrderBy(x => x.Name);
            return await Db.SelectAsync(query);
        }
        #endregion

        #region === ResourceRequiredFields ===
        public async Task<List<ResourceRequiredField>> Get(ResourceRequiredFieldGetRequest request)
        {
            var query = Db.From<ResourceRequiredField>();

            // No filter or ordering is applied, so every row comes back in whatever order the
            // database returns.
            return await Db.SelectAsync(query); 
        }

        public async Task<List<ResourceRequiredFieldPropertyDefinition>> Get(ResourceRequiredFieldPropertyDefinitionsRequest request)
        {
            // Unlike the other handlers, a null request throws here, even though none of the
            // request's fields are read afterwards.
            if (request == null) 
                throw new ArgumentNullException(nameof(request));


            var query =
                Db.From<ResourceRequiredFieldPropertyDefinition>();
           
            return await Db.SelectAsync(query);
        }
        #endregion

        #region === ExportSettings ===
        public async Task<List<ExportSettings>> Get(ExportSettingsRequest request)
        {
            // Selects every export setting with no filter or ordering.
            return await Db.SelectAsync<ExportSettings>();
        }

        public async Task<ExportSettings> Post(SingleExportSettingRequest request)
        {
            // The instance is needed for UpdateExport and AddExport, while CreateExportSettings is
            // called statically.
            var exportHelper = new ExportHelper();
            ExportSettings exportSetting = ExportHelper.CreateExportSettings(request.ProductIds);

            bool bUpdateResult;

            // A positive identifier chooses update; zero or negative chooses add, so an identifier
            // of 0 goes to AddExport.
            if (exportSetting.ExportSettingIdentifier > 0)
                bUpdateResult = exportHelper.UpdateExport(exportSetting, request.UniverseName);
            else
                bUpdateResult = exportHelper.AddExport(exportSetting, request.UniverseName);
          
            if (bUpdateResult)
            {
                // The saved setting is re-read by the identifier on the built setting.
                return await Db.SingleByIdAsync<ExportSettings>(exportSetting.ExportSettingIdentifier);
            }
            else
            {
                // When the chosen update or add returns false, the caller gets null instead of an
                // exception.
                return null;
            }
        }

        #endregion
    }
}
