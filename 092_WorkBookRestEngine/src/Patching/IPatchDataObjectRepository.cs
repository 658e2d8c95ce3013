using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Patching
{
	/// <summary>
	/// IPatchDataObjectRepository  interface
	/// </summary>
	public interface IPatchDataObjectRepository<T>
	{
		/// <summary>
		/// GetOriginal method
		/// </summary>
		Task<T> GetOriginal();
		/// <summary>
		/// GetMessage method
		/// </summary>
		/// <param name="msg">MessageEnum</param>
		/// <returns>string</returns>
		string GetMessage(MessageEnum msg);
		/// <summary>
		/// SaveCurrent method
		/// </summary>
		/// <param name="current">T</param>
		/// <param name="fields">List string</param>
		/// <param name="disableTriggers">bool</param>
		/// <returns>Task int</returns>
		Task<int> SaveCurrent(T current, List<string> fields, bool disableTriggers);
	}
}
