/*
 * Imports central bank exchange rates into WorkBook as an agent. Run reads three numbered
 * parameters, which match the numbers declared in GetParameters. It picks a rate provider by
 * service id and fetches a CurrencyRateProviderResult. It then copies the rates, reference
 * currency and date into a CurrencyRatesImportRequest posted through the inherited client. A table
 * id narrows the import to one currency table, and the date flag replaces the bank's date with
 * today's.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using ServiceStack.DataAnnotations;
using WorkBook.Agent.HungaryCentralBankService;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.CurrencyImport.Providers;
using WorkBook.Agent.Logic.Request;

namespace WorkBook.Agent.Logic.DefaultAgents.CurrencyImport {

    [AgentDescription(AgentFamily = "Finance",
       AgentName = "Central Bank Currency Importer",
       UniqueId = "CDA75242-2B9E-45B7-AD38-4E8E94377D8A",
       Version = "0.004")]
    public class CurrencyImporter : AgentAuthentication, IAgent {
        /// <summary>
        /// Invoking the Agent main routine
        ///
        /// Within this routine please make use of the lookupAgentParameter() and setAgentParameter() methods
        /// for transmitting message between client and server!
        /// ?Please note that the client might run in a parallel agent batch thread
        ///  so do not trigger error messages (MessageBox etc.) via RAISERROR or EXCEPTION or it will cause a deadlock!?
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime) {
            // When the table id comes back null, CurrencyTableIds is left unset below and the
            // request names no table.
            var currencyTableId = AgentParameterHelper.ParseAgentParameter<int?>(parameters, 1); // rate table
            var bankServiceType = AgentParameterHelper.ParseAgentParameter<int>(parameters, 2); // bankservice: mnb or ecb
            var dateOverRide = AgentParameterHelper.ParseAgentParameter<bool>(parameters, 3); // Date
            ICurrencyRateProvider provider;
            // Id 1 yields the ECB provider and 2 the Hungarian central bank provider; any other
            // id, such as 3, throws NotImplementedException before anything is fetched or posted.
            switch (bankServiceType) {
                case 1:
                    provider = new ECBProvider();
                    break;
                case 2:
                    provider = new HungaryCentralBankProvider();
                    break;
                default:
                    throw new NotImplementedException($"Unsupported bank exchange service id: {bankServiceType}");
            }
            AgentLogger.LogInformation("Getting rates from provider: {ProviderName}", provider.GetType().Name);
            var providerResult = provider.GetRates();

            AgentLogger.LogInformation(
            "Received {RateCount} rates from provider with reference currency {ReferenceCurrency} valid from {ValidFrom}",
            providerResult.Rates.Count, providerResult.ReferenceCurrencyCode, providerResult.ValidFrom);
            var rateRequest = new CurrencyRatesImportRequest {
                Rates = providerResult.Rates,
                ReferenceCurrencyCode = providerResult.ReferenceCurrencyCode,
                ValidFrom = providerResult.ValidFrom,
                SkipMissingIsoCodes = true
            };

            if (currencyTableId != null) {
                AgentLogger.LogInformation("Rates are being imported only for currency table {CurrencyTableId}", currencyTableId);
                rateRequest.CurrencyTableIds = new List<int> { currencyTableId.Value };
            }

            // When the flag is set, today's local date replaces whatever date the provider
            // returned.
            if (dateOverRide) {
                AgentLogger.LogInformation("Valid from date set to use agent date of {AgentDate}", DateTime.Today);
                rateRequest.ValidFrom = DateTime.Today;
            }
            // SpecifyKind only relabels the value as UTC without shifting the clock time, so
            // midnight of a date stays midnight of that same date, whether it came from the bank
            // or from DateTime.Today.
            rateRequest.ValidFrom = DateTime.SpecifyKind(rateRequest.ValidFrom, DateTimeKind.Utc);
            AgentLogger.LogInformation("Adding rates to WorkBook");
            var response = client.Post(rateRequest);
            AgentLogger.LogInformation("Imported {RateCount} rates to WorkBook (missing currencies were skipped)", response.Count);
        }
        /// <summary>
        /// Declares the parameters Run reads by number; parameter 2 defaults to 1, which Run maps
        /// to the ECB provider, and parameter 3 defaults to 0, which keeps the bank's date.
        /// </summary>
        public Parameter[] GetParameters() {
            var result = new Parameter[3] {
                new Parameter {
                    ParameterNo = 1,
                    ParameterDescription = "Rate table (Blank = update all rate tables)",
                    ParameterDataType = DataType.Integer,
                    RowSource1 = "SELECT ct.CurrencyTableId, ct.Name + ' (' + c.IsoCode + ')' FROM CurrencyTable AS ct INNER JOIN Currency AS c ON ct.BaseCurrencyId = c.CurrencyID"
                },
                new Parameter {
                    ParameterNo = 2,
                    ParameterDescription = "Which bank exchange service to use",
                    ParameterDataType = DataType.Integer,
                    DefaultParameterValue = "1",
                    RowSource1 = "SELECT et.EnumVal, et.EnumDescr FROM EnumTable(940) AS et"
                },
                new Parameter {
                    ParameterNo = 3,
                    ParameterDescription = "Use the agent run date as currency rate date (otherwise use the date provided by the bank)",
                    ParameterDataType = DataType.YesNo,
                    DefaultParameterValue = "0"
                }
            };
            return result;
        }
    }

    /// <summary>
    /// Carries one provider's output: the rates, the code they are expressed against (EUR for the
    /// ECB, HUF for the Hungarian bank) and the date they apply from.
    /// </summary>
    public class CurrencyRateProviderResult {
        public List<CurrencyRateImport> Rates { get; set; }
        public string ReferenceCurrencyCode { get; set; }
        public DateTime ValidFrom { get; set; }
    }
    /// <summary>
    /// Internal representation of a currency rate, can contain either rate (1 EUR = 300 HUF) or factor.
    /// </summary>
    public class CurrencyRateImport {
        public string CurrencyCode { get; set; }
        private decimal? rate;
        public decimal? Rate {
            get { return rate; }
            // Setting Rate also derives Factor as 100 divided by it, e.g. Rate 25 gives Factor 4;
            // a null Rate makes Factor null, and zero throws DivideByZeroException.
            set {
                rate = value;
                factor = 100M / rate;
            }
        }
        private decimal? factor;
        public decimal? Factor {
            // The inverse of Rate: Factor 4 sets Rate to 25, so whichever property is assigned
            // last determines both values.
            get { return factor; } set {
                factor = value;
                rate = 100M / factor;
            }
        }
    }

    public class CurrencyRate {
        /// <summary>
        /// Maps a stored rate row through ServiceStack attributes: Id is the auto-incremented
        /// primary key held in RecordID, and CurrencyId maps to CurrencyID.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }
        public int CurrencyTableId { get; set; }
        [Alias("CurrencyID")]
        public int CurrencyId { get; set; }
        public decimal Rate { get; set; }
        public DateTime StartDate { get; set; }
    }
}
