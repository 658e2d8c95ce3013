/*
 * Counts incoming requests per verb and operation name between flushes. OnRequest keys each
 * request as "Verb+Operation" in a concurrent dictionary, counting only absolute URIs that start
 * with "http", and logs errors rather than throwing them. Flush copies the counts into tuples and
 * then clears the dictionary.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using ServiceStack.Web;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Diagnostics;

public class BulkRequestStatistics : IBulkRequestStatistics
{
	private readonly ILogger<BulkRequestStatistics> logger;
	private readonly ConcurrentDictionary<string, int> _entries = new();

	public BulkRequestStatistics(ILogger<BulkRequestStatistics> logger)
	{
		this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
	}

	public void OnRequest(IRequest httpRequest)
	{
		try
		{
			if (httpRequest.AbsoluteUri.StartsWith("http"))
				_entries.AddOrUpdate(CreateKey(httpRequest), 1, (key, value) => value + 1);
		}
		catch (Exception e)
		{
			logger.LogError(e, "Error updating bulk request statistics");
		}
	}

	public IEnumerable<(string Verb, string OperationName, int Count)> Flush()
	{
		List<(string Verb, string OperationName, int Count)> record
		= _entries.Select(GetEntry).ToList();
		_entries.Clear();
		return record;
	}

	private (string Verb, string OperationName, int Count) GetEntry(KeyValuePair<string, int> entry)
	{
		(var Verb, var OperationName) = UnwrapKey(entry.Key);
		return new(Verb, OperationName, entry.Value);
	}

	private static string CreateKey(IRequest httpRequest)
		=> $"{httpRequest.Verb}+{GetOperationName(httpRequest)}";

	/// <summary>
	/// Falls back to the absolute path when there is no operation name.
	/// </summary>
	private static string GetOperationName(IRequest httpRequest) =>
		string.IsNullOrEmpty(httpRequest.OperationName)
			? Dearray(httpRequest.GetAbsolutePath())
			: Dearray(httpRequest.OperationName);

	/// <summary>
	/// Strips a trailing "[]", so "GET+Foo[]" and "GET+Foo" share one count.
	/// </summary>
	private static string Dearray(string req)
		=> req.EndsWith("[]") ? req.Substring(0, req.Length - 2) : req;

	private static (string Verb, string OperationName) UnwrapKey(string key)
	{
		// Splits at the first '+', so the verb never contains one, while the operation name may.
		var i = key.IndexOf('+');
		return (key.Substring(0, i), key.Substring(i + 1));
	}
}
