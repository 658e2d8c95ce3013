/*
 * Declares one parameterless call that returns rates wrapped in a provider result.
 */
namespace WorkBook.Agent.Logic.DefaultAgents.CurrencyImport.Providers
{
    public interface ICurrencyRateProvider
    {
        CurrencyRateProviderResult GetRates();
    }
}
