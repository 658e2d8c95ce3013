using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Audit;
using WorkBook.Shared.ServiceModel.DTO.File;
using WorkBook.Shared.ServiceModel.DTO.GenericIntegration;
using WorkBook.Shared.ServiceModel.DTO.Holiday;
using WorkBook.Shared.ServiceModel.DTO.Holidays;
using WorkBook.Shared.ServiceModel.DTO.Network.ImageEditor;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Connection;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostCenter.GenericCostCenter;
using WorkBook.Shared.ServiceModel.DTO.Settings.Magnet;
using WorkBook.Shared.ServiceModel.DTO.Settings.Online;
using WorkBook.Shared.ServiceModel.DTO.Settings.PMWS;
using WorkBook.Shared.ServiceModel.DTO.Settings.ProductionOrder;
using WorkBook.Shared.ServiceModel.DTO.Settings.ProductionOrder.CXF;
using WorkBook.Shared.ServiceModel.DTO.Settings.Purchasing;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interface;
using WorkBook.Shared.ServiceModel.Network.CostCenter.Materials;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Network.Group;
using WorkBook.Shared.ServiceModel.Requests.Settings.Activity;
using WorkBook.Shared.ServiceModel.Requests.Settings.Activity.ActivityType;
using WorkBook.Shared.ServiceModel.Requests.Settings.Appointment;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalGroup;
using WorkBook.Shared.ServiceModel.Requests.Settings.Audit;
using WorkBook.Shared.ServiceModel.Requests.Settings.BillOfMaterial;
using WorkBook.Shared.ServiceModel.Requests.Settings.Connection;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostCenter.CustomerOrderRequisition;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostCenter.GenericCostCenter;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostCenter.ProductionOrderNetwork;
using WorkBook.Shared.ServiceModel.Requests.Settings.Delivery;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Email;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Requests.Settings.GenericIntegration;
using WorkBook.Shared.ServiceModel.Requests.Settings.Gentrack;
using WorkBook.Shared.ServiceModel.Requests.Settings.Geographical;
using WorkBook.Shared.ServiceModel.Requests.Settings.GetContractorBasisHeader;
using WorkBook.Shared.ServiceModel.Requests.Settings.Holiday;
using WorkBook.Shared.ServiceModel.Requests.Settings.HSE.HSECategory;
using WorkBook.Shared.ServiceModel.Requests.Settings.HSE.HSERiskMatrix;
using WorkBook.Shared.ServiceModel.Requests.Settings.HSE.HSERiskType;
using WorkBook.Shared.ServiceModel.Requests.Settings.Leave;
using WorkBook.Shared.ServiceModel.Requests.Settings.Magnet;
using WorkBook.Shared.ServiceModel.Requests.Settings.MeasuringPointMap;
using WorkBook.Shared.ServiceModel.Requests.Settings.MeasuringPointType;
using WorkBook.Shared.ServiceModel.Requests.Settings.MeasuringPointType.GeolocationServiceMapping;
using WorkBook.Shared.ServiceModel.Requests.Settings.objectIE;
using WorkBook.Shared.ServiceModel.Requests.Settings.Online;
using WorkBook.Shared.ServiceModel.Requests.Settings.OperationAction;
using WorkBook.Shared.ServiceModel.Requests.Settings.PMWS;
using WorkBook.Shared.ServiceModel.Requests.Settings.PressurisedSystem;
using WorkBook.Shared.ServiceModel.Requests.Settings.ProductionOrder;
using WorkBook.Shared.ServiceModel.Requests.Settings.ProductionOrder.CXF;
using WorkBook.Shared.ServiceModel.Requests.Settings.Purchasing;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Shared.ServiceModel.Requests.Settings.Task;
using WorkBook.Shared.ServiceModel.Requests.Settings.TemplateBookEntry;
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Requests.Settings.WorkingDay;
using WorkBook.Shared.ServiceModel.Requests.Settings.WorkType;
using Workbook.Shared.ServiceModel.DTO.CostAccounting.ProductionOrderNetwork;
using Workbook.Shared.ServiceModel.DTO.CostAccounting.Task;
using WorkBook.Shared.ServiceModel.DTO.GenericIntegration.PickList;
using WorkBook.Shared.ServiceModel.DTO.GenericIntegration.PickList.Mappings;
using WorkBook.Shared.ServiceModel.DTO.Online;
using WorkBook.Shared.ServiceModel.Interface.ObjectIE;
using WorkBook.Shared.ServiceModel.Network;
using WorkBook.Shared.ServiceModel.Network.Group;
using WorkBook.Shared.ServiceModel.RequestService.General;
using Workbook.Shared.ServiceModel.DTO.HSE.HSECategory;
using Workbook.Shared.ServiceModel.DTO.HSE.HSERiskMatrix;
using Workbook.Shared.ServiceModel.DTO.HSE.HSERiskType;
using Workbook.Shared.ServiceModel.HSE.HSECategory;
using WorkBook.Shared.ServiceModel.DTO.GenericIntegration.Export;

using WorkBook.Shared.ServiceModel.Requests.Settings.ItemDescription;

using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport.ObjectSettings;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Requests.Settings.User;
using WorkBook.Shared.DataAccess.Utility.Types;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.Requests.Settings.PNID;
using WorkBook.Shared.ServiceModel.DTO.Settings.PNID;
using WorkBook.Utility.Abstractions;
using WorkBook.Settings.DataAccess.Dimensions;
using WorkBook.Settings.BusinessModel.AssetParents;
using WorkBook.Settings.BusinessModel.Dimensions;
using WorkBook.Settings.Logic.AssetParents;
using WorkBook.Settings.Logic.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Shutdown;
using WorkBook.Shared.DataAccess.Model.PNID;
using WorkBook.Settings.Logic.Logic.Notification;
using Workbook.Shared.ServiceModel.DTO.System;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExchangeRate;
using WorkBook.Shared.ServiceModel.DTO.Settings.Timberbuild;
using WorkBook.Shared.ServiceModel.Requests.Settings.Timberbuild;
using Setting = WorkBook.Settings.BusinessModel.Setting;
using SettingsTechnology = WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions.SettingsTechnology;
using ExportSettings = WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport.ExportSettings;
using ServiceStack.Data;
using WorkBook.Shared.ServiceModel.DTO.User;
using WorkBook.Settings.Logic;
using WorkBook.Settings.Logic.User;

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
