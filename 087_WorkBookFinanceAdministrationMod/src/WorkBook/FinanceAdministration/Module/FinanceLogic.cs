using System.Collections.Generic;
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module
{
	/// <summary>
	/// Finance reads that 087's services call on a connection they pass (BankService: FinanceLogic.CreateBankVisualization).
	/// </summary>
	public static class FinanceLogic
	{
		/// <summary>
		/// The banks of a company as the bank visualization shows them (BankVisualization's columns).
		/// </summary>
		public static List<BankVisualization> CreateBankVisualization(int companyId, IDbConnection db)
		{
			return db.Select<BankVisualization>(x => x.CompanyId == companyId);
		}
	}
}
