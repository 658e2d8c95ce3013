/*
 * Loads currency exchange rates into the dbo.ImpCurr staging table and then runs the
 * ImpCurrencyAdd stored procedure on them. Run reads parameter 2 to choose a source, clears the
 * table, and then either streams the ECB daily XML feed (rates against EUR) or calls the SOAP
 * exchange-rate client up to three times (rates against HUF). Every row is tagged with agentId as
 * ImportID, and that same id is passed to the procedure. The currencyDate field carries the rate
 * date from the parsing step to row creation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using WorkBook.Agent.Interface;

using System.Globalization;
using System.Threading;
using System.Xml.Linq;
using WorkBook.Agent.HungaryCentralBankService.HungaryCentralBank;
using System.ServiceModel;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(
    AgentName = "Central Bank Currency Importer",
    AgentFamily = "Finance",
    Version = "0.003",
    UniqueId = "CDA75242-2B9E-45B7-AD38-4E8E94377D8A"
    )]
    public class CurrencyImporter : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> paramters)
        {
            // Looking up key 2 throws KeyNotFoundException if it is absent. A value other than 1
            // or 2 matches no case, so no rows are loaded but ImpCurrencyAdd still runs.
            int service = AgentParameterHelper.ParseInt(paramters[2])
                ;
            
            using (var dc = new CurrencyImporterDataClassesDataContext(connectionString))
            {
             
                // The table is cleared before any fetch, so a failed fetch leaves it empty.
                dc.ExecuteCommand("DELETE dbo.ImpCurr;");

                switch (service) {
                case 1:
                    {
                            const string dailyRateUrl = "http://www.ecb.europa.eu/stats/eurofxref/eurofxref-daily.xml";
                            var data = XmlReader.Create(dailyRateUrl);

                            while (data.Read())
                            {

                                // The feed nests Cube elements: an outer Cube, a Cube with a time
                                // attribute, and inner Cubes with currency and rate attributes;
                                // the time Cube sets the date that later inner Cubes use.
                                if (data.Name == "Cube")
                                {
                                    if (data.GetAttribute("time") != null)
                                        currencyDate = data.GetAttribute("time");

                                    // The NodeType test drops end tags. On the time Cube, "rate"
                                    // is null, Convert.ToDecimal returns 0, and the check below
                                    // skips it.
                                    if (data.NodeType == XmlNodeType.Element && data.Name == "Cube" && currencyDate != null)
                                    {
                                        var curr = data.GetAttribute("currency");
                                        // The invariant culture matches the feed's dot decimals,
                                        // for example "1.0876".
                                        var rate = Convert.ToDecimal(data.GetAttribute("rate"), CultureInfo.InvariantCulture);

                                        if (data.HasAttributes && curr != null && rate != Decimal.Zero)
                                        {
                                            // CurrRate means units of CurrCd per one EUR.
                                            var newRec = new ImpCurr
                                            {
                                                RefCurrCd = "EUR",
                                                CurrCd = curr,
                                                CurrRate = rate,
                                                ImportID = agentId,
                                                CurrencyDate = DateTime.ParseExact(currencyDate, "yyyy-MM-dd",
                                                CultureInfo.InvariantCulture)
                                            };

                                            dc.ImpCurrs.InsertOnSubmit(newRec);
                                            // Each row is saved as soon as it is read, so rows
                                            // already saved stay in the table if a later row
                                            // fails.
                                            dc.SubmitChanges();
                                        }
                                    }

                                }
                            }
                            break;

                    }
                    case 2:
                        {
                            var n = 0;
                            Boolean ok = false;
                            string exchange_rate = null;
                            // This loop makes at most three attempts.
                            while (!ok && n < 3)
                            {
                                var client = new MNBArfolyamServiceSoapClient();


                                try
                                {
                                    exchange_rate = client.GetCurrentExchangeRates(new GetCurrentExchangeRatesRequestBody()).GetCurrentExchangeRatesResult;
                                    ok = true;

                                }
                                catch (TimeoutException e)
                                {
                                    // A TimeoutException waits five minutes before the next
                                    // attempt. Other exceptions propagate at once.
                                    if (n < 3)
                                    {
                                        n++;
                                        Thread.Sleep(new TimeSpan(0, 5, 0));
                                    }
                                    else
                                    {
                                        throw e;
                                    }
                                }
                                finally {
                                    // The client is closed after every attempt, whether it
                                    // succeeded or failed.
                                    client.Close();
                                }

                                   
                            }

                            var rates = new Dictionary<string, decimal>();
                            // If all three attempts time out, exchange_rate is still null and
                            // XDocument.Parse throws.
                            var x = XDocument.Parse(exchange_rate);

                            var day = x.Descendants("Day");
                            // The date is taken only when there is exactly one Day element.
                            // Otherwise the field keeps its current value, and the next line falls
                            // back to today.
                            if(day.Count() == 1)
                                currencyDate = day.Single().Attribute("date").Value;

                            if (String.IsNullOrWhiteSpace(currencyDate)) currencyDate = DateTime.Now.Date.ToString("yyyy-MM-dd");

                            var list = x.Descendants("Rate");
                            foreach (var item in list)
                            {
                                var curr = item.Attribute("curr").Value;
                                var unit = item.Attribute("unit").Value;
                                var value = item.Value;

                                if (curr != null && unit != null && value != null) {

                                    // hu-HU uses a comma as the decimal separator, so "385,12"
                                    // parses as 385.12.
                                    var val = Convert.ToDecimal(value, new CultureInfo("hu-HU"));
                                    var divider = Convert.ToDecimal(unit, new CultureInfo("hu-HU"));

                                    // The stored rate is unit / value, in foreign units per HUF:
                                    // unit 100 and value "2,5" give 40. A duplicate curr makes Add
                                    // throw ArgumentException.
                                    if (divider != Decimal.Zero && val != Decimal.Zero) rates.Add(curr, divider / val);
                                }

                            }

                            // The rows are built lazily and inserted by the single SubmitChanges
                            // that follows.
                            dc.ImpCurrs.InsertAllOnSubmit(rates.Select(curr => {

                                var r = new ImpCurr
                                {
                                    RefCurrCd = "HUF",
                                    CurrCd = curr.Key,
                                    CurrRate = curr.Value,
                                    ImportID = agentId,
                                    CurrencyDate = DateTime.ParseExact(currencyDate, "yyyy-MM-dd",
                                        CultureInfo.GetCultureInfo("hu-HU"))
                                };

                                return r;
                            }));

                            dc.SubmitChanges();

                        }
                        break;
                }


                // This gives the procedure up to 600 seconds, which replaces the default command
                // timeout.
                dc.CommandTimeout = 600;
                // The procedure is called with UID and WBSync null and with ImportID set to this
                // run's agentId.
                dc.ImpCurrencyAdd(null, null, agentId);
            }

        }

        // Returns the workbook parameters to be provided by the user for the agent
        public Parameter[] GetParameters()
        {
            // The RowSource1 queries supply each parameter's list of choices. Parameter 2's
            // default "1" selects the ECB branch in Run.
            return new Parameter[] 
            {
                new Parameter
                {
                    // ParameterNo is the key in the dictionary passed to Run, which looks up key
                    // 2.
                    ParameterNo = 1,
                    ParameterDescription = "Rate table (Blank = update all rate tables)",
                    ParameterDataType = DataType.Range,
                    RowSource1 = @"SELECT ct.CurrencyTableId, ct.Name + ' (' + c.IsoCode + ')' FROM CurrencyTable AS ct INNER JOIN Currency AS c ON ct.BaseCurrencyId = c.CurrencyID"
                },
                new Parameter
                {
                    ParameterNo = 2,
                    ParameterDescription = "Which bank exchange service to use",
                    ParameterDataType = DataType.Range,
                    DefaultParameterValue = "1",
                    RowSource1 = @"SELECT et.EnumVal, et.EnumDescr FROM EnumTable(940) AS et"
                }
            };          
        }

        /// <summary>
        /// This is an instance field, so a value left by one Run call remains for the next call on
        /// the same object.
        /// </summary>
        private string currencyDate;
    }
}
