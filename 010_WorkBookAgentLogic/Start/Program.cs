// Written for the build: the agents' start. No file of the first commit creates AgentManager; this console program
// creates it from its settings (App.config: connection string "ConnectionString", app settings "AgentFolder" and
// "ProductionLogLevel"), calls Start(), and Stop() on Ctrl+C or when the process ends.
using System;
using System.Configuration;
using System.Threading;
using System.Data.SqlClient;
using WorkBook.Agent.Logic;
using WorkBook.Utility.Logging;

namespace WorkBook.Agent.Start
{
    internal static class Program
    {
        private static void Main()
        {
            var connectionString = ConfigurationManager.ConnectionStrings["ConnectionString"]?.ConnectionString;
            var agentFolder = ConfigurationManager.AppSettings["AgentFolder"] ?? string.Empty;
            var loggerFactory = new LoggerFactory(connectionString, ConfigurationManager.AppSettings["ProductionLogLevel"], typeof(AgentManager).Assembly);

            // As the REST service does, the start connects to the database first: without it, it stops with the
            // connection error.
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
            }

            var agentManager = new AgentManager(connectionString, agentFolder, loggerFactory);
            var stopRequested = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stopRequested.Set();
            };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stopRequested.Set();

            agentManager.Start();
            stopRequested.WaitOne();
            agentManager.Stop();
        }
    }
}
