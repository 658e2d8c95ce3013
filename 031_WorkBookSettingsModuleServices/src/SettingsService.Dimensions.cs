using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Settings.BusinessModel;
// using WorkBook.Settings.BusinessModel.Contracts; (namespace held by no part)
// using WorkBook.Settings.Infrastructure; (namespace held by no part)
// using WorkBook.Settings.Logic.Dimensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Skill; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Validation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Skill; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Task;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Validation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Dimensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Utility.Constants; (namespace held by no part)
// using WorkBook.Shared.Resources; (namespace held by no part)
// using WorkBook.Shared.ResourceFilter; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Utility.Utility; (namespace held by no part)
using ServiceStack.OrmLite;
// using ConstantsResources = LANSAVAN.WorkBook.Settings.Constants.LanguageResources; (namespace held by no part)
using System.Linq;
using System.Linq.Expressions;

namespace WorkBook.Settings.Module.Services
{
    /// <summary>
    /// SettingsService handles all requests related to Settings.
    /// </summary>
    public partial class SettingsService : WorkBookService
    {
        /// <summary>
        /// Saves a new Division.
        /// </summary>
        /// <param name="request">All the information regarding a Division.</param>
        public async Task<SettingsDivisionDTO> Put(SettingsDivisionPutRequest request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);

            // A null, empty or whitespace name becomes "<New>", so the length check and duplicate
            // lookups never see null.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "<New>";
            }

            //CATCH ERROR IF original name already exists.
            SettingsDivisionDTO duplicateDivision = await Db.SingleAsync<SettingsDivisionDTO>(x => x.Name == request.Name).ConfigureAwait(false);
            if (duplicateDivision != null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Exclamation_DDuplicate_Division_Name), MessageEnum.Exclamation_DDuplicate_Division_Name);
            }

            // Names of 199 characters or more are rejected; 198 is the longest accepted.
            if (request.Name.Length >= 199)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Exclamation_DivisionName_tooLong), MessageEnum.Exclamation_DivisionName_tooLong);
            }

            // The second clause compares request values only, so it is evaluated client-side; a
            // blank or "<New>" name skips this query's match, letting several "<New>" divisions
            // exist here, though the earlier duplicate query still matches them.
            SettingsDivisionDTO divisionWithName = await Db.SingleAsync<SettingsDivisionDTO>(x => x.Name == request.Name && request.Name != "<New>").ConfigureAwait(false);

            if (divisionWithName != null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Error_DivisionName_AlreadyExists) + " " + request.Name, MessageEnum.Error_DivisionName_AlreadyExists);
            }

            //Insert the new Division.
            int id = (int)await Db.InsertAsync(new SettingsDivisionDTO
            {
                Name = request.Name,
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow,
                UpdateType = (int)DataBaseUpdateType.New
            }, selectIdentity: true).ConfigureAwait(false);

            //Then grab the last inserted division.

            return await Get(new SettingsDivisionRequest() { Id = id }).ConfigureAwait(false);
        }

        /// <summary>
        /// Saves a new Technology.
        /// </summary>
        /// <param name="request">All the information regarding a Technology.</param>
        public async Task<SettingsTechnology> Put(SettingsTechnologyPutRequest request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);

            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "<New>";
            }

            // Same 199-character limit as divisions, reported with the division message; no
            // duplicate check is made for technologies.
            if (request.Name.Length >= 199)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Exclamation_DivisionName_tooLong), MessageEnum.Exclamation_DivisionName_tooLong);
            }

            // The insert returns the identity as a long; the cast assumes ids stay within int
            // range.
            int id = (int)await Db.InsertAsync(new SettingsTechnology
            {
                Name = request.Name
            }, selectIdentity: true).ConfigureAwait(false);

            // Re-reads through the Get endpoint so the caller receives the stored record rather
            // than the request values.
            return await Get(new SettingsTechnologyGetRequest() { Id = id });
        }

        /// <summary>
        /// Creates a new ResourceRequiredField
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<ResourceRequiredField> Put(ResourceRequiredFieldPutRequest request)
        {
            // Checked before the access check, so a null request fails without touching the
            // session or database.
            if (request == null) throw new ArgumentNullException(nameof(request));

            //Access to settings
            await CheckAccessToSettings().ConfigureAwait(false);

            //Check is valid property
            ResourceRequiredFieldPropertyDefinition propertyDefinition = await Db.SingleByIdAsync<ResourceRequiredFieldPropertyDefinition>(request.PropertyId);
            // The property must already exist as a definition; its name is reused below in the
            // duplicate message.
            if (propertyDefinition == null)
            {
                throw MessageException(MessageEnum.Error_ResourceRequiredField_PropertyNoExist, request.PropertyId.ToString());
            }

            //Check was not already added.
            bool exist = await Db.ExistsAsync<ResourceRequiredField>(rrf => rrf.PropertyId == request.PropertyId).ConfigureAwait(false);
            if (exist)
            {
                throw MessageException(MessageEnum.Exclamation_ResourceRequiredField_AlreadyExists, propertyDefinition.Name);
            }

            //Prepare new 
            var toAdd = new ResourceRequiredField
            {
                PropertyId = request.PropertyId,
            };

            //Insert new record
            int newId = (int)await Db.InsertAsync(toAdd, selectIdentity: true).ConfigureAwait(false);

            //Notifiy everyone
            this.SendToChannel(new ResourceRequiredFieldNotification { Id = newId, PropertyId = request.PropertyId, Type = NotificationType.New });

            //fetch and return new record
            return await Db.SingleByIdAsync<ResourceRequiredField>(newId).ConfigureAwait(false);
        }
    }
}
