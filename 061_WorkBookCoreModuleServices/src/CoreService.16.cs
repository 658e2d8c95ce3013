using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Core.Module.Filters; (namespace held by no part)
// using WorkBook.Core.Logic.Helpers; (namespace held by no part)
// using WorkBook.Utility.Extensions; (namespace held by no part)
// using WorkBook.Utility.Attributes; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Filters; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.User; (namespace held by no part)
// using WorkBook.Shared.Constants.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Blog; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Blog; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Image; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Helpers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Responses.Core.User; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Device; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Shortcut; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Options; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Image; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Options; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Device; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Helpers.Core; (namespace held by no part)
// using Device = WorkBook.Shared.DataAccess.Tables.Core.Device; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
// using WorkBook.Shared.ServiceModel.DTO.Core.Group; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Group; (namespace held by no part)
// using WorkBook.Shared.Media.DTO; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.VersionInformation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.VersionInformation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Core.VersionInformation; (namespace held by no part)
// using WorkBook.Shared.DataAccess.MapExpressions.Core; (namespace held by no part)
using ServiceStack.Data;
// using WorkBook.Shared.ServiceModel.DTO.Core.ErrorLog; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.SystemConfiguration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Core.Configuration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Part; (namespace held by no part)
using WorkBook.Resources.DataAccess;
// using WorkBook.Core.Logic.Business.User; (namespace held by no part)
using WorkBook.Core.DataAccess;
// using WorkBook.Core.Logic.Business.User.Helpers; (namespace held by no part)
// using WorkBook.Shared.CRM.ServiceModel.Requests.CRM.Task; (namespace held by no part)
// using WorkBook.Core.DataAccess.Tables; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Tables.Core; (namespace held by no part)
// using WorkBook.Shared.Constants.Base; (namespace held by no part)
// using WorkBook.Shared.Media.MapExpressions.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.FormBuilder.StringFormatProvider; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.FormBuilder.StringFormatProvider; (namespace held by no part)
// using WorkBook.Shared.Constants.Analytics; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Analytics.Google; (namespace held by no part)
// using WorkBook.Core.DataAccess.MapExpressions.Core; (namespace held by no part)
using Microsoft.Extensions.Logging;
// using WorkBook.Core.Logic.Business.User.Options; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Core.FormBuilder.StringFormatProvider; (namespace held by no part)
// using WorkBook.Core.DataAccess.MapExpressions.CRM; (namespace held by no part)
// using WorkBook.Shared.Media.DTO.Settings; (namespace held by no part)
// using WorkBook.Shared.Constants.Images; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.DataAccess.Tables.Base; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WBClient = WorkBook.Shared.DataAccess.Tables.Base.WBClient; (namespace held by no part)

namespace WorkBook.Core.Module.Services
{
    // The CoreService is a container for all base Core Services that can be used with WorkBook.

    public partial class CoreService : WorkBookService
    {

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
            // A null request returns an empty list without querying.
            if (request == null)
            {
                return new List<DepartmentVisualization>();
            }

            // The request carries the filters of DepartmentsRequest: the company, and whether the
            // company is active; sorted as the department list is.
            SqlExpression<DepartmentVisualization> query = Db.From<DepartmentVisualization>();
            if (request.CompanyId != null) query.Where(x => x.CompanyId == request.CompanyId);
            if (request.Active != null) query.Where(x => x.CompanyActive == request.Active);
            query.OrderByDescending(x => x.CompanyActive).ThenBy(x => x.CompanyName).ThenBy(x => x.Name);
            return await Db.SelectAsync(query);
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

    }
}
