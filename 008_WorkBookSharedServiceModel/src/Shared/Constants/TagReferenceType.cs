namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a tag reference refers to (TagRefDTO.ReferenceType). The tree shows 1 for tasks and 13 for conversation
	/// collections; the conversation has no value in the tree: 2, a value of its own.
	/// </summary>
	public enum TagReferenceType
	{
		Conversation = 2,
		// The name 058 gives the same reference type elsewhere.
		CONVERSATION = Conversation,
		// A resource's (profile's) tags, as 061's main search (SearchService.v2.5, as TagProfile.Resource) joins them;
		// no value in the tree: 3, a value of its own.
		Resource = 3
	}
}
