/*
 * Three patch handlers apply client patches to departments, attributes and attribute details. Each
 * one loads the patch through PatchObject, checks or adjusts the patched values, saves them with
 * Execute, and then publishes a notification. Department patches may change only some fields, and
 * the user needs settings access and job access in the company. Attribute patches check default
 * values and clear the default when the data type changes without a new default. Attribute detail
 * patches stop the last active detail of a NOEMPTY attribute from being deactivated.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Intrinsics.X86;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.SQLContext;
using WorkBook.Shared.Media;
using WorkBook.Shared.Media.Constants;
using WorkBook.Shared.Media.Models;
using WorkBook.Shared.Service.Aspect;
using WorkBook.Shared.ServiceModel.Constants.Core;
using WorkBook.Shared.ServiceModel.Constants.Core.Attribute;
using WorkBook.Shared.ServiceModel.Constants.TaskManagement;
using WorkBook.Shared.ServiceModel.DataAccess.Universal;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute.AttributeValue;
using WorkBook.Shared.ServiceModel.DTO.Core.Base.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Core.Validator;
using WorkBook.Shared.ServiceModel.DTO.Media;
using WorkBook.Shared.ServiceModel.DTO.StorageEngine;
using WorkBook.Shared.ServiceModel.DTO.StorageEngine.Core.Context;
using WorkBook.Shared.ServiceModel.DTO.TaskManagement;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Extensions;
using WorkBook.Shared.ServiceModel.Logic.Core.Attribute;
using WorkBook.Shared.ServiceModel.Logic.Core.Attribute.Queries;
using WorkBook.Shared.ServiceModel.Logic.Core.Division.Queries;
using WorkBook.Shared.ServiceModel.Logic.Media;
using WorkBook.Shared.ServiceModel.Models;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Shared.ServiceModel.Requests.Core.Finance;
using WorkBook.Shared.ServiceModel.Requests.Core.Validator;
using WorkBook.Shared.ServiceModel.Requests.CoreView;
using WorkBook.Shared.ServiceModel.Requests.CoreView.CrossCompanyCoreView;
using WorkBook.Shared.ServiceModel.Requests.CoreView.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FileReferences;
using WorkBook.Shared.ServiceModel.Requests.FileReferences.DataBinding;
using WorkBook.Shared.ServiceModel.Requests.LicenseEngine;
using WorkBook.Shared.ServiceModel.Requests.StorageEngine;
using WorkBook.Shared.ServiceModel.Requests.StorageEngine.Core.Context;
using WorkBook.Shared.ServiceModel.Requests.TaskManagement.CheckListItemRelation;
using WorkBook.Shared.ServiceModel.Requests.TaskManagement.TaskCheckListItemRelation;
using WorkBook.Shared.ServiceModel.Static.Attribute;
using WorkBook.Shared.Settings;
using WorkBook.Utility.Image;
using WorkBook.Utility.Models;
using Attribute = WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        #region Department

        public async Task<Department> PatchDepartment(DepartmentPatchRequest request)
        {
            var item = await this.PatchObject(_userSessionProvider, request.Patch);
            // The anonymous projection lists the only properties this handler accepts changes to.
            // CompanyId is not among them, so the company checks below can read the current state.
            item.CheckForAllowedChanges(x => new { x.Name, x.ResponsibleId, x.CompanyAdress, x.CompanyName, x.ExternalCode, x.Description, x.Active });

            await CheckAccessToSettings(item.Current.CompanyId, true);


            // Settings access alone is not enough. The user also needs an EmployeeCompany link to
            // this company with AllowJobAccess set to true, or the request is rejected with
            // AccessDenied.
            var exists = await Db.ExistsAsync(Db.From<EmployeeCompany>().Where(x => x.CompanyId == item.Current.CompanyId && x.EmployeeId == UserSession.UserId && x.AllowJobAccess == true));

            if (!exists)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);

            // The responsible check runs only when ResponsibleId changes to a value. A patch that
            // clears the responsible to null skips it.
            if (item.Changed(x => x.ResponsibleId) && item.Current.ResponsibleId != null)
                await DepartmentResponsibleAccessCheck((int)item.Current.ResponsibleId, item.Original.CompanyId);

            // Saving comes after every check, so any exception thrown above stops the write.
            var result = await item.Execute();

            //Trigger notification
            SendToChannel(new DepartmentUpdatedNotification() { Id = item.Current.Id, CompanyId = item.Current.CompanyId, Type = NotificationType.MODIFIED });

            return result;
        }

        #endregion

        #region Attribute

        public async Task<Attribute> PatchAttribute(AttributePatchRequest request)
        {
            var item = await this.PatchObject(_userSessionProvider, request.Patch);

            // Only data types 2 to 5 go through GetCorrectFormat, and only when the new default is
            // not empty.
            List<int> relatedDataTypes = new List<int>() { 2, 3, 4, 5 };
            if (item.Changed(x => x.DefaultValue))
            {
                if (relatedDataTypes.Contains(item.Current.DataType) && !item.Current.DefaultValue.IsNullOrEmpty())
                    item.Current.DefaultValue.GetCorrectFormat(item.Current.DataType, true);

                // For data type 6, the default value is read as the integer id of an
                // AttributeDetail. If that detail exists but is inactive, it is reactivated,
                // because the default points at it. This update is written before the attribute
                // itself is saved.
                if (item.Current.DataType == 6 && !item.Current.DefaultValue.IsNullOrEmpty())
                {
                    var attributeDetail = await Get(new AttributeDetailRequest { Id = item.Current.DefaultValue.ToInt() });

                    if (attributeDetail != null && attributeDetail.Active == false)
                    {
                        await Db.UpdateOnlyFieldsAsync(new AttributeDetail { Active = true }, x => x.Active, x => x.Id == item.Current.DefaultValue.ToInt());
                        SendToChannel("PipelineAttributeDetailUpdated", new { AttributeId = attributeDetail.AttributeId, Action = "Update" });
                    }
                }
            }

            // A data type change with no new default in the same patch clears the old default.
            // Example: a patch changing only DataType from 2 to 6 stores DefaultValue as null. A
            // patch changing both fields keeps the new default.
            if(item.Changed(x => x.DataType))
			{
                if(!item.Changed(x => x.DefaultValue))
                    item.Current.DefaultValue = null;
			}
            var data = await item.Execute();

            // The notification is sent only after Execute returns, so it reports the saved state.
            SendToChannel("PipelineAttributeUpdated", new { AttributeId = item.Current.Id, Action = "Update" });

            return data;
        }

        #endregion

        #region AttributeDetail

        public async Task<AttributeDetail> PatchAttributeDetail(AttributeDetailPatchRequest request)
        {
            var item = await this.PatchObject(_userSessionProvider, request.Patch);

            // This check applies only when the patch sets Active to false.
            if (item.Changed(x => x.Active) && item.Current.Active == false)
            {
                var attribute = await Get(new AttributeRequest { Id = item.Current.AttributeId });

                if (attribute.Options.Contains(AttributeOption.NOEMPTY))
                {
                    var attributeDetailList = await Get(new AttributeDetailIndexRequest { AttributeId = item.Current.AttributeId });

                    var activeItemCount = attributeDetailList.Count(x => x.Active == true);

                    // Example: a NOEMPTY attribute has details A (active) and B (inactive).
                    // Deactivating A gives a count of 1, and the first active detail is A, so the
                    // request is rejected. If C were also active, the count would be 2 and the
                    // change would be allowed.
                    if (activeItemCount == 1 && attributeDetailList.FirstOrDefault(x => x.Active == true).Id == item.Current.Id)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.NOEMPTYExceptionMessage, item.Current.AttributeDetailValue), MessageEnum.NOEMPTYExceptionMessage);
                }
            }

            // The allowed-field check runs after the NOEMPTY check. A forbidden change on a last
            // active detail therefore reports the NOEMPTY error first.
            item.CheckForAllowedChanges(x => new { x.Id, x.AttributeId, x.AttributeDetailValue, x.Position, x.Description, x.Active, x.IconId });

            var data = await item.Execute();

            // Any change to Active, including deactivation, is published as "Activate". Changes to
            // other fields are published as "ValueUpdate".
            if (!item.Changed(x => x.Active))
                SendToChannel(WorkbookConstants.PipelineAttributeDetailUpdated, new { AttributeId = item.Current.AttributeId, Action = "ValueUpdate" });
            else SendToChannel(WorkbookConstants.PipelineAttributeDetailUpdated, new { AttributeId = item.Current.AttributeId, Action = "Activate" });

            return data;
        }

        #endregion
    }
}
