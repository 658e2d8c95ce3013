using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace WorkBook.Agent.Logic.DefaultAgents.CurrencyImport.Providers {
    public class ECBProvider : ICurrencyRateProvider {
        public CurrencyRateProviderResult GetRates() {
            // Download latest rates from the ECB
            var rates = new List<CurrencyRateImport>();
            // Today's date is the fallback when the feed carries no time attribute.
            string currentDate = DateTime.Today.ToString("yyyy-MM-dd");
            using (var reader = XmlReader.Create(
                "https://www.ecb.europa.eu/stats/eurofxref/eurofxref-daily.xml")) {
                while (reader.Read()) {
                    // See ECB XML format: http://www.ecb.int/stats/eurofxref/eurofxref-daily.xml
                    // If we went to the Cube element that represents the date,
                    // then we can capture the date value and proceed until
                    // we find Cube elements that have currency and rate attributes
                    if (reader.Name == "Cube") {
                        // The time attribute sits on the enclosing Cube, so it is taken before the
                        // currency Cubes inside it are read.
                        if (reader.GetAttribute("time") != null) {
                            currentDate = reader.GetAttribute("time");
                        }
                        if (reader.NodeType == XmlNodeType.Element
                                    && reader.Name == "Cube" && currentDate != null) {
                            // Process only Cube elements that have both attributes:
                            // currency and rate.
                            string currency = reader.GetAttribute("currency");
                            // A Cube without a rate gives null, which converts to zero and is then
                            // filtered out below.
                            decimal rate = Convert.ToDecimal(reader.GetAttribute("rate"), CultureInfo.InvariantCulture);
                            if (reader.HasAttributes
                                    && currency != null
                                    && rate != decimal.Zero) {
                                // add rate element
                                rates.Add(new CurrencyRateImport { CurrencyCode = currency, Factor = rate });

                            }
                        }
                    }
                }
            }

            return new CurrencyRateProviderResult {
                ReferenceCurrencyCode = "EUR",
                Rates = rates,
                ValidFrom = DateTime.ParseExact(currentDate, "yyyy-MM-dd", CultureInfo.InvariantCulture)
            };
        }
    }
}
