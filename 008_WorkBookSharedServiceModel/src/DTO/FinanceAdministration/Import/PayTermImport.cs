/*
 * A staging row for importing payment terms into the table ImpPayTerm. It holds the term's code,
 * description, day and month counts, discount settings and outcome fields.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import
{
	[Alias("ImpPayTerm")]
	public class PayTermImport
    {
		#region properties
		[PrimaryKey]
		[AutoIncrement]
		[Alias("RecId")]
		public Int32 Id { get; set; }
		
		[Alias("PayTermCd")]
		public String PayTermCode { get; set; }
		public String Description { get; set; }
		
		/// <summary>
		/// Days and Months are non-nullable ints, so a term built without them reads as 0 days and
		/// 0 months.
		/// </summary>
		public Int32 Days { get; set; }
		public Int32 Months { get; set; }
		public Boolean CurrentMonth { get; set; }
		/// <summary>
		/// The discount fields are nullable, so a term without a discount stays null rather than 0.
		/// </summary>
		[Alias("DiscTermId")]
		public Int32? DiscountTermId { get; set; }
		
		[Alias("DiscPct")]
		public Decimal? DiscountPercent { get; set; }
		
		
		
		/// <summary>
		/// IsCreated, ErrorNo and ErrorMsg carry no Alias, so their property names are also the
		/// column names, unlike the aliased Created and ErrorNumber in the other import classes.
		/// </summary>
		public Boolean IsCreated { get; set; }
		public Int32? ErrorNo { get; set; }
		public String ErrorMsg { get; set; }
		[Alias("CalcDescription")]
		public String CalculationDescription { get; set; }
		public Int32? ImportId { get; set; }

		#endregion
    }
}
