namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a job template row (Template.Type, column PicType) refers to: 031's job settings join the template's
	/// ReferenceId to the job detail, the job price or the job plan by it. The tree shows no stored values: own values.
	/// </summary>
	public enum TemplateTypeEnum
	{
		JobDetails = 1,
		JobPrice = 2,
		JobPlan = 3,
		// The names 074's JobPriceService.2 gives them (job description templates refer to the job detail).
		PriceQuote = JobPrice,
		JobDescription = JobDetails,
		Plan = JobPlan,
	}
}
