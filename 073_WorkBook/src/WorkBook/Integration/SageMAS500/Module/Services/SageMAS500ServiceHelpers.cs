using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Integration.SageMAS500.Module.Services
{
	/// <summary>The kind of a plug-in log entry (<see cref="SageMAS500Service.WritePlugInLog"/>): the MAS integration's.</summary>
	public enum LogType
	{
		MAS = 1
	}

	/// <summary>The severity of a plug-in log entry, by the host's log level of the same name.</summary>
	public enum LogSeverity
	{
		Debug = 1
	}

	internal static class SageMAS500DateExtensions
	{
		/// <summary>The date as ISO 8601 text (round-trip form), null for none.</summary>
		public static string ToStringISO8601(this DateTime? date) => date?.ToString("o");
	}

	/// <summary>
	/// What the job, budget and purchase order handlers (SageMAS500Service.2.cs) call and no part declares, written from
	/// their calls: the ids of the MAS companies, the SQL log of a request and the plug-in log.
	/// </summary>
	public partial class SageMAS500Service
	{
		/// <summary>The SQL statements of this request that the plug-in log shows (reset by the caller).</summary>
		private List<string> ExecutedSqls { get; set; } = new List<string>();

		/// <summary>The WorkBook ids of every company with a MAS key (instance;company;division), as getCompIds finds them unfiltered.</summary>
		private List<int> getAllCompIds()
		{
			return getCompIds(null, null, null).GetAwaiter().GetResult().Keys.ToList();
		}

		/// <summary>The statements logged so far with the last one run on the connection, one a line.</summary>
		private string GetExecutedSqlStatements()
		{
			var last = Db.GetLastSql();
			if (!string.IsNullOrEmpty(last) && (ExecutedSqls.Count == 0 || ExecutedSqls[ExecutedSqls.Count - 1] != last))
				ExecutedSqls.Add(last);
			return string.Join(Environment.NewLine, ExecutedSqls);
		}

		/// <summary>
		/// Writes an entry of the plug-in log through the host's logger: the message with the query window, the companies,
		/// the first and last update of the records found, the order value, users and SQL of the query.
		/// </summary>
		private Task WritePlugInLog(string message, LogType type, LogSeverity severity, DateTime? fromDate, DateTime? toDate, string companies,
			DateTime? firstUpdate, DateTime? lastUpdate, int? provisionalOrderValue, int? loggedInUserId, int? masUserId, string sql, Exception exception = null)
		{
			var logger = (TryResolve<ILoggerFactory>() ?? Microsoft.Extensions.Logging.Abstractions.NullLoggerFactory.Instance).CreateLogger<SageMAS500Service>();
			logger.Log(Enum.Parse<LogLevel>(severity.ToString()), exception,
				"[{LogType}] {Message} (from {FromDate}, to {ToDate}, companies {Companies}, updated {FirstUpdate} - {LastUpdate}, order value {ProvisionalOrderValue}, user {LoggedInUserId}, MAS user {MASUserId}){NewLine}{Sql}",
				type, message, fromDate, toDate, companies, firstUpdate, lastUpdate, provisionalOrderValue, loggedInUserId, masUserId, Environment.NewLine, sql);
			return Task.CompletedTask;
		}

		/// <summary>
		/// One row of the budget list's two queries (job level and milestone level); the milestone columns are null on job
		/// rows.
		/// </summary>
		private class MASBudgetIntermediate
		{
			public int Id { get; set; }
			public int? CompanyId { get; set; }
			public string Instance { get; set; }
			public string Company { get; set; }
			public string Division { get; set; }
			public string JobLabel { get; set; }
			public string MASProjectId { get; set; }
			public decimal? JobTotalInvoiced { get; set; }
			public decimal? JobTotalExcludingVAT { get; set; }
			public decimal? JobTotalDirectCost { get; set; }
			public decimal? JobStandardCost { get; set; }
			public DateTime? LastUpdateTimeStamp { get; set; }
			public int? MilestoneId { get; set; }
			public string MilestoneNaam { get; set; }
			public decimal? MilestoneTotalCost { get; set; }
			public DateTime? MilestoneUpdate { get; set; }
		}
	}
}
