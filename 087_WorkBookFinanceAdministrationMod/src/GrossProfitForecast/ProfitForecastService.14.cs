using System.Text.Json;
using Microsoft.VisualBasic;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using WorkBook.FinanceAdministration.BusinessModel.Models.GrossProfitForecast;
using WorkBook.FinanceAdministration.Logic.Interfaces.GrossProfitForecast;
using WorkBook.FinanceAdministration.Module.Images;
using WorkBook.Integration.Pagero.Interfaces;
using WorkBook.Integration.Skat.Interfaces;
using WorkBook.Report.Logic.Interfaces;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.Interfaces;
using WorkBook.Shared.Constants.Application;
using WorkBook.Shared.DataAccess.Access;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ReportModel;
using WorkBook.Shared.ServiceModel.DTO.Admin;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Email;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.RDPartner;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.RDPartner;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Requests.Admin;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;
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
