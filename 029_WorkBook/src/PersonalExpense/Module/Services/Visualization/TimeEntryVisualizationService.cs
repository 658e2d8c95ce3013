using System.Text.RegularExpressions;

namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using ServiceStack;
    using ServiceStack.OrmLite;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using System.Transactions;

    using WorkBook.PersonalExpense.BusinessModel.ReadOnlyModels;
    using WorkBook.PersonalExpense.Logic;
    using WorkBook.PersonalExpense.Logic.DTO;
    using WorkBook.PersonalExpense.Module.Logic;
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Extensions;
    using WorkBook.Shared.DataAccess.Companies;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.DataAccess.Jobs;
    using WorkBook.Shared.DataAccess.Utility.Scaffolding;
    using WorkBook.Shared.DataAccess.Validation;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    // using WorkBook.Shared.ServiceModel.DTO.Jobs; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
    // using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization.TimeSheets; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
    using WorkBook.Shared.ServiceModel.DTO.Resources;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;
    using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
    using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
    using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
    using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
    using WorkBook.Shared.DataAccess.Jobs.QueryExecutors;
    using WorkBook.Shared.DataAccess.Jobs.Queries;
    // using WorkBook.Shared.DataAccess.Companies.QueryExecutors; (namespace held by no part)

    /// <summary>
    /// The time entry visualization service.
    /// </summary>
    [Authenticate]
    public partial class TimeEntryVisualizationService : WorkBookService
    {




    }
}
