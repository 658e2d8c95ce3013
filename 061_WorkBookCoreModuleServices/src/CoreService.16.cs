using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Module.Filters;
using WorkBook.Core.Logic.Helpers;
using WorkBook.Utility.Extensions;
using WorkBook.Utility.Attributes;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Filters;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Requests.Common;
using WorkBook.Shared.ServiceModel.Responses.Common;
using WorkBook.Shared.ServiceModel.Requests.Core.User;
using WorkBook.Shared.Constants.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Blog;
using WorkBook.Shared.ServiceModel.DTO.Blog;
using WorkBook.Shared.ServiceModel.DTO.Core.Image;
using WorkBook.Shared.ServiceModel.Requests.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Responses.Core.User;
using WorkBook.Shared.ServiceModel.Requests.Core.Device;
using WorkBook.Shared.ServiceModel.Requests.Core.Shortcut;
using WorkBook.Shared.ServiceModel.Requests.Core.Options;
using WorkBook.Shared.ServiceModel.Requests.Core.Image;
using WorkBook.Shared.ServiceModel.DTO.Core.Options;
using WorkBook.Shared.ServiceModel.DTO.Core.Device;
using WorkBook.Shared.ServiceModel.Helpers.Core;
using Device = WorkBook.Shared.DataAccess.Tables.Core.Device;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Group;
using WorkBook.Shared.ServiceModel.Requests.Core.Group;
using WorkBook.Shared.Media.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.VersionInformation;
using WorkBook.Shared.ServiceModel.Requests.Core.VersionInformation;
using WorkBook.Shared.ServiceModel.Responses.Core.VersionInformation;
using WorkBook.Shared.DataAccess.MapExpressions.Core;
using ServiceStack.Data;
using WorkBook.Shared.ServiceModel.DTO.Core.ErrorLog;
using WorkBook.Shared.ServiceModel.DTO.Core.SystemConfiguration;
using WorkBook.Shared.ServiceModel.Responses.Core.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Core.Part;
using WorkBook.Resources.DataAccess;
using WorkBook.Core.Logic.Business.User;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic.Business.User.Helpers;
using WorkBook.Shared.CRM.ServiceModel.Requests.CRM.Task;
using WorkBook.Core.DataAccess.Tables;
using WorkBook.Shared.DataAccess.Tables.Core;
using WorkBook.Shared.Constants.Base;
using WorkBook.Shared.Media.MapExpressions.Media;
using WorkBook.Shared.ServiceModel.Requests.Core.FormBuilder.StringFormatProvider;
using WorkBook.Shared.ServiceModel.DTO.Core.FormBuilder.StringFormatProvider;
using WorkBook.Shared.Constants.Analytics;
using WorkBook.Shared.ServiceModel.Requests.Analytics.Google;
using WorkBook.Core.DataAccess.MapExpressions.Core;
using Microsoft.Extensions.Logging;
using WorkBook.Core.Logic.Business.User.Options;
using WorkBook.Shared.ServiceModel.Responses.Core.FormBuilder.StringFormatProvider;
using WorkBook.Core.DataAccess.MapExpressions.CRM;
using WorkBook.Shared.Media.DTO.Settings;
using WorkBook.Shared.Constants.Images;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.DataAccess.Tables.Base;
using WorkBook.Shared.DataAccess.Extensions;
using WBClient = WorkBook.Shared.DataAccess.Tables.Base.WBClient;

namespace WorkBook.Core.Module.Services
{
    // The CoreService is a container for all base Core Services that can be used with WorkBook.

    public partial class CoreService : WorkBookService
    {
        #region Interest Codes

