/*
 * Serves department lookups for authenticated callers through OrmLite on the service's Db
 * connection. One handler returns a filtered, sorted list of departments, joined to their
 * companies. The other fetches one department by its Id.
 */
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
// using WorkBook.Utilities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite.Dapper;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests;
// using ServiceStack.Script; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using System.Web;
// using WorkBook.Ipc; (namespace held by no part)
using Newtonsoft.Json;
// using WorkBook.Shared.Tool; (namespace held by no part)
using System.Data;
using Microsoft.AspNetCore.Http.Features;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.User; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using Microsoft.Extensions.Logging;
// using RestSharp; (namespace held by no part)

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class CoreService : WorkBookService
    {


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
            // Inner join, so departments whose CompanyId matches no company row are left out of
            // the list, even when no filter is set.
            sql.Join<Company>((dep, comp) => dep.CompanyId == comp.Id);
            // Each filter applies only when its request value is non-null. With both left null,
            // every department that has a company is returned.
            if (request.CompanyId != null) sql.Where(x => x.CompanyId == request.CompanyId);
            // The Active filter tests the joined company's flag, not a flag on the department.
            if (request.Active != null) sql.Where<Company>(x => x.Active == request.Active);
            // Departments of active companies come first, because a descending bool puts true
            // before false. Within that order, rows are sorted by CompanyName and then by Name.
            sql.OrderByDescending<Company>(x => x.Active).ThenBy(x => x.CompanyName).ThenBy(x => x.Name);
            return await Db.SelectAsync(sql);
        }
        public async Task<Department> Get(DepartmentRequest request)
        {
            
            // OrmLite returns null, not an exception, when no department has this Id, so callers
            // must handle a null result.
            return await Db.SingleByIdAsync<Department>(request.Id);
        }
        #endregion




    }
}
