/*
 * Holds the records that hang off a profit forecast method or a forecast: finance account ranges
 * per method and company, role access rows for methods and for forecasts, and a set of review
 * counters. Only the account-range class is bound to a ServiceStack route. The two role classes
 * share the same fields, one pointing at a method and the other at a forecast. The counter class
 * carries no key or table attributes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// PUT at this path binds to this class; with no IReturn declared, the reply type is left to
    /// the service.
    /// </summary>
    [Route("/finance/profitforecast/financeaccount", "PUT", Summary = "Insert a new range of finance accounts for a method.")]
    public class ProfitForecastMethodFinanceAccount
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(ProfitForecastMethod), "Id")]
        public int ProfitForecastMethodId { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Both bounds are nullable, so a row may have either bound absent.
        /// </summary>
        public int? FromAccountId { get; set; }
        public int? ToAccountId { get; set; }

    }

    public class ProfitForecastMethodResponsibleRole
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(ProfitForecastMethod), "Id")]
        public int ProfitForecastMethodId { get; set; }
        /// <summary>
        /// ReferenceTypeId and RoleId are plain ints without a foreign key marking, and the two
        /// flags grant review and publish-view access separately.
        /// </summary>
        public int ReferenceTypeId { get; set; }
        public int RoleId { get; set; }
        public bool ReviewAccess { get; set; }
        public bool PublishViewAccess { get; set; }

    }

    public class ProfitForecastResponsibleRole
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(ProfitForecast), "Id")]
        public int ProfitForecastId { get; set; }
        public int ReferenceTypeId { get; set; }
        public int RoleId { get; set; }
        public bool ReviewAccess { get; set; }
        public bool PublishViewAccess { get; set; }
    }



    /// <summary>
    /// Counts come as total, sent and reviewed figures for all items, for jobs and for pipelines.
    /// </summary>
    public class ProfitForecastReviewItemsVisualization
    {
        public int TotalItems { get; set; }
        public int TotalSent { get; set; }
        public int TotalReviewedItems { get; set; }

        public int TotalJobs { get; set; }
        public int SentJobs { get; set; }
        public int ReviewedJobs { get; set; }

        public int TotalPipelines { get; set; }
        public int SentPipelines { get; set; }
        public int ReviewedPipelines { get; set; }

        /// <summary>
        /// This list has no initializer and stays null until assigned.
        /// </summary>
        public List<int> CurrentUserProfitForecastDataIds { get; set; }
    }
}
