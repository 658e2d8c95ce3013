using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic;
using WorkBook.Shared;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Utilities;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite.Dapper;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests;
using ServiceStack.Script;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using System.Web;
using WorkBook.Ipc;
using Newtonsoft.Json;
using WorkBook.Shared.Tool;
using System.Data;
using Microsoft.AspNetCore.Http.Features;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.User;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using Microsoft.Extensions.Logging;
using RestSharp;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class CoreService : WorkBookService
    {
        //
        //       #   #          #      #       
        //  ##    ##  #   ###   ####  ####   ## 
        // #  #    #  #  #   # #       #    #   #
        // #  #    #  #  ##### #       #     ### 
        // #  #    #  #  #     #   #   #   ##   ##
        // #  #   ### #   ### #    ##  ##  ##    #
        //  ###                                 ##

        #region Material
        public async Task<List<MaterialGroup>> Get(MaterialTypesRequest request) 
        {
            // Every group with Id 1 or lower is excluded, so the default group must keep an Id no
            // higher than 1.
            return await Db.SelectAsync<MaterialGroup>((x) => x.Id > 1); // Ignore Default Material Group
        }
        public async Task<MaterialTypedDTO> Get(MaterialTypeRequest request)
        {
            // Returns null when no row matches the id.
            return await Db.SingleAsync<MaterialTypedDTO>((x) => x.Id == request.Id);
        }
        public async Task<List<MaterialGroupDataVisualization>> Get(MaterialGroupMaterialsRequest request)
        {
            // The company is looked up by the caller's subscription. If no company has that id,
            // null is passed on to the logic call.
            var Company = await Db.SingleByIdAsync<Company>(Context.Subscription);
            return await CoreLogic.GetMaterialsByGroup(Db, request.MaterialGroupId, Company);
        }
        #endregion

        //  ##                                                        
        //   #                                                        
        //   #     ## #   ### ####    ###  #### #     ### ####  #### 
        //   #    #  ##   #  #         #      # #         #  #     #
        //   #    #   #   ###  ###      #     #  ##    ##    ###   #
        //   #    #  #    #      #   #  #    #     #     #   #      
        //  ###    ## #   ###  ####    ###  ####  ## ###    ####    #
                                                                                                                                                                                                        
        #region Company
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Core.Department>> Get(DepartmentsRequest request)
        {
            SqlExpression<Department> sql = Db.From<Department>();
            // This is an inner join, so departments whose CompanyId matches no company are left
            // out of every result.
            sql.Join<Company>((dep, comp) => dep.CompanyId == comp.Id);
            if (request.CompanyId != null) sql.Where(x => x.CompanyId == request.CompanyId);
            // The Active filter is checked against the joined company, not the department, so it
            // relies on the join above.
            if (request.Active != null) sql.Where<Company>(x => x.Active == request.Active);
            // Active companies sort first because true orders above false when descending, then by
            // company name, then by department name.
            sql.OrderByDescending<Company>(x => x.Active).ThenBy(x => x.CompanyName).ThenBy(x => x.Name);
            return await Db.SelectAsync(sql);
        }
        public async Task<Department> Get(DepartmentRequest request)
        {
            
            // Returns null when no department has this id.
            return await Db.SingleByIdAsync<Department>(request.Id);
        }
        #endregion
        //                                                         
        //                   #                                     
        // #   # # #    ### ####    ####   ###  # ##   #### ### ## 
        //  # #  # #  #   #  #     #      #   # ##  #      #  # # 
        //   #   # #  #   #  #      ###   #   # # #   ###   #  #  
        //  # #  # #  #   #  #         #  #   # #  # #      #  #  
        // #   #  #    ###    ##  #####    ### #   #  #### ### ###

        #region ICON and COLOR
        public async Task<List<DayTypeColor>> Get(DayTypeColorsRequest request)
        {
            return await Db.SelectAsync<DayTypeColor>();
        }
        public async Task<DayTypeColor> Get(DayTypeColorRequest request)
        {
            // Returns null when no colour has this id.
            return await Db.SingleByIdAsync<DayTypeColor>(request.Id);
        }
        #endregion

        //  ##                 #    ###                              
        // #  #                #    #  #                             
        // #  #    ###    ### ###  #  #   ##   # #    ###  ###    ## 
        // #  #   #  #   #  #  #   #  #  #  #  ####  #  #  #  #  # ##
        //  ##    ##     ##   #   ####   ##   #  #  # ##  #     ##  
        //       #         ##                                 ###   
        #region COUNTRY
        public async Task<List<CountryDTO>> Get(CountryListRequest request)
        {
            var sql = Db.From<CountryDTO>();
            // Only countries that have at least one holiday calendar are listed.
            var reservedSQL = Db.From<HolidayCountryCalendar>().Select(x => x.CountryId);
            var reservedIds = new List<int>();
            // The ids are distinct, so a country with several calendars still appears once.
            reservedIds.AddRange(await Db.ColumnDistinctAsync<int>(reservedSQL));
            sql.WBIn(x => x.Id, reservedIds);
            return await Db.WBSelectAsync(sql);


        }
        public async Task<Tuple<int?, int?, int?>> Get(CountryValidationCheckRequest request)
        {
            return await CoreLogic.CheckForValidCountryByCompanyorId(Db, (int)request.CompanyId, (int)request.DepartmentId, 0);
        }
        #endregion


    }
}
