using System;

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Constants of the application's own users. ROOT_USER_ID is the object id of the application's root user, whom the
	/// employee reports (045's report 123) leave out; no file shows its value, so it is the empty id.
	/// </summary>
	public static class Application
	{
		public static readonly Guid ROOT_USER_ID = Guid.Empty;
	}
}
