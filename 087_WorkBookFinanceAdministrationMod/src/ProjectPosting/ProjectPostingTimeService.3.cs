using WorkBook.AI.Interfaces;
// using WorkBook.DataAccess; (namespace held by no part)
// using WorkBook.Domain.Organisation.BusinessModel; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.FinanceAdministration.Logic.Accounting; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.ProjectPosting;
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
using WorkBook.Integration.Skat.Logic;
// using WorkBook.Logic; (namespace held by no part)
// using WorkBook.Report.DataAccess.Activities; (namespace held by no part)
using WorkBook.Report.Logic;
// using WorkBook.Report.Logic.Evaluation; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Logging; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic;
// using WorkBook.Shared.Common.Utilities; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Base; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyFinances; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.ResourceGroup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.Requests.Activites; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.ResourceGroup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.Requests.WeekCalendar; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    /// <summary>
    /// REST service for getting and retrieving ProjectPosting
    /// </summary>
    [RequiredRole("2")]
    public partial class ProjectPostingTimeService : WorkBookService
    {
        /// <summary>
        /// Intermediate struct for time postings
        /// </summary>
        private partial struct TimePostingData
        {
            /// <summary>
            /// Every property is get-only, so values can only be assigned in a constructor of this
            /// partial struct; a copy never diverges from its source after creation.
            /// </summary>
            public int? AccountId { get; }
            public DateTime PostDate { get; }
            public string PostText { get; }
            /// <summary>
            /// Amount may be null, so code that sums or posts it must handle a missing value rather
            /// than assume zero.
            /// </summary>
            public decimal? Amount { get; }
            public int ReferenceId { get; }
            public int ReferenceSubType { get; }
            public int PostSpecId { get; }
            /// <summary>
            /// PostMethodTime is a plain int, never null, so a zero value cannot mean "not set"
            /// unless the calling code treats it that way.
            /// </summary>
            public int PostMethodTime { get; }
            /// <summary>
            /// AmountCurrency and CurrencyId are separate nullable values, so either can be null
            /// independently of the other and of Amount.
            /// </summary>
            public decimal? AmountCurrency { get; }
            public int? CurrencyId { get; }
            /// <summary>
            /// A null department must be handled where the posting is built.
            /// </summary>
            public int? EmployeeDepartmentId { get; }
        }
    }
}
