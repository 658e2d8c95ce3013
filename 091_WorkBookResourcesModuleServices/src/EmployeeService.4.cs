using ServiceStack;

using WorkBook.RestEngine;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.Resources.BusinessModel;
// using WorkBook.Resources.Module.RestEngine; (namespace held by no part)


using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;

using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Pipelines; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Module.Services
{
    public partial class EmployeeService : WorkBookService
    {
    }
}
