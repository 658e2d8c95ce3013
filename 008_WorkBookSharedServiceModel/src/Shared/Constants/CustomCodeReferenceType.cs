namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kinds of record a custom code type can be referenced from (CustomCodeReference.ReferenceType,
	/// CustomCode.ReferenceType, CustomCodeJobCreation.ReferenceType). Client 1, Job 2 and Company 3 as
	/// 061's CoreService.7 reads them (1 customer, 2 job, 3 company); Resource and Project have values
	/// of their own (no file shows theirs).
	/// </summary>
	public static class CustomCodeReferenceType
	{
		public const int Client = 1;
		public const int Job = 2;
		public const int Company = 3;
		public const int Resource = 4;
		public const int Project = 5;
	}
}
