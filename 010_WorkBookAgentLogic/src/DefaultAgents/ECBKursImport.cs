/*
 * Imports the European Central Bank's daily euro reference rates into the ImpCurr table for one
 * company, then runs the ImpCurrencyAdd procedure on them. Run clears the table, streams the rate
 * XML, remembers the date from the Cube element that has a time attribute, and inserts one row for
 * each Cube element that has a currency and a nonzero rate. GetParameters declares the single
 * parameter that Run reads as key 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Agent.Interface;
using System.Xml;
using System.Globalization;
using System.Linq;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    /// <summary>
    /// This agent imports currency rates from the European Central Bank
    /// </summary>
    [AgentDescriptionAttribute(AgentName = "European Central Bank Currency Importer", AgentFamily = "Finance", UniqueId = "CDA75242-2B9E-45B7-AD38-4E8E94377D8A", Version = "0.002")]
    public class ECBKursImport : IAgent
    {
       /// <summary>
       /// Holds the latest time attribute seen; it stays null until the first dated Cube, so rate
       /// elements before it are skipped.
       /// </summary>
       private string currencyDate;

 
        public void Run(int agentId, string connectionString, Dictionary<int, string> paramters)
        {            
            // Key 1 matches ParameterNo 1 declared in GetParameters; a missing key throws.
            int compId = AgentParameterHelper.ParseInt(paramters[1]);

            using (ECBKursImportDataClassesDataContext _dbContext = new ECBKursImportDataClassesDataContext(connectionString))
            {
                // Removes every ImpCurr row, not only this company's, before any rows are
                // inserted.
                _dbContext.ExecuteCommand("DELETE dbo.ImpCurr;");
                XmlReader reader = XmlReader.Create("http://www.ecb.europa.eu/stats/eurofxref/eurofxref-daily.xml");
                while (reader.Read())
                {
                    if (reader.Name == "Cube")
                    {
                        // End tags and rate Cubes return null here, so the remembered date is
                        // kept.
                        if (reader.GetAttribute("time") != null)
                        {
                            currencyDate = reader.GetAttribute("time");
                        }

                        if (reader.NodeType == XmlNodeType.Element &&
                            reader.Name == "Cube" &&
                            currencyDate != null)
                        {
                            string currencyName = reader.GetAttribute("currency");
                            // A Cube without a rate gives null, which Convert.ToDecimal turns into
                            // 0, so the check below skips it; for example currency="USD"
                            // rate="1.0850" becomes CurrRate 1.0850.
                            Decimal currencyValue = Convert.ToDecimal(reader.GetAttribute("rate"),CultureInfo.InvariantCulture);

                            if (reader.HasAttributes && 
                                currencyName != null && 
                                currencyValue != 0)
                            {
                                _dbContext.ImpCurrs.InsertOnSubmit
                                    (new ImpCurr()
                                    {
                                        CompId = compId,
                                        RefCurrCd = "EUR",
                                        CurrCd = currencyName,
                                        CurrRate = currencyValue,
                                        ImportID = agentId,
                                        CurrencyDate = DateTime.ParseExact(currencyDate, "yyyy-MM-dd", CultureInfo.InvariantCulture)
                                    }
                                );
                                // Each row is written at once, so rows before a later failure stay
                                // in the table.
                                _dbContext.SubmitChanges();
                            }
                        }
                    }
                }

                // Raised to 600 seconds for the procedure call that follows.
                _dbContext.CommandTimeout = 600;
                // Passes agentId as ImportID, the same value stored on every inserted row.
                _dbContext.ImpCurrencyAdd(null, null, agentId);

            }
        }

        public Parameter[] GetParameters()
        {
            return new Parameter[]
            {
                new Parameter()
                {
                    ParameterNo = 1,
                    ParameterDescription = "Rate table (Blank = update all rate tables)",
                    ParameterDataType = DataType.List,
                    RowSource1 = "SELECT ct.CurrencyTableId, ct.Name + ' (' + c.IsoCode + ')' FROM CurrencyTable AS ct INNER JOIN Currency AS c ON ct.BaseCurrencyId = c.CurrencyID",
                }
            };
        }
    }
}
