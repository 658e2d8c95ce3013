/*
 * Maps one row of the ArpEqCost table and is also a ServiceStack request DTO on a single route,
 * sent with PUT or POST. Each row is tied to a company, can point to a finance account, and limits
 * itself with an optional maximum amount and percentage. Its scope is taken from an enum header.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.Constants.DataAnnotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.Extentions; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    [Alias("ArpEqCost")]
    [Route("/finance/account/reminderhandling/residualcostcode", "PUT", Summary = "Create new residual cost code")]
    [Route("/finance/account/reminderhandling/residualcostcode", "POST", Summary = "Updates an residual cost code")] //Update
	public class ResidualCostCode
	{
		/// <summary>
		/// The key is in ArpEqCostId and is generated by the database, so a new record can be sent
		/// with Id 0.
		/// </summary>
		[Alias("ArpEqCostId")]
		[PrimaryKey]
		[AutoIncrement]
        public int Id { get; set; }

		/// <summary>
		/// CompanyId is non-nullable, while AccountId may be null, meaning no account is linked.
		/// </summary>
		[Alias("CompId")][ForeignKeyInformation(typeof(Company), "Id")]
		public int CompanyId { get; set; }

		[Alias("ArpEqCostCd")]
		public string EqualizedCostCode { get; set; }
		
		public string Title { get; set; }
		
		[Alias("AccId")][ForeignKeyInformation(typeof(FinanceAccount), "Id")]
		public int? AccountId { get; set; }
		
		public decimal? MaxAmount { get; set; }
		
		public bool AdminOnly { get; set; }
		
		/// <summary>
		/// Scope values come from wbEnum under the ResidualCostScopes header.
		/// </summary>
		[Alias("ArpScope")][ForeignKeyInformation(typeof(wbEnum), "HeaderId", wbEnumHeader.ResidualCostScopes)]
		public int Scope { get; set; }
		
		public int? TmpId { get; set; }
		
		[Alias("MaxPct")]
		public decimal? MaxPct { get; set; }
		
		/// <summary>
		/// The active flag column is named by a shared constant.
		/// </summary>
		[Alias(DataMember.BaseOption.IsActive)]
		public bool Active { get; set; }
	}
}
