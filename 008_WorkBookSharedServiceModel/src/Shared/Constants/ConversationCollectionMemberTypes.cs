namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a conversation collection member refers to (ConversationCollectionMember.ReferenceType, wbEnum
	/// ConversationCollectionMemberTypes). No file shows the ids; values of their own.
	/// </summary>
	public enum ConversationCollectionMemberTypes
	{
		Employee = 1,
		Customer = 2,
		Supplier = 3,
		Department = 4,
		Team = 5,
		// 058 compares a member with the collection's creator as MemberReferenceType.User where another piece
		// writes Employee: the same value.
		User = Employee
	}
}
