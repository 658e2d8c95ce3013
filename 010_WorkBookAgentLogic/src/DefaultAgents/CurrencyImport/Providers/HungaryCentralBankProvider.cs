/*
 * Fetches current exchange rates from the Hungarian central bank's SOAP service as an XML string
 * and turns them into HUF-referenced CurrencyRateImport values. GetRates retries the call on
 * timeouts, takes the date from the Day element and builds one factor per Rate element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using ServiceStack.Text;
using WorkBook.Agent.Logic.DefaultAgents.CurrencyImport;

namespace WorkBook.Agent.Logic.DefaultAgents.CurrencyImport.Providers {
    using WorkBook.Agent.HungaryCentralBankService.HungaryCentralBank;
    public class HungaryCentralBankProvider : ICurrencyRateProvider {

        public CurrencyRateProviderResult GetRates() {
            // Get the XML as a string from the web service
            // Note: some HTTP issues have been found in the MNB web service, hence the 3 tries
           int tryCount = 0;
            bool success = false;
            string getRatesRequestXmlString = null;

            // Each attempt uses a fresh client, closed in finally. Only TimeoutException is
            // retried: the first two timeouts each wait five minutes and the third rethrows, so
            // there are at most three calls and ten minutes of waiting. Any other exception leaves
            // the method at once.
            while (!success && tryCount < 3) {
                MNBArfolyamServiceSoapClient client = new MNBArfolyamServiceSoapClient();
                try {
                    getRatesRequestXmlString = client.GetCurrentExchangeRates(new GetCurrentExchangeRatesRequest()).GetCurrentExchangeRatesResponse1.GetCurrentExchangeRatesResult;
                    success = true;
                }
                catch (TimeoutException) {
                    if (tryCount < 2) {
                        tryCount++;
                        System.Threading.Thread.Sleep(new TimeSpan(0, 5, 0));
                    }
                    else
                        throw;
                }
                finally {
                    client.Close();
                }


            }

            var currencyRates = new Dictionary<string, decimal>();
            string ratesDate = null;

            var doc = XDocument.Parse(getRatesRequestXmlString);
            var days = doc.Descendants("Day");

            // The date is read only when exactly one Day element exists; zero or several fall
            // through to today's date below.
            if(days.Count() == 1)
                ratesDate = days.Single().Attribute("date").Value;

            if (string.IsNullOrWhiteSpace(ratesDate)) { 
                // Use todays date as reference date in case Date attribute in the response is missing.
                ratesDate = DateTime.Now.Date.ToString("yyyy-MM-dd");
            }

            foreach (XElement element in doc.Descendants("Rate")) {
                string currency = element.Attribute("curr").Value;
                string unit = element.Attribute("unit").Value;
                string rateIntegerAsEuropeanString = element.Value;

                if (currency != null && unit != null && rateIntegerAsEuropeanString != null) {
                    // Both numbers are parsed with Hungarian culture, where the comma is the
                    // decimal separator, so unit "100" and rate "250,5" give a factor of 100 /
                    // 250.5. A zero unit or rate skips the currency, and a currency code seen
                    // twice makes Add throw ArgumentException.
                    decimal rate = Convert.ToDecimal(rateIntegerAsEuropeanString, new CultureInfo("hu-HU"));
                    decimal currencyMultipler = Convert.ToDecimal(unit, new CultureInfo("hu-HU"));
                    if (currencyMultipler != decimal.Zero && rate != decimal.Zero) {
                        currencyRates.Add(currency, currencyMultipler / rate);
                    }
                }
            }
            var result = new CurrencyRateProviderResult {
                ReferenceCurrencyCode = "HUF",
                ValidFrom = DateTime.ParseExact(ratesDate, "yyyy-MM-dd", new CultureInfo("hu-HU")),
                Rates =  new List<CurrencyRateImport>()
            };
            // Assigning Factor also sets Rate to 100 / Factor, so factor 0.4 gives Rate 250.
            result.Rates.AddRange(currencyRates.Select(curr => new CurrencyRateImport() { CurrencyCode = curr.Key, Factor = curr.Value }));
            return result;
        }
    }
}
