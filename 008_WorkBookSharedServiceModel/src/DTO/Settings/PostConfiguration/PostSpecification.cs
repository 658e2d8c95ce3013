using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration
{
	/// <summary>
	/// A posting specification (the accounts a job posts to). Written from its callers in this part,
	/// which refer to it as a foreign key target by Id and show its Title; 031's PostSpecificationService
	/// reads and patches the other members (company, number, billability and adjustment-handling methods).
	/// </summary>
	public class PostSpecification
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string Title { get; set; }

		public int CompanyId { get; set; }

		public string Number { get; set; }

		public int? TemporaryId { get; set; }

		public bool Capitalize { get; set; }

		public int PurchaseMethod { get; set; }

		public int TimeMethod { get; set; }

		public int MaterialMethod { get; set; }

		public int AdjustmentHandlingTime { get; set; }

		public int AdjustmentHandlingMaterial { get; set; }

		public int AdjustmentHandlingExternalExpense { get; set; }

		public int AdjustmentHandlingExternalExpenseCost { get; set; }

		public int AdjustmentHandlingExtraDiscount { get; set; }
	}
}
