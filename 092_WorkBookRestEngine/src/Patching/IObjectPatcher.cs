using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Patching
{
	/// <summary>
	/// IObjectPatcher interface
	/// </summary>
	public interface IObjectPatcher
	{
		/// <summary>
		/// PatchObjectAsync method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="patch">Dictionary string,string</param>
		/// <param name="customMessageId">MessageEnum?</param>
		/// <returns>Task IPatchDataObject</returns>
		Task<IPatchDataObject<T>> PatchObjectAsync<T>(Dictionary<string, string> patch, MessageEnum? customMessageId = null) where T : new();
	}
}
