using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Audit; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.File; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.GenericIntegration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Holiday; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Holidays; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Network.ImageEditor; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Connection; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.CostCenter.GenericCostCenter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Magnet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Online; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.PMWS; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.ProductionOrder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.ProductionOrder.CXF; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Purchasing; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Interface; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Network.CostCenter.Materials; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Requests.Network.Group; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Activity; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Activity.ActivityType; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Appointment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalGroup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Audit; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.BillOfMaterial; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Connection; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.CostCenter.CustomerOrderRequisition; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.CostCenter.GenericCostCenter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.CostCenter.ProductionOrderNetwork; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Delivery; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Email; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;
// using WorkBook.Shared.ServiceModel.Requests.Settings.GenericIntegration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Gentrack; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Geographical; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.GetContractorBasisHeader; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Holiday; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.HSE.HSECategory; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.HSE.HSERiskMatrix; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.HSE.HSERiskType; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Leave; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Magnet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.MeasuringPointMap; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.MeasuringPointType; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.MeasuringPointType.GeolocationServiceMapping; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.objectIE; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Online; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.OperationAction; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.PMWS; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.PressurisedSystem; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.ProductionOrder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.ProductionOrder.CXF; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Purchasing; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Shared.ServiceModel.Requests.Settings.Task;
// using WorkBook.Shared.ServiceModel.Requests.Settings.TemplateBookEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
// using WorkBook.Shared.ServiceModel.Requests.Settings.WorkingDay; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.WorkType; (namespace held by no part)
// using Workbook.Shared.ServiceModel.DTO.CostAccounting.ProductionOrderNetwork; (namespace held by no part)
// using Workbook.Shared.ServiceModel.DTO.CostAccounting.Task; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.GenericIntegration.PickList; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.GenericIntegration.PickList.Mappings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Online; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Interface.ObjectIE; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Network; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Network.Group; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.RequestService.General; (namespace held by no part)
// using Workbook.Shared.ServiceModel.DTO.HSE.HSECategory; (namespace held by no part)
// using Workbook.Shared.ServiceModel.DTO.HSE.HSERiskMatrix; (namespace held by no part)
// using Workbook.Shared.ServiceModel.DTO.HSE.HSERiskType; (namespace held by no part)
// using Workbook.Shared.ServiceModel.HSE.HSECategory; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.GenericIntegration.Export; (namespace held by no part)

// using WorkBook.Shared.ServiceModel.Requests.Settings.ItemDescription; (namespace held by no part)

// using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport.ObjectSettings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;
// using WorkBook.Shared.ServiceModel.Requests.Settings.User; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Types; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.Requests.Settings.PNID; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.PNID; (namespace held by no part)
using WorkBook.Utility.Abstractions;
// using WorkBook.Settings.DataAccess.Dimensions; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.AssetParents; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Dimensions; (namespace held by no part)
// using WorkBook.Settings.Logic.AssetParents; (namespace held by no part)
// using WorkBook.Settings.Logic.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Shutdown; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Model.PNID; (namespace held by no part)
// using WorkBook.Settings.Logic.Logic.Notification; (namespace held by no part)
// using Workbook.Shared.ServiceModel.DTO.System; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.ExchangeRate; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Timberbuild; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Timberbuild; (namespace held by no part)
using Setting = WorkBook.Settings.BusinessModel.Setting;
using SettingsTechnology = WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions.SettingsTechnology;
using ExportSettings = WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport.ExportSettings;
using ServiceStack.Data;
// using WorkBook.Shared.ServiceModel.DTO.User; (namespace held by no part)
using WorkBook.Settings.Logic;
// using WorkBook.Settings.Logic.User; (namespace held by no part)

