// Guards the currency rate rule (RateValidator.IsPositive, CustomValidation signature), held both by the server and
// by the client's shared copy: a rate must be above zero; a missing rate, zero and negative rates are refused with
// the message the user sees.
extern alias client;

using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;
using ClientRateValidator = client::WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions.RateValidator;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class CurrencyRateTests
    {
        [Fact]
        public void A_currency_rate_must_be_positive_on_the_server_and_in_the_client()
        {
            var context = new ValidationContext(new object());

            Assert.Equal("Rate must be a positive value", RateValidator.IsPositive(null, context).ErrorMessage);
            Assert.NotEqual(ValidationResult.Success, RateValidator.IsPositive(0m, context));
            Assert.NotEqual(ValidationResult.Success, RateValidator.IsPositive(-1.5m, context));
            Assert.Equal(ValidationResult.Success, RateValidator.IsPositive(0.0001m, context));

            Assert.Equal("Rate must be a positive value", ClientRateValidator.IsPositive(null, context).ErrorMessage);
            Assert.NotEqual(ValidationResult.Success, ClientRateValidator.IsPositive(0m, context));
            Assert.NotEqual(ValidationResult.Success, ClientRateValidator.IsPositive(-1.5m, context));
            Assert.Equal(ValidationResult.Success, ClientRateValidator.IsPositive(0.0001m, context));
        }
    }
}
