using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// IVoucherSequenceValidator interface
	/// </summary>
	public interface IVoucherSequenceValidator
	{
		/// <summary>
		/// ValidateVoucherSequence method
		/// </summary>
		/// <param name="prefix">string</param>
		/// <param name="suffix">string</param>
		/// <param name="companyId">int?</param>
		/// <param name="sysvarId">SystemVariableEnum?</param>
		/// <returns></returns>
		Task ValidateVoucherSequence(string prefix = null, string suffix = null, int? companyId = null,
			SystemVariableEnum? sysvarId = null);
	}
}