namespace WorkBook.Settings.Module.Services
{
    [Authenticate]
    public partial class SettingsService : WorkBookService
    {
        /// <summary>
        /// Deletes a whereabout type, but refuses while any employee whereabout still uses it, then
        /// notifies connected clients.
        /// </summary>
        public async Task<int> Delete(WhereAboutDeleteRequest request)
        {
            // Access to settings is checked before anything else, so a caller without access never
            // reaches the usage check or the delete.
            await CheckAccessToSettings();

            // Any employee whereabout still pointing at this type blocks the delete, so the rows
            // are loaded only to be counted. Removing this check would let the type be deleted
            // while employee records still reference its Id.
            var whereTypeCheck = await Db.SelectAsync<EmployeeWhereabout>(x => x.WhereType == request.Id);

            if (whereTypeCheck.Count > 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.WhereAboutDeleteReject), MessageEnum.WhereAboutDeleteReject);
            }

            // The returned value is the number of rows removed, so it is 0 when no whereabout type
            // has this Id.
            var result = await Db.DeleteAsync<WhereAbout>(x => x.Id == request.Id);

            // Connected clients are told about the removal even when no row matched the Id,
            // because the result count is not checked first. The payload carries only the Id and
            // the "Delete" action.
            SendToChannel("WhereAboutTypeUpdated", new { request.Id, Action = "Delete" });

            return result;

        }


        #region SettingTechnology
        public async Task<bool> Delete(SettingsTechnologyDeleteRequest request)
        {
            await CheckAccessToSettings();

            // The result is true whether or not a row with this Id existed.
            await Db.DeleteAsync<SettingsTechnology>(x => x.Id == request.Id);

            return true;
        }
        /// <summary>
        /// Deletes many technologies in one call, with a single access check for the whole batch.
        /// </summary>
        public async Task<bool> Delete(SettingsTechnologyDeleteRequest[] requests)
        {
            await CheckAccessToSettings();

            // Every Id in the batch is removed in one call. An empty array deletes nothing and
            // still returns true.
            await Db.DeleteByIdsAsync<SettingsTechnology>(requests.Select(x => x.Id));

            return true;
        }

        #endregion


        #region ResourceRequiredField

        /// <summary>
        /// Deletes a required resource field and notifies clients only when the record existed.
        /// </summary>
        public async Task<bool> Delete(ResourceRequiredFieldDeleteRequest request)
        {
            await CheckAccessToSettings();

            // The record is read before the delete so its Id and PropertyId can still go into the
            // notification once the row itself is gone.
            var ret = await Db.SingleByIdAsync<ResourceRequiredField>(request.Id);

            if (ret != null)
            {
                await Db.DeleteByIdAsync<ResourceRequiredField>(request.Id);

                SendToChannel(new ResourceRequiredFieldNotification() { Id = ret.Id, PropertyId = ret.PropertyId, Type = NotificationType.Delete });
                return true;
            }
            else
            {
                // A false result means no record had this Id, so nothing was deleted and no
                // notification was sent.
                return false;
            }

        }

        #endregion


        #region Task Color Managemrnr

        /// <summary>
        /// Deletes a task colour; only admin-level accounts may do this, and it is refused while
        /// any task uses the colour.
        /// </summary>
        public async Task<bool> Delete(TaskColorDeleteRequest request)
        {
            await CheckAccessToSettings();

            // Only account types 2 or lower get past this point; this check comes on top of the
            // general settings access check made just above.
            if (UserSession.UserAccountType > 2)
            {
                throw new WorkBookMessageException("Access denied");
            }



            // Looking for a single task is enough, because one task using this colour is reason to
            // refuse the delete.
            WorkBook.Shared.ServiceModel.DTO.Task.Task model = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.TaskColourId == request.Id);

            if (model != null)
            {
                throw new WorkBookMessageException("Can not delete color definition. It is used on a task"); ;
            }

            // The colour is only deleted once no task references it. No notification is sent for
            // this change.
            await Db.DeleteByIdAsync<WorkBook.Shared.ServiceModel.DTO.Settings.Task.TaskColor>(request.Id);

            return true;
        }


        #endregion


        #region PO Export Preferences

        public async Task<bool> Delete(ExportSettingsDeleteRequest request)
        {
            await CheckAccessToSettings();

            ExportSettings model = await Db.SingleByIdAsync<ExportSettings>(request.Id);


            // This delete runs whether or not the record was found by the read above, and the
            // method always returns true.
            await Db.DeleteByIdAsync<ExportSettings>(request.Id);
            return true;
        }

        #endregion
    }
}
