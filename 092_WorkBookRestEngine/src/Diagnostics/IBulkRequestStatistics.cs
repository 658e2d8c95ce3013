using System.Collections.Generic;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Diagnostics
{
	/// <summary>
	/// IBulkRequestStatistics interface
	/// </summary>
	public interface IBulkRequestStatistics
	{
		/// <summary>
		/// OnRequest method
		/// </summary>
		/// <param name="httpRequest">IRequest</param>
		void OnRequest(IRequest httpRequest);
		/// <summary>
		/// Flush method
		/// </summary>
		/// <returns>IEnumerable</returns>
		IEnumerable<(string Verb, string OperationName, int Count)> Flush();
	}
}