        public async Task<List<InterestGroup>> Get(InterestGroupsRequest request)
        {
            if(request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // There is no filter or ordering here, so every interest group is returned.
            SqlExpression<InterestGroup> query = Db.From<InterestGroup>();

            return await Db.SelectAsync(query);
        }

        #endregion

        #region Department

        public async Task<List<Department>> Get(DepartmentRequest[] request)
        {
            // A null or empty batch returns an empty list without touching the database.
            if (request == null || request.Length == 0)
            {
                return new List<Department>();
            }

            return await Db.WBSelectByIdsAsync<Department>(request.Select(x => x.Id));
        }

        public async Task<DepartmentVisualization> Get(DepartmentWithCompanyInitialsRequest request)
        {
            // Gives null when no department has this id.
            return await Db.SingleByIdAsync<DepartmentVisualization>(request.Id);
        }

        public async Task<List<DepartmentVisualization>> Get(DepartmentsWithCompanyInitialsRequest request)
        {
            // A null or empty request returns an empty list without querying.
            if (request == null || request.Length == 0)
            {
                return new List<DepartmentVisualization>();
            }

            return await Db.WBSelectByIdsAsync<DepartmentVisualization>(request.Select(x => x.Id));
        }

        public async Task<List<DepartmentVisualization>> Get(DepartmentWithCompanyInitialsRequest[] request)
        {
            // A null or empty batch returns an empty list without querying.
            if (request == null || request.Length == 0)
            {
                return new List<DepartmentVisualization>();
            }

            return await Db.WBSelectByIdsAsync<DepartmentVisualization>(request.Select(x => x.Id));
        }

        #endregion

        #region Resource Company



        public async Task<ResourceCompany> Get(ResourceCompanyRequest request)
        {
            // Gives null when no company has this id.
            return await Db.SingleByIdAsync<ResourceCompany>(request.Id);
        }

        public async Task<List<ResourceCompany>> Get(ResourceCompaniesRequest request)
        {
            SqlExpression<ResourceCompany> query = Db.From<ResourceCompany>();
            // A null Active returns every company. Otherwise only companies whose Active matches
            // are returned. Either way the list is sorted by name.
            if(request.Active != null)
            {
                query.Where(x => x.Active  == request.Active);
            }

            query.OrderBy(x => x.Name);
            return await Db.SelectAsync(query);
        }


        #endregion


        #region Portals

        /// <summary>
        /// The request is not used. Every active portal is returned, with no ordering applied.
        /// </summary>
        public async Task<List<Portal>> Get(PortalsRequest request)
        {
            return await Db.SelectAsync<Portal>(x => x.Active);
        }


        public async Task<Portal> Get(PortalRequest request)
        {
            // Gives null when no portal has this id.
            return await Db.SingleByIdAsync<Portal>(request.Id);
        }

        #endregion

        #region Default System Variables


        /// <summary>
        /// Gets a virtualization collection of sytem variable definitions, and the currently set value
        /// </summary>
        public async Task<List<SystemVariableVirtualization>> Get(SystemVariablesVirtualizationRequest request)
        {
            // Active must equal request.Active exactly. The standard WB filters are applied on top
            // of that.
            SqlExpression<SystemVariablesDefinition> query = Db.From<SystemVariablesDefinition>()
                                                               .Where(x => x.Active == request.Active)
                                                               .ApplyWBFilters(request);

            // Definitions are read in the culture taken from the caller's SystemVariableCulture
            // claim.
            List<SystemVariablesDefinition> definitions = await Db.WBSelectAsync<SystemVariablesDefinition, SystemVariableTags>(query, this.CurrentClaims.SystemVariableCulture.ToCultureEnum());
            // All non-blank variables are loaded once, rather than once per definition, and are
            // matched in memory below.
            List<SystemVariable> variables = await Db.SelectAsync<SystemVariable>(x => !string.IsNullOrWhiteSpace(x.Value));

            List<SystemVariableVirtualization> virtualizations = new List<SystemVariableVirtualization>();

            foreach(SystemVariablesDefinition definition in definitions)
            {
                SystemVariableVirtualization virtualization = new SystemVariableVirtualization();
                virtualization.Id = definition.Id;
                virtualization.Name = definition.Name;
                virtualization.Active = definition.Active;
                virtualization.Category = definition.Category;
                virtualization.ReadOnly = definition.ReadOnly;
                virtualization.Help = definition.Help;
                virtualization.Password = definition.Password;
                virtualization.PrimaryRequired = definition.PrimaryRequired;
                virtualization.SecondaryRequired = definition.SecondaryRequired;
                virtualization.RawDataType = definition.RawDataType;
                virtualization.GlobalOverride = definition.GlobalOverride;
                virtualization.PrimaryDropdown = definition.PrimaryDropdown;
                virtualization.SecondaryDropdown = definition.SecondaryDropdown;

                // With FixedWBClient and at least one portal in the claims, the options are
                // exactly the caller's portals, in claim order. Each portal id costs one query.
                // Every id must match a WBClient row, because SingleByIdAsync gives null for a
                // missing row and the Add line reads client.Id.
                if (definition.PrimaryDropdown == DropDownSystemVariableType.FixedWBClient && this.CurrentClaims.PortalIds.Any())
                {
                    virtualization.VisualPrimaryOptions = new List<KeyValuePair<int, string>>();
                    foreach (int portalId in this.CurrentClaims.PortalIds)
                    {
                        WBClient client = await Db.SingleByIdAsync<WBClient>(portalId);
                        virtualization.VisualPrimaryOptions.Add(new KeyValuePair<int, string>(client.Id, client.Name));
                    }
                }
                else
                {
                    // Other dropdown types, and FixedWBClient when the claims hold no portals, use
                    // the shared selectable-items lookup with no parameters.
                    virtualization.VisualPrimaryOptions = await this.Db.GetSelectableItemsAsync(definition.PrimaryDropdown, new Dictionary<string, object>());
                }

                // Same rule as the primary options, applied to the secondary dropdown.
                if (definition.SecondaryDropdown == DropDownSystemVariableType.FixedWBClient && this.CurrentClaims.PortalIds.Any())
                {
                    virtualization.VisualSecondaryOptions = new List<KeyValuePair<int, string>>();
                    foreach (int portalId in this.CurrentClaims.PortalIds)
                    {
                        WBClient client = await Db.SingleByIdAsync<WBClient>(portalId);
                        virtualization.VisualSecondaryOptions.Add(new KeyValuePair<int, string>(client.Id, client.Name));
                    }
                }
                else
                {
                    virtualization.VisualSecondaryOptions = await this.Db.GetSelectableItemsAsync(definition.SecondaryDropdown, new Dictionary<string, object>());
                }

                // SingleOrDefault throws if more than one non-blank row points at the same
                // definition. A definition with no row, or only blank ones, gets an empty string,
                // never null.
                virtualization.RawDefaultValue = variables.SingleOrDefault(x => x.SystemVariableDefinitionId == definition.Id)?.Value ?? string.Empty;

                // ParsedValue starts as the raw text so the formatter has a value to work from
                // even when it changes nothing.
                virtualization.ParsedValue = virtualization.RawDefaultValue;

                SystemVariableFormater formater = new SystemVariableFormater(virtualization);

                await formater.FormatSqlStatementsAsync(this.CurrentClaims, this.Db);

                // The formatter may rewrite both values, so both are copied back from its
                // DefinitionVirtualization before the item is added.
                virtualization.RawDefaultValue = formater.DefinitionVirtualization.RawDefaultValue;

                virtualization.ParsedValue = formater.DefinitionVirtualization.ParsedValue;

                virtualizations.Add(virtualization);
            }

            return virtualizations;
        }

        #endregion
    }
}
