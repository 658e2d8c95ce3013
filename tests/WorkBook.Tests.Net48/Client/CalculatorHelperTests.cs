// What an amount typed as a sum comes to (CalculatorHelper, which WBDataGrid's decimal columns, the price activity lines
// and the currency rate run the typed text through): the usual precedence, parentheses and signs, numbers in the user's
// culture; text that is no sum is refused, so that the callers leave it as typed.
extern alias client;

using System;
using System.Globalization;
using System.Threading;
using client::WorkBook.Client;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class CalculatorHelperTests
    {
        [Fact]
        public void A_sum_is_worked_out_with_precedence_parentheses_and_signs_in_the_users_culture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("da-DK");
            try
            {
                Assert.Equal(14m, CalculatorHelper.Calculate("2 + 3 * 4"));
                Assert.Equal(-10m, CalculatorHelper.Calculate("-(2+3)*2"));
                Assert.Equal(3.75m, CalculatorHelper.Calculate("1,5*2,5"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Text_that_is_no_sum_is_refused()
        {
            Assert.Throws<FormatException>(() => CalculatorHelper.Calculate("2+"));
            Assert.Throws<FormatException>(() => CalculatorHelper.Calculate("(2+3"));
            Assert.Throws<FormatException>(() => CalculatorHelper.Calculate("abc"));
        }
    }
}
