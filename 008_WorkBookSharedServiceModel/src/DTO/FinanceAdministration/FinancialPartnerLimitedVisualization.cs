/*
 * Maps a narrow view of a financial partner account. It uses the same ArpAccId, ArpAccNo, CompId,
 * ArpAccType, ArpAccName and IsBlocked columns that FinancialPartnerVisualization reads. There is
 * no class-level Alias, so OrmLite takes the table name from the class name.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
	public class FinancialPartnerLimitedVisualization
	{
		[PrimaryKey]
		[Alias("ArpAccId")]
        public Int32 Id { get; set; }

		[Alias("ArpAccNo")]
        public String AccountNumber { get; set; }

		[ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
		[Alias("CompId")]
		public Int32 CompanyId { get; set; }

		[Alias("ArpAccType")]
		public Int32 AccountType { get; set; }

		[Alias("ArpAccName")]
        public String Name { get; set; }

		[Alias("IsBlocked")]
		public Boolean Blocked { get; set; }
	}
}
