using System.Text.Json;
using Microsoft.VisualBasic;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
// using WorkBook.FinanceAdministration.BusinessModel.Models.GrossProfitForecast; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Interfaces.GrossProfitForecast; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Images; (namespace held by no part)
// using WorkBook.Integration.Pagero.Interfaces; (namespace held by no part)
// using WorkBook.Integration.Skat.Interfaces; (namespace held by no part)
// using WorkBook.Report.Logic.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.Interfaces; (namespace held by no part)
// using WorkBook.Shared.Constants.Application; (namespace held by no part)
using WorkBook.Shared.DataAccess.Access;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ReportModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Admin; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Email; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Job.RDPartner; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
// using WorkBook.Shared.ServiceModel.DTO.Pipeline.RDPartner; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.Requests.Admin; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast; (namespace held by no part)
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        #region ReportExport


        #endregion

        #region GetData

        #endregion

        #region BackEndLogic

        #region SkatLogic

        #endregion

        #endregion
    }
}
