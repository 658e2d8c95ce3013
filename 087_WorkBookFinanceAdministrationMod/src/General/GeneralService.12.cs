#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.AspNetCore.Http;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.FinanceAdministration.BusinessModel.Interfaces.Settings.Salary;
using WorkBook.FinanceAdministration.Logic.Extensions;
using WorkBook.FinanceAdministration.Module.Data.General;
using WorkBook.Integration.Pagero.Logic.Pagero;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.ReportTypeSetup;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Administration;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.General;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Request.Administration;
using WorkBook.Shared.ServiceModel.DTO.ReportType;
using WorkBook.Shared.ServiceModel.DTO.System.Language;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Authentication;
using WorkBook.Shared.ServiceModel.Requests.Filters;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Administration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.Settings.Salary;
using WorkBook.Utility;
using GLD = WorkBook.Shared.DataAccess.Entities.FinanceAdministration.GeneralLedger;
using FA = WorkBook.Shared.DataAccess.Entities.FinanceAdministration;
using BC = WorkBook.Shared.Constants;
using BD = WorkBook.Shared.DataAccess.Extensions;
using BM = WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Middleground;
using BR = WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Administration;
using BS = WorkBook.Shared.DataAccess.Entities.General;
using GeneralDto = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using LedgerDto = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.GeneralLedger;
using WorkBook.Integration.Skat.Logic.Skat;
using FAMonths = WorkBook.Shared.Constants.FinanceAdministration.Months;
using WorkBook.FinanceAdministration.DataAccess.Administration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.FinanceAdministration.Logic.Extensions.Import;
using WorkBook.Shared.Constants.FinanceAdministration;
using WorkBook.Shared.DataAccess.Entities.FinanceAdministration.Settings;
using WorkBook.Shared.ServiceModel.DTO.Middleground;
using WorkBook.FinanceAdministration.BusinessModel.Interfaces.General;
using WorkBook.FinanceAdministration.DataAccess.Common;
using WorkBook.FinanceAdministration.Logic.Common;
using WorkBook.FinanceAdministration.Logic.Extensions.Administration;
using WorkBook.FinanceAdministration.Logic.Extensions.Settings.Salary;
using WorkBook.FinanceAdministration.Logic.General;
using WorkBook.FinanceAdministration.Logic.GeneralLeadger;
using WorkBook.FinanceAdministration.Logic.Middleground;
using WorkBook.FinanceAdministration.Logic.Util;
using WorkBook.FinanceAdministration.Module.Util;
using WorkBook.Shared.ServiceModel.DTO.Settings.Salary;


namespace WorkBook.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : WorkBookService
    {
    }
}
