/*
 * Wraps an optional currency id: the public constructor sets it, and NoCurrency returns an
 * instance whose id stays null.
 */
namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{
    public class Currency
    {
        private Currency(){ }

        public Currency(int currencyId)
        {
            CurrencyId = currencyId;
        }

        public int? CurrencyId { get; }

        public static Currency NoCurrency()
        {
            return new Currency();
        }
    }
}
