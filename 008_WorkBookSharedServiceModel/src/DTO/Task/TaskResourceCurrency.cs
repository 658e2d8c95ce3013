using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
	/// <summary>
	/// Task resources sale and cost amounts in other currencies
	/// </summary>
	[Alias("TaskResCurrency")]
	public class TaskResourceCurrency
	{
		/// <summary>
		/// TaskResourceId_CurrencyId
		/// </summary>
		[PrimaryKey]
		[Ignore]
		public string Id
		{
			get
			{
				// The key is built from the two ids, e.g. TaskResourceId 12 and CurrencyId 3 give
				// "12_3"; it changes whenever either id changes.
				return TaskResourceId + "_" + CurrencyId;
			}

			// The setter does nothing, so any value assigned, including one read back, is thrown
			// away and the key is always rebuilt from the ids.
			set
			{
				// used by ServiceStack
			}
		}

		/// <summary>
		/// Id of the task resource this belongs to
		/// </summary>
		[PrimaryKey]
		[Alias("TaskResId")]
		[ForeignKeyInformation(typeof(TaskResDTO), "Id")]
		public int TaskResourceId { get; set; }

		/// <summary>
		/// Id of the currency the values are in
		/// </summary>
		[PrimaryKey]
		[ForeignKeyInformation(typeof(DTO.Core.CurrencyDTO), "Id")]
		public int CurrencyId { get; set; }

		/// <summary>
		/// If manual input, the date of input
		/// </summary>
		public DateTime? CurrencyDate { get; set; }

		/// <summary>
		/// If manual input, the rate of input
		/// </summary>
		public decimal? CurrencyRate { get; set; }

		/// <summary>
		/// If manual input, the factor of input
		/// </summary>
		public decimal? CurrencyFactor { get; set; }

		/// <summary>
		/// Cost in the target currency, values can be entered manually, otherwise they are updated on insert/update of task resource
		/// </summary>
		public decimal? Cost { get; set; }

		/// <summary>
		/// Sale in the target currency, values can be entered manually, otherwise they are updated on insert/update of task resource
		/// </summary>
		public decimal? Sale { get; set; }

		/// <summary>
		/// Audit fields. The property name UpdateRecourceId is used as it stands and must match the
		/// column.
		/// </summary>
		public DateTime? UpdateDate { get; set; }

		[ForeignKeyInformation(typeof(Resource), "Id")]
		public int? UpdateRecourceId { get; set; }
	}
}
