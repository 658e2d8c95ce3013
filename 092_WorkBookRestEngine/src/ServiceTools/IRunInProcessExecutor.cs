using System;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// IRunInProcessExecutor interface
	/// </summary>
	public interface IRunInProcessExecutor
	{
		/// <summary>
		/// RunInProcessScope method 
		/// </summary>
		/// <returns></returns>
		IDisposable RunInProcessScope();
		/// <summary>
		/// RunInProcessAsync method
		/// </summary>
		/// <param name="action">Func</param>
		/// <returns></returns>
		Task RunInProcessAsync(Func<Task> action);
		/// <summary>
		/// RunInProcessAsync method
		/// </summary>
		/// <returns></returns>
		Task<T> RunInProcessAsync<T>(Func<Task<T>> action); 
	}
}
