using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Polly;
using WorkBook.RestEngine.Diagnostics;
// using WorkBook.RestEngine.OrmLite; (namespace held by no part)
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.Exceptions;


namespace WorkBook.RestEngine.Diagnostics
{
	/// <summary>
	/// IThrottler interface
	/// </summary>
	public interface IThrottler
	{
		/// <summary>
		/// Throttle method
		/// </summary>
		/// <param name="action">Action</param>
		/// <returns>Task bool</returns>
		Task<bool> Throttle(Func<Task> action);
	}
}
