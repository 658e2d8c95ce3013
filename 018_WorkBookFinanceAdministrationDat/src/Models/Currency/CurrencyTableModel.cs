/*
 * Reuses the shared CurrencyTable DTO as a data model and adds only an explicit IIdentifier
 * implementation.
 */
using WorkBook.Shared.DataAccess.Repository;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models.Currency
{
	public class CurrencyTableModel : WorkBook.Shared.ServiceModel.DTO.Core.CurrencyTable, IIdentifier
	{

		#region CTORS

		public CurrencyTableModel()
		{
		}

		#endregion

		/// <summary>
		/// The explicit implementation returns the inherited Id, so code working through
		/// IIdentifier sees the DTO's own key.
		/// </summary>
		int IIdentifier.Id => base.Id;
	}
}
