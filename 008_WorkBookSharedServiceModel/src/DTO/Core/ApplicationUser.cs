using System;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
	/// <summary>
	/// A user of the application, joined to its employee by Employee.ApplicationUserObjectId (045's report 123). No file
	/// shows its table, so it maps the table of its name.
	/// </summary>
	public class ApplicationUser
	{
		public Guid ObjectId { get; set; }
	}
}
