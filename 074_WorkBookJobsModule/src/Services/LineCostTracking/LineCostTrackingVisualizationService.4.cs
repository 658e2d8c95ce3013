using ServiceStack;
// using WorkBook.Jobs.Logic.LineCostTracking; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
// using WorkBook.Jobs.Logic.RiskAssessments; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
// using WorkBook.Jobs.Logic.Jobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Core.Logic.CurrencyConversion; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.LineCostTracking
{
    /// <summary>
    /// Every request to this service needs a signed-in user; ServiceStack rejects unauthenticated
    /// calls before any handler runs, including handlers in the other parts of this partial class.
    /// </summary>
    [Authenticate]
    public partial class LineCostTrackingVisualizationService : WorkBookService
    {
    }
}
