namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How 058 expands a collection member into resources (ConversationCollectionMember.ReferenceType): Resource and
	/// Group directly, Company / Departments / Teams through their employees. No file shows the ids; values of their own.
	/// </summary>
	public enum ConversationCollectionMemberReferenceType
	{
		Resource = 1,
		Group = 2,
		Company = 3,
		Departments = 4,
		Teams = 5
	}
}
