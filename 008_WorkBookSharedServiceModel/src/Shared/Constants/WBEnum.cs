namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Enumerations of the wbEnum table that 080's document creation service names by type.
	/// </summary>
	public static class WBEnum
	{
		/// <summary>
		/// Document RefTypes, as 080's DocumentService checks access by them: 7 a document creation setup (template
		/// storage), 9 the signed-in user's own document.
		/// </summary>
		public enum DocumentRootType
		{
			DocSetup = 7,
			UserDocument = 9
		}

		/// <summary>The reference kinds of a document index request (a job, a quick ticket label); values of their own.</summary>
		public enum DocumentIndexRef
		{
			DocumentJob = 1,
			DocumentQuickTicketLabel = 2
		}
	}
}
