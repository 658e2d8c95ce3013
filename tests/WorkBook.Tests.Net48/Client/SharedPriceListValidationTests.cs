// The price list's shared validation rules (SharedPriceListValidation, over the GetPricelistDataSetupListResult
// proxy): only the resource-sales-rate row dated 1 January 1900 (the base row of the price list) needs an hour sale
// and an external profit factor of at least 1; other rows pass without them.
extern alias client;

using System;
using System.ComponentModel.DataAnnotations;
using client::WorkBook.Server.Services.Setup.PriceList;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class SharedPriceListValidationTests
    {
        private static ValidationContext Row(int sourceType, DateTime fromDate) =>
            new ValidationContext(new GetPricelistDataSetupListResult { SourceType = sourceType, FromDate = fromDate }, null, null);

        [Fact]
        public void Hour_sale_is_required_only_on_the_base_resource_sales_rate_row()
        {
            var baseRow = Row((int)WeeklyJobResourceScheduleSourceTypeEnum.ResourceSalesRate, new DateTime(1900, 1, 1));

            Assert.NotEqual(ValidationResult.Success, ValidateHourSale.IsHourSaleValid(null, baseRow));
            Assert.Equal(ValidationResult.Success, ValidateHourSale.IsHourSaleValid(500m, baseRow));
            Assert.Equal(ValidationResult.Success, ValidateHourSale.IsHourSaleValid(null, Row(1, new DateTime(2020, 1, 1))));
            Assert.Equal(ValidationResult.Success, ValidateHourSale.IsHourSaleValid(null, Row(2, new DateTime(1900, 1, 1))));
        }

        [Fact]
        public void External_profit_factor_on_the_base_row_must_be_at_least_one()
        {
            var baseRow = Row(1, new DateTime(1900, 1, 1));

            Assert.Equal(ValidationResult.Success, ValidateExternalProfitFactor.IsExternalProfitFactorValid(1m, baseRow));
            Assert.NotEqual(ValidationResult.Success, ValidateExternalProfitFactor.IsExternalProfitFactorValid(0.99m, baseRow));
            Assert.NotEqual(ValidationResult.Success, ValidateExternalProfitFactor.IsExternalProfitFactorValid(null, baseRow));
            Assert.Equal(ValidationResult.Success, ValidateExternalProfitFactor.IsExternalProfitFactorValid(0.5m, Row(6, new DateTime(1900, 1, 1))));
        }
    }
}
