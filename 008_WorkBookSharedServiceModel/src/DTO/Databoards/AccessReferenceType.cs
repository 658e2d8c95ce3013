namespace WorkBook.Shared.ServiceModel.DTO.Databoards
{
	/// <summary>
	/// What a databoard access row (DataboardUserAccess.ReferenceType) is granted to: an access
	/// role, a team or a single resource. Compared with the int column, so the values are int
	/// constants; each has a value of its own.
	/// </summary>
	public static class AccessReferenceType
	{
		public const int AccessRole = 1;
		public const int Team = 2;
		public const int Resource = 3;
	}
}
