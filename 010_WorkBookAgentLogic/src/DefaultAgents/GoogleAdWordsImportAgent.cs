/*
 * Downloads last month's AdWords budget performance report for one customer account and passes it
 * to a WorkBook V9 ad hoc import. Run checks the numbered parameters, builds an AdWords user from
 * system values and the stored OAuth refresh token, and fetches the XML report into memory. It
 * writes the report to a temporary storage location, starts the import by file name, and then
 * deletes the file. Any refresh token the library obtains during the run is written back to the
 * agent's parameters. GetParameters declares the numbered parameters that Run reads.
 */
using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.Util.Reports;
using Google.Api.Ads.AdWords.v201506;
using Google.Api.Ads.Common.Lib;
using Google.Api.Ads.Common.Util.Reports;
using log4net;
using log4net.Config;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.StorageProvider;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(
        AgentName = "Google AdWords Import",
        AgentFamily = "Campaign",
        Version = "0.003",
        UniqueId = "A8F27F65-1569-4398-90E2-FE3A2729555E")]
    public class GoogleAdWordsImportAgent : IAgent
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(GoogleAdWordsImportAgent));

        /// <summary>
        /// Keys 1 to 6 of paramters must match the ParameterNo values declared in GetParameters.
        /// </summary>
        public void Run(int agentId, string connectionString, Dictionary<int, string> paramters)
        {
            // A key that is missing from the dictionary makes the indexer throw
            // KeyNotFoundException instead of one of these ArgumentExceptions.
            if (string.IsNullOrEmpty(paramters[1]))
                throw new ArgumentException("V9 Address must be set");
            if (string.IsNullOrEmpty(paramters[2]))
                throw new ArgumentException("WorkBook UserName must be set");
            if (string.IsNullOrEmpty(paramters[3]))
                throw new ArgumentException("WorkBook Password must be set");
            if (string.IsNullOrEmpty(paramters[4]))
                throw new ArgumentException("OAuth Login must be completed");
            if (string.IsNullOrEmpty(paramters[5]))
                throw new ArgumentException("Customer Id must be set");
            if (string.IsNullOrEmpty(paramters[6]))
                throw new ArgumentException("WorkBook V8 address must be set");
   
            // The token-saving handler below captures this context, so the download that can fire
            // it has to happen inside this using block.
            using (AgentDataClassesDataContext dataContext = new AgentDataClassesDataContext(connectionString))
            {
                AdWordsUser user = new AdWordsUser();

                AdWordsAppConfig config = (AdWordsAppConfig)user.Config;
                config.IncludeZeroImpressions = true;

                // OAuth2 credential information.
                config.OAuth2Mode = OAuth2Flow.APPLICATION;
                // The client id and secret come from system values, so every instance of this
                // agent shares them. Only the refresh token is stored per agent.
                config.OAuth2ClientId = dataContext.GetSysVal("GoogleAdWordsAPIClientId");
                config.OAuth2ClientSecret = dataContext.GetSysVal("GoogleAdWordsAPIClientSecret");

                config.DeveloperToken = "YOUR_DEVELOPER_TOKEN";

                OAuth2ProviderForApplications oAuth2Provider = (OAuth2ProviderForApplications)user.OAuthProvider;
                // Parameter 4 holds the refresh token left by the OAuth login. The provider uses
                // it to obtain access tokens.
                oAuth2Provider.RefreshToken = paramters[4];

                // When the library obtains new tokens, every parameter of this agent with DataType
                // 100 is overwritten with the new refresh token. This lets later runs keep
                // authenticating.
                oAuth2Provider.OnOAuthTokensObtained += (provider) =>
                {
                    log.Info("Saving new tokens");
                    
                    OAuth2ProviderForApplications oauthProvider = (OAuth2ProviderForApplications)provider;

                    //save the refresh token
                    foreach (var param in from x in dataContext.AgentParameters where x.AgentId == agentId && x.DataType == 100 select x) 
                        param.ParameterValue = oauthProvider.RefreshToken;

                    // Changes are saved right away, inside the token callback, so they do not wait
                    // for Run to finish.
                    dataContext.SubmitChanges();  
                };

                log.Debug("Creating report configuration");

                ReportDefinition reportDefinition = new ReportDefinition();

                reportDefinition.reportType = ReportDefinitionReportType.BUDGET_PERFORMANCE_REPORT;
                reportDefinition.downloadFormat = DownloadFormat.XML;
                reportDefinition.dateRangeType = ReportDefinitionDateRangeType.LAST_MONTH;

                // Enum values convert to their member names, so this gives "LAST_MONTH -
                // BUDGET_PERFORMANCE_REPORT".
                reportDefinition.reportName = reportDefinition.dateRangeType + " - " + reportDefinition.reportType;
                reportDefinition.selector = new Selector()
                {
                    fields = new string[]{ "Amount", 
                                            "AssociatedCampaignId", 
                                            "AssociatedCampaignName", 
                                            "AssociatedCampaignStatus",
                                            "AverageCpc",
                                            "AverageCpm",
                                            "BudgetId",
                                            "BudgetName",
                                            "Cost",
                                            "Period"
                                    }
                };

                // The customer id has to be set on the config before the report request is made,
                // because that request uses it to pick the account.
                config.ClientCustomerId = paramters[5];

                string tempDirectory = dataContext.GetSysVal("StorageProviderTempFolder");
                // A new GUID file name keeps concurrent runs from overwriting each other's report
                // in the shared temp folder.
                string fileName = Path.Combine(tempDirectory, Guid.NewGuid() + ".xml");
                // int.Parse throws FormatException if the system value is not an integer.
                int storageTypeId = int.Parse(dataContext.GetSysVal("StorageProviderTemp"));

                int userId;
                var storageProvider = StorageProviderUtil.GetStorageProvider(paramters[6], connectionString, out userId);

                // The WorkBook V8 address in parameter 6 is used to resolve the storage provider.
                if (storageProvider == null)
                    throw new Exception("Unable to get storage provider");

                log.Debug("Downloading report");

                using (var stream = new MemoryStream())
                {
                    try
                    {
                        // "v201506" must match the AdWords API namespace imported above.
                        ReportUtilities utilties = new ReportUtilities(user, "v201506", reportDefinition);
                        using (ReportResponse response = utilties.GetResponse())
                            response.Stream.CopyTo(stream);
                    }
                    catch (Exception ex)
                    {
                        // A download failure is wrapped and thrown before anything is saved, so no
                        // temp file is left to clean up.
                        throw new ApplicationException("Failed to download report.", ex);
                    }

                    // The whole report is buffered in memory first and then written to storage as
                    // one byte array.
                    StorageProviderUtil.SaveFileSlow(storageProvider, storageTypeId, fileName, stream.ToArray(), true, true);
                }

                log.Debug("Running adhoc import");

                // The finally block deletes the temp file even when the import throws.
                try
                {
                    // The import reads the report from storage by type id and file name, so the
                    // file must exist until this call returns.
                    BingAdsAgent.CallV9AdHocImport(paramters[1], paramters[2], paramters[3],"GoogleAdwordsAgent", storageTypeId, fileName);
                }
                finally
                {
                    //delete the file afterwards
                    storageProvider.DeleteFile(storageTypeId, fileName);
                }    
            }    
        }

        /// <summary>
        /// Parameter 4 has type DataType.OAuth. Its value is the refresh token that Run reads and
        /// that the token handler rewrites.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[]{
                new Parameter(){ 
                    ParameterNo = 1, 
                    ParameterDescription = "Address to V9 WorkBook Installation", 
                    ParameterDataType = DataType.String},
                new Parameter(){
                    ParameterNo = 2, 
                    ParameterDescription = "WorkBook Login", 
                    ParameterDataType = DataType.String},
                new Parameter(){
                    ParameterNo = 3, 
                    ParameterDescription = "WorkBook Password", 
                    ParameterDataType = DataType.String},
                new Parameter(){ 
                    ParameterNo = 4, 
                    ParameterDescription = "Google Login", 
                    ParameterDataType = DataType.OAuth},
                new Parameter(){ 
                    ParameterNo = 5, 
                    ParameterDescription = "Customer Id", 
                    ParameterDataType = DataType.String},
                new Parameter(){ 
                    ParameterNo = 6, 
                    ParameterDescription = "Address WorkBook V8 Installation",
                    ParameterDataType = DataType.String }
            };
        }
    }
}
